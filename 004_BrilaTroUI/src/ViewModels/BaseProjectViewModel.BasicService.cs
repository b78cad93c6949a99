// Held out until BasicServicePage (its view hosts the docs area's DocumentsView and the paramdef area's ParamDefView) compiles; the lead folds it back into BaseProjectViewModel.cs.
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ValueType = BrilaTro.API.ValueType;
using DocumentsSummary = BrilaTro.API.DocumentsSummary;
using BrilaTro.API.Messages;

namespace BrilaTro.UI.ViewModels
{
    public partial class BaseProjectViewModel<TNav>
    {
        partial void PushBasicServicePage(ProjectServiceNavigation n) => Push<BasicServicePage, ProjectServiceNavigation>(n);
        partial void PushTabBasicServicePage(ProjectServiceNavigation n) => PushTab<BasicServicePage, ProjectServiceNavigation>(n);
    }
}
