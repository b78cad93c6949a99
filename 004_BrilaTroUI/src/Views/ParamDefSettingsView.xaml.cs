/*
 * A WinUI view for parameter definition settings, shown in a grid backed by the base class's VM.
 * The VM gets its load request in one of two ways: through navigation, or on the first Loaded
 * event, built from the bindable PD, Project and ServiceTypePD properties. Double-tapping a Data,
 * Comment, Info, Script or Workflow element opens a read-only text flyout with that text from the
 * selected row. Double-tapping the grid opens either a code diff view or the settings popup,
 * depending on the service type id.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.Grids;
using System;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;

namespace BrilaTro.UI.Views
{
    public sealed partial class ParamDefSettingsView : ParamDefSettingsViewX
    {
        /// <summary>
        /// Defaults to null, and while it stays null the Loaded handler asks the VM for nothing.
        /// </summary>
        public static readonly DependencyProperty PDProperty = DependencyProperty.Register(nameof(PD), typeof(ParameterDefViewModel), typeof(ParamDefSettingsView), new PropertyMetadata(null));

        public ParameterDefViewModel PD
        {
            get { return (ParameterDefViewModel)GetValue(PDProperty); }
            set { SetValue(PDProperty, value); }
        }

        /// <summary>
        /// Passed on as the Project of the navigation object built in the Loaded handler.
        /// </summary>
        public static readonly DependencyProperty ProjectProperty = DependencyProperty.Register(nameof(Project), typeof(ProjectViewModel), typeof(ParamDefSettingsView), new PropertyMetadata(null));

        public ProjectViewModel Project
        {
            get { return (ProjectViewModel)GetValue(ProjectProperty); }
            set { SetValue(ProjectProperty, value); }
        }

        /// <summary>
        /// Only its Id is read, and a null value gives a null ServiceId.
        /// </summary>
        public static readonly DependencyProperty ServiceTypePDProperty = DependencyProperty.Register(nameof(ServiceTypePD), typeof(ParameterDefViewModel), typeof(ParamDefSettingsView), new PropertyMetadata(null));

        public ParameterDefViewModel ServiceTypePD
        {
            get { return (ParameterDefViewModel)GetValue(ServiceTypePDProperty); }
            set { SetValue(ServiceTypePDProperty, value); }
        }

        /// <summary>
        /// Registered with a default of false.
        /// </summary>
        public static readonly DependencyProperty IsCodeOnlyProperty = DependencyProperty.Register(nameof(IsCodeOnly), typeof(bool), typeof(ParamDefSettingsView), new PropertyMetadata(false));

        public bool IsCodeOnly
        {
            get { return (bool)GetValue(IsCodeOnlyProperty); }
            set { SetValue(IsCodeOnlyProperty, value); }
        }
        public ParamDefSettingsView()
        {
            this.Initialize(InitializeComponent);
        }

        /// <summary>
        /// Set on the first Loaded event so that later Loaded events, such as when the view is put
        /// back into the visual tree, do not load the VM again.
        /// </summary>
        private bool _loaded = false;

        /// <summary>
        /// Navigation path: the incoming navigation object goes straight to the VM, and _loaded is
        /// not touched.
        /// </summary>
        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BaseParamDefNavigation n)
        {
            await VM.LoadAsync(n);
        }

        private async void vwParamDefSettings_Loaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            if (_loaded)
            {
                return;
            }

            _loaded = true;

            // The flag is already set, so a PD assigned after the first Loaded event does not
            // start a load from this handler.
            if (PD != null)
            {
                await VM.LoadAsync(new BaseParamDefNavigation { Project = this.Project, ServiceId = ServiceTypePD?.Id, PD = PD });
            }
        }

        #region View Methods

        #region Event Handlers

        private void Data_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
        {
            // Marks the gesture handled so ancestors, such as the grid's own double-tap handler
            // when the cell sits inside it, don't also react.
            e.Handled = true;
            // Reads the text from VM.SelectedItem, so a row must be selected when the tap arrives.
            TextFlyout flyout = new TextFlyout
            {
                HeaderText = "Data",
                MaxTextWidth = 400,
                IsReadOnly = true,
                Text = VM.SelectedItem.Data
            };

            // Clears the captured local once the flyout closes; nothing else holds this variable.
            flyout.Closed += (s, a) =>
            {
                flyout = null;
            };

            // Anchors the flyout on the tapped element; a sender that is not a FrameworkElement
            // passes null.
            flyout.ShowAt(sender as FrameworkElement);
        }

        private void Comment_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
        {
            e.Handled = true;
            TextFlyout flyout = new TextFlyout
            {
                HeaderText = "Comment",
                MaxTextWidth = 400,
                IsReadOnly = true,
                Text = VM.SelectedItem.Comment
            };

            flyout.Closed += (s, a) =>
            {
                flyout = null;
            };

            flyout.ShowAt(sender as FrameworkElement);
        }

        private void Info_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
        {
            e.Handled = true;
            TextFlyout flyout = new TextFlyout
            {
                HeaderText = "Info",
                MaxTextWidth = 400,
                IsReadOnly = true,
                Text = VM.SelectedItem.Info
            };

            flyout.Closed += (s, a) =>
            {
                flyout = null;
            };

            flyout.ShowAt(sender as FrameworkElement);
        }

        private void Script_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
        {
            e.Handled = true;
            // Follows the chain SelectedItem to Option to Script to Code, so each link must be
            // non-null.
            TextFlyout flyout = new TextFlyout
            {
                HeaderText = "Code",
                MaxTextWidth = 400,
                IsReadOnly = true,
                Text = VM.SelectedItem.Option.Script.Code
            };

            flyout.Closed += (s, a) =>
            {
                flyout = null;
            };

            flyout.ShowAt(sender as FrameworkElement);
        }

        private void Workflow_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
        {
            e.Handled = true;
            // Uses the same "Code" header as the Script flyout, but reads the WorkFlow code.
            TextFlyout flyout = new TextFlyout
            {
                HeaderText = "Code",
                MaxTextWidth = 400,
                IsReadOnly = true,
                Text = VM.SelectedItem.Option.WorkFlow.Code
            };

            flyout.Closed += (s, a) =>
            {
                flyout = null;
            };

            flyout.ShowAt(sender as FrameworkElement);
        }

        private void grdParamDefSettings_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
        {
            // Takes the service type from the PD in the VM's navigation parameter, not from the PD
            // dependency property.
            int serviceTypeId = VM.NavigationParameter.PD.ServiceTypeId;

            // An inclusive range that matches only 0x43 (67) and 0x44 (68). For example, 68 opens
            // the code diff view, and 69 opens the settings popup.
            if (0x43 <= serviceTypeId && serviceTypeId <= 0x44)
            {
                // Not awaited, so the handler returns before the view has opened.
                VM.ShowCodeDiffViewAsync();
            }
            else
            {
                VM.ShowSelectedParamDefSettingsPopupAsync();
            }
        }

        #endregion

        #endregion

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Passes forceGC through to the base disposal unchanged.
            await base.DisposeAsync(forceGC);
        }
    }
}
