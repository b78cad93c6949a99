/*
 * Shows one service as a tappable thumbnail, holding the projects view model, project and
 * parameter definition as dependency properties for binding. A tap flips the definition's filter
 * flag. A separate async routine shows busy messages while loading the service and the project's
 * classes, then has the view model open it.
 */
#pragma warning disable

using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using System;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;

namespace BrilaTro.UI.Views
{
    public partial class ServiceThumbControl : BaseControl
    {
        public static readonly DependencyProperty VMProperty = DependencyProperty.Register(nameof(VM), typeof(ProjectsViewModel), typeof(ServiceThumbControl), new PropertyMetadata(null));
        public ProjectsViewModel VM { get => (ProjectsViewModel)GetValue(VMProperty); set => SetValue(VMProperty, value); }

        public static readonly DependencyProperty ProjectProperty = DependencyProperty.Register(nameof(Project), typeof(ProjectViewModel), typeof(ServiceThumbControl), new PropertyMetadata(null));
        public ProjectViewModel Project { get => (ProjectViewModel)GetValue(ProjectProperty); set => SetValue(ProjectProperty, value); }

        public static readonly DependencyProperty PDProperty = DependencyProperty.Register(nameof(PD), typeof(ParameterDefViewModel), typeof(ServiceThumbControl), new PropertyMetadata(null));
        public ParameterDefViewModel PD { get => (ParameterDefViewModel)GetValue(PDProperty); set => SetValue(PDProperty, value); }


        public ServiceThumbControl()
        {
            Initialize(InitializeComponent);

        }

        /// <summary>
        /// VM and PD are set before Initialize runs; Project stays null unless it is bound or set
        /// later.
        /// </summary>
        public ServiceThumbControl(ProjectsViewModel vm, ParameterDefViewModel pd)
        {
            VM = vm;
            PD = pd;
            Initialize(InitializeComponent);
        }

        #region Event Callbacks
        private void Service_Tapped(object sender, TappedRoutedEventArgs e)
        {
            // Marking the tap handled stops it bubbling to parent elements.
            e.Handled = true;
            // Setting false first makes the next assignment a change even when the flag was
            // already true.
            PD.UX.IsFiltered = false;
            PD.UX.IsFiltered = true;
        }

        private async Task Service_TappedAsync()
        {
            VM.SetBusy("Loading service");

            // Project must be non-null here, since its Id is read for both loads.
            var stpd = await Tools.LoadServiceAsync(VM.Context, Project, PD.Id, null, true, true, false);
            var classes = await VM.Context.GetClassesAsync(Project.Id);

            VM.SetBusy("Opening Service");

            VM.OpenService(Project, classes, stpd, false, true, null);

            VM.HideBusy();
        }
        #endregion

        #region Overrides
        public override async ValueTask DisposeAsync()
        {
            await base.DisposeAsync();

            // The properties are cleared only after base disposal completes.
            PD = null;
            Project = null;
            VM = null;
        }
        #endregion
    }
}
