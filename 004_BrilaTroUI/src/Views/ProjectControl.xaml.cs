/*
 * A WinUI control that shows one project. It exposes bindable delete, disable, enable and show
 * commands, plus a Project dependency property. When Project is replaced, the control moves its
 * PropertyChanged subscription from the old view model to the new one. Any change inside the
 * project is then re-raised as a change of Project, so bindings on this control refresh. Taps on
 * the panel run ShowProjectCommand, and taps on the more button are swallowed. DisposeAsync
 * detaches from the project, then cleans up child controls and item view models on the UI thread
 * before base disposal.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ProjectViewModel = BrilaTro.Common.ViewModels.ProjectViewModel;

namespace BrilaTro.UI.Views
{
    public partial class ProjectControl : Common.Views.BaseControl
    {
        public static readonly DependencyProperty DeleteProjectCommandProperty = DependencyProperty.Register(nameof(DeleteProjectCommand), typeof(AsyncRelayCommand<ProjectViewModel>), typeof(ProjectControl), new PropertyMetadata(null));
        public static readonly DependencyProperty DisableProjectCommandProperty = DependencyProperty.Register(nameof(DisableProjectCommand), typeof(AsyncRelayCommand<ProjectViewModel>), typeof(ProjectControl), new PropertyMetadata(null));
        public static readonly DependencyProperty EnableProjectCommandProperty = DependencyProperty.Register(nameof(EnableProjectCommand), typeof(AsyncRelayCommand<ProjectViewModel>), typeof(ProjectControl), new PropertyMetadata(null));
        /// <summary>
        /// The default is a single ProjectViewModel created once with this metadata, so every
        /// control that never has Project set reads that same instance. The change callback does
        /// not run for the default value.
        /// </summary>
        public static readonly DependencyProperty ProjectProperty = DependencyProperty.Register(nameof(Project), typeof(ProjectViewModel), typeof(ProjectControl), new PropertyMetadata(new ProjectViewModel(), OnProjectPropertyChanged));
        public static readonly DependencyProperty ShowProjectCommandProperty = DependencyProperty.Register(nameof(ShowProjectCommand), typeof(RelayCommand<ProjectViewModel>), typeof(ProjectControl), new PropertyMetadata(null));

        public ProjectControl()
        {
            Initialize(InitializeComponent);
        }

        public override void Initialize(Action initializeComponent)
        {
            base.Initialize(initializeComponent);
            // Needed because the change callback never fires for the default Project, so without
            // this the default instance would not be subscribed.
            this.HookProjectEvents(Project);
        }

        public AsyncRelayCommand<ProjectViewModel> DeleteProjectCommand
        {
            get { return (AsyncRelayCommand<ProjectViewModel>)GetValue(DeleteProjectCommandProperty); }
            set { SetValue(DeleteProjectCommandProperty, value); }
        }

        public AsyncRelayCommand<ProjectViewModel> DisableProjectCommand
        {
            get { return (AsyncRelayCommand<ProjectViewModel>)GetValue(DisableProjectCommandProperty); }
            set { SetValue(DisableProjectCommandProperty, value); }
        }

        public AsyncRelayCommand<ProjectViewModel> EnableProjectCommand
        {
            get { return (AsyncRelayCommand<ProjectViewModel>)GetValue(EnableProjectCommandProperty); }
            set { SetValue(EnableProjectCommandProperty, value); }
        }

        public RelayCommand<ProjectViewModel> ShowProjectCommand
        {
            get { return (RelayCommand<ProjectViewModel>)GetValue(ShowProjectCommandProperty); }
            set { SetValue(ShowProjectCommandProperty, value); }
        }

        public ProjectViewModel Project
        {
            get { return (ProjectViewModel)GetValue(ProjectProperty); }
            set { SetValue(ProjectProperty, value); }
        }

        private static void OnProjectPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Old and new values are handled separately, so a change to or from null unhooks or
            // hooks only the side that is a ProjectViewModel.
            if (d is ProjectControl control)
            {
                // Unhook the previous event handler.
                if (e.OldValue is ProjectViewModel oldProject)
                {
                    control.UnhookProjectEvents(oldProject);
                }

                // Hook up the new event base.
                if (e.NewValue is ProjectViewModel newProject)
                {
                    control.HookProjectEvents(newProject);
                }
            }
        }

        private void HookProjectEvents(ProjectViewModel project)
        {
            if (project == null)
                return;

            // Avoid any risk of automatic double hooking.
            UnhookProjectEvents(project);

            project.PropertyChanged += Project_PropertyChanged;
        }

        private void UnhookProjectEvents(ProjectViewModel project)
        {
            if (project == null)
                return;

            project.PropertyChanged -= Project_PropertyChanged;
        }

        private void Project_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any inner property name is collapsed into a notification for Project as a whole.
            this.OnPropertyChanged(nameof(this.Project));
        }

        private void Project_Tapped(object sender, TappedRoutedEventArgs e)
        {
            // Mark the event handled so the outer Tapped handler does not also fire.
            e.Handled = true;
            // If no command is bound, the tap is still marked handled but nothing runs.
            this.ShowProjectCommand?.Execute(this.Project);
        }

        /// <summary>
        /// Stops tap events on the more button (context menu) from bubbling into the outer project one. 
        /// </summary>
        private void ProjectMore_Tapped(object sender, TappedRoutedEventArgs e)
        {
            // Without this, a tap on the more button would also reach Project_Tapped and open the
            // project.
            e.Handled = true;
        }

        private void pnlProject_PointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Runs on every pointer press on the panel, before any tap handler.
            Tools.SetGlobalPointerMouseButton(e);
        }

        public override async ValueTask DisposeAsync()
        {
            // Detaching first stops relayed notifications while the rest of the cleanup is queued.
            this.UnhookProjectEvents(this.Project);
            // run dispose in the UI thread.
            await Tools.RunInUIThreadAsync(this.DispatcherQueue, () =>
            {
                // The children are collected inside the UI-thread callback because the visual tree
                // must be walked on that thread.
                var controls = Tools.FindChildrenOfType<ServiceThumbControl>(this.grdServices);

                foreach (var control in controls)
                {
                    // Each child's disposal is started but not awaited, so the loop moves on
                    // without waiting for it to finish.
                    control.DisposeAsync().ConfigureAwait(false);
                }

                // clean up the View Model objects.
                try
                {
                    // ToList takes a snapshot of the items before filtering. Items that are not
                    // ParameterDefViewModel are skipped, and the empty catch lets the drop-shadow
                    // cleanup still run if anything here throws.
                    var models = this.grdServices.Items.ToList().OfType<ParameterDefViewModel>();
                    foreach (var model in models)
                    {
                        model.Dispose();
                    }
                }
                catch { }

                var dropShadow = Tools.FindChildOfType<Common.Controls.DropShadowContainer>(this);
                if (dropShadow != null)
                {
                    // As with the thumbnails, this disposal is started without waiting for it.
                    dropShadow.DisposeAsync().ConfigureAwait(false);
                }
            }, DispatcherQueuePriority.Low).ConfigureAwait(true);
            // Runs only after the queued UI-thread work has finished, because that call is awaited
            // first.
            await base.DisposeAsync().ConfigureAwait(false);
        }
    }
}
