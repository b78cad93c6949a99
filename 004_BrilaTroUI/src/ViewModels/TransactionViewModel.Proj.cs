using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using HtmlAgilityPack;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using AccountBalanceItem = BrilaTro.Common.ViewModels.AccountBalanceItem;

namespace BrilaTro.UI.ViewModels;

// Held out until the project area's ServicePage compiles; the lead folds it back into TransactionViewModel.cs.
public partial class TransactionViewModel
{
    partial void OpenServiceTab(BrilaTro.API.ProjectViewModel? project, ParameterDefViewModel? stpd)
    {
        PushTab<ServicePage, ProjectServiceNavigation>(new ProjectServiceNavigation(UserId ?? CurrentUserId)
        {
            Project = project.DeepClone(),
            ServiceId = stpd.Id,
            LoadPreviews = false,
            LoadSummary = true
        });
    }
}
