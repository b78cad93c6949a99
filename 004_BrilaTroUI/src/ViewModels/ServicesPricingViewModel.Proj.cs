using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Animation;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using ServiceTypeChargeViewModel = BrilaTro.API.ServiceTypeChargeViewModel;

namespace BrilaTro.UI.ViewModels
{
    // Held out until the project area's ServiceWizardPage compiles; the lead folds it back into ServicesPricingViewModel.cs.
    public partial class ServicesPricingViewModel
    {
        partial void OpenServiceWizard(API.ProjectViewModel project, ParameterDefViewModel pd)
        {
            SetBusy($"Open service wizard {pd.Name}");
            PushTab<ServiceWizardPage, ProjectServiceNavigation>(new ProjectServiceNavigation(UserId ?? CurrentUserId)
            {
                Project = project,
                ServiceId = pd.Id,
                IsWizard = true
            });
            HideBusy();
        }
    }
}
