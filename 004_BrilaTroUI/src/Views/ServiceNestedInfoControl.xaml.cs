/*
 * Renders one service row inside a nested service tree. It sets the visibility of its action
 * buttons from permission checks, the row's position and the service's category, shows
 * document-count badges, and passes most taps to a host-supplied callback as a command string.
 * Show must run after Project and Service are set, because it reads Service.ServiceTypeId and
 * replaces ServiceType from the context. ShowStats then fills the badges that Show has just
 * collapsed. The verification taps load dependencies and open a picker instead of calling the
 * callback, and DisposeAsync releases every reference the row holds.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    public partial class ServiceNestedInfoControl : BaseControl
    {
        /// <summary>
        /// Receives the project, this row's service and a command name such as "OpenService". The
        /// parameterless constructor leaves it null, so every tap handler uses ?.Invoke and then
        /// does nothing.
        /// </summary>
        private Action<ProjectViewModel, ParameterDefViewModel, string> CallBack;

        /// <summary>
        /// Registered with a null default and no change callback, so assigning Project does not
        /// refresh the buttons; Show has to be called again.
        /// </summary>
        public static readonly Microsoft.UI.Xaml.DependencyProperty ProjectProperty = Microsoft.UI.Xaml.DependencyProperty.Register(nameof(Project), typeof(ProjectViewModel), typeof(ServiceNestedInfoControl), new Microsoft.UI.Xaml.PropertyMetadata(null));

        public ProjectViewModel Project
        {
            get { return (ProjectViewModel)GetValue(ProjectProperty); }
            set { SetValue(ProjectProperty, value); }
        }
        /// <summary>
        /// Backs ParentService despite its short field name. Service_Tapped reads ParentService.Id,
        /// so the parent is expected to be set before the row can be tapped.
        /// </summary>
        public static readonly Microsoft.UI.Xaml.DependencyProperty STPDProperty = Microsoft.UI.Xaml.DependencyProperty.Register(nameof(ParentService), typeof(ParameterDefViewModel), typeof(ServiceNestedInfoControl), new Microsoft.UI.Xaml.PropertyMetadata(null));

        public ParameterDefViewModel ParentService
        {
            get { return (ParameterDefViewModel)GetValue(STPDProperty); }
            set { SetValue(STPDProperty, value); }
        }
        public static readonly Microsoft.UI.Xaml.DependencyProperty PDProperty = Microsoft.UI.Xaml.DependencyProperty.Register(nameof(Service), typeof(ParameterDefViewModel), typeof(ServiceNestedInfoControl), new Microsoft.UI.Xaml.PropertyMetadata(null));

        public ParameterDefViewModel Service
        {
            get { return (ParameterDefViewModel)GetValue(PDProperty); }
            set { SetValue(PDProperty, value); }
        }
        /// <summary>
        /// Whatever is assigned here, including the constructor argument, is overwritten by Show
        /// with the type looked up from Service.ServiceTypeId.
        /// </summary>
        public static readonly Microsoft.UI.Xaml.DependencyProperty STProperty = Microsoft.UI.Xaml.DependencyProperty.Register(nameof(ServiceType), typeof(ServiceTypeViewModel), typeof(ServiceNestedInfoControl), new Microsoft.UI.Xaml.PropertyMetadata(null));

        public ServiceTypeViewModel ServiceType
        {
            get { return (ServiceTypeViewModel)GetValue(STProperty); }
            set { SetValue(STProperty, value); }
        }
        public ServiceNestedInfoControl()
        {
            Initialize(InitializeComponent);
        }
        public ServiceNestedInfoControl(Action<ProjectViewModel, ParameterDefViewModel, string> callBack)
        {
            CallBack = callBack;
            Initialize(InitializeComponent);
        }
        /// <summary>
        /// stpd becomes ParentService, pd becomes the row's own Service, and st becomes ServiceType
        /// until Show replaces it.
        /// </summary>
        public ServiceNestedInfoControl(ProjectViewModel project, ParameterDefViewModel stpd, ParameterDefViewModel pd, ServiceTypeViewModel st, Action<ProjectViewModel, ParameterDefViewModel, string> callBack)
        {
            Project = project;
            ParentService = stpd;
            Service = pd;
            ServiceType = st;
            CallBack = callBack;
            Initialize(InitializeComponent);
        }
        /// <summary>
        /// type selects the before or after marker image, depth 0 alone allows the wizard button,
        /// and isDependency alone allows the switch button. For example, a RecordField whose
        /// ValueType is Service shows neither marker image and shows only the verification-service
        /// button of the two verification buttons.
        /// </summary>
        public void Show(ServiceOrderType type, int depth, int index, bool isDependency = false)
        {
            var context = Tools.ServiceProvider?.GetService<IContext>();
            ServiceType = context.GetServiceType(Service.ServiceTypeId);
            imgBefore.Visibility = Tools.MakeVisibility(Service.Category != ParameterDefinitionCategory.RecordField && type == ServiceOrderType.Before);
            imgAfter.Visibility = Tools.MakeVisibility(Service.Category != ParameterDefinitionCategory.RecordField && type == ServiceOrderType.After);
            // Each action button also requires the "Service" permission. Delete additionally needs
            // "Delete", Settings "Settings", and so on.
            btnDelete.Visibility = Tools.MakeVisibility(Common.Tools.CanDoService(Context, Project, Service, ServiceType, "Delete") && Common.Tools.CanDoService(Context, Project, Service, ServiceType, "Service"));
            // Settings and Log are hidden in the simple view whatever the permissions are.
            btnSettings.Visibility = Tools.MakeVisibility(!IsSimpleView && Common.Tools.CanDoService(Context, Project, Service, ServiceType, "Settings") && Common.Tools.CanDoService(Context, Project, Service, ServiceType, "Service"));
            btnLog.Visibility = Tools.MakeVisibility(!IsSimpleView && Common.Tools.CanDoService(Context, Project, Service, ServiceType, "Log") && Common.Tools.CanDoService(Context, Project, Service, ServiceType, "Service"));
            // The code button depends on the service type being Enumerated rather than on a named
            // permission.
            btnCode.Visibility = Tools.MakeVisibility(Common.Tools.IsServiceOption(ServiceType, ServiceOptions.Enumerated) && Common.Tools.CanDoService(Context, Project, Service, ServiceType, "Service"));
            btnWizard.Visibility = Tools.MakeVisibility(depth == 0 && Common.Tools.CanDoService(Context, Project, Service, ServiceType, "Wizard") && Common.Tools.CanDoService(Context, Project, Service, ServiceType, "Service"));
            btnSwitch.Visibility = Tools.MakeVisibility(isDependency && Common.Tools.CanDoService(Context, Project, Service, ServiceType, "Service"));
            // All badges start collapsed, so counts from an earlier ShowStats call do not linger
            // and only usages with a positive total reappear.
            bgDefinition.BadgeVisibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            bgInbox.BadgeVisibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            bgOutbox.BadgeVisibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            bgTraining.BadgeVisibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            bgLabel.BadgeVisibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            btnVerificationService.Visibility = Tools.MakeVisibility(Service.Category == ParameterDefinitionCategory.RecordField && Service.ValueType == BrilaTro.API.ValueType.Service);
            btnVerificationServiceType.Visibility = Tools.MakeVisibility(Service.Category == ParameterDefinitionCategory.RecordField && Service.ValueType == BrilaTro.API.ValueType.ServiceType);
        }
        /// <summary>
        /// Keeps only the summary rows for this service, groups them by usage and sums their
        /// counts. For example, rows (Inbox, 3), (Inbox, 2) and (Label, 0) give an Inbox badge of 5
        /// that is visible and a Label badge of 0 that is hidden. Usages with no rows keep their
        /// current state, and a null summary leaves every badge untouched.
        /// </summary>
        public void ShowStats(ObservableCollection<DocumentsSummary> summary)
        {
            if (summary == null)
                return;
            // ToList materialises the grouped totals so that List.ForEach can update the badges.
            summary.Where(s => s.ServiceId == Service.Id)
                   .GroupBy(s => s.Usage)
                   .Select(g => new { Usage = g.Key, Total = g.Sum(r => r.Count) })
                   .ToList()
                   .ForEach(r =>
                   {
                       // A usage value other than these five is ignored.
                       switch (r.Usage)
                       {
                           case UsageType.Definition:
                               bgDefinition.BadgeValue = r.Total;
                               bgDefinition.BadgeVisibility = Tools.MakeVisibility(r.Total > 0);
                               break;
                           case UsageType.Training:
                               bgTraining.BadgeValue = r.Total;
                               bgTraining.BadgeVisibility = Tools.MakeVisibility(r.Total > 0);
                               break;
                           case UsageType.Label:
                               bgLabel.BadgeValue = r.Total;
                               bgLabel.BadgeVisibility = Tools.MakeVisibility(r.Total > 0);
                               break;
                           case UsageType.Inbox:
                               bgInbox.BadgeValue = r.Total;
                               bgInbox.BadgeVisibility = Tools.MakeVisibility(r.Total > 0);
                               break;
                           case UsageType.Outbox:
                               bgOutbox.BadgeValue = r.Total;
                               bgOutbox.BadgeVisibility = Tools.MakeVisibility(r.Total > 0);
                               break;
                       }
                   });
        }
        private void Settings_Tapped(object sender, TappedRoutedEventArgs e)
        {
            // Marking the routed event handled stops the tap from bubbling to enclosing elements,
            // such as a parent row that would react to it as well.
            e.Handled = true;
            CallBack?.Invoke(Project, Service, "OpenAllParamDefs");
        }
        private void Log_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            CallBack?.Invoke(Project, Service, "OpenServiceLog");
        }
        private void Service_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            // Tapping the row for the service that is already the current parent only writes a
            // debug message.
            if (Service.Id == ParentService.Id)
            {
                Debug($"No need to open same/current service {Service.Id} {Service.Name}");
                return;
            }
            CallBack?.Invoke(Project, Service, "OpenService");
        }
        private void Wizard_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            CallBack?.Invoke(Project, Service, "OpenServiceWizard");
        }
        private void Code_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            CallBack?.Invoke(Project, Service, "OpenServiceCodeAsync");
        }
        private void Switch_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            CallBack?.Invoke(Project, Service, "SwitchServiceDependency");
        }
        private void Delete_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            CallBack?.Invoke(Project, Service, "DeleteServiceAsync");
        }
        private void Definition_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            CallBack?.Invoke(Project, Service, "OpenDefinitionDocumentsTab");
        }
        private void Training_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            CallBack?.Invoke(Project, Service, "OpenTrainingDocumentsTab");
        }
        private void Label_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            CallBack?.Invoke(Project, Service, "OpenLabelDocumentsTab");
        }
        private void Inbox_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            CallBack?.Invoke(Project, Service, "OpenInboxDocumentsTab");
        }
        private void Outbox_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            CallBack?.Invoke(Project, Service, "OpenOutboxDocumentsTab");
        }

        /// <summary>
        /// Defers the lookup to the UI thread at low priority instead of awaiting it inside the
        /// handler.
        /// </summary>
        private void VerificationService_Tapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            Tools.RunInUIThread(this, VerificationServiceTappedAsync, DispatcherQueuePriority.Low, null, null, null);
        }

        /// <summary>
        /// Finds the definition that contains Service within Project.Services, loads that pair's
        /// dependencies, and lists them in a picker titled "References". An empty result returns
        /// without showing the picker.
        /// </summary>
        private async Task VerificationServiceTappedAsync() 
        {
            var parent = Common.Tools.FindParamaterDefinitionParent(Project.Services, Service);
            var r = await Common.Tools.LoadDependenciesAsync(Context, parent, Service);
            if (r?.Count == 0)
                return;
            // Each entry is labelled "DisplayName - Description". Trailing spaces and dashes are
            // trimmed, so an empty description turns "Invoice - " into "Invoice"; a display name
            // that itself ends in a dash loses that dash too.
            await Common.Tools.PickAsync<ParameterDefViewModel>(r, "References", d => (d.DisplayName + " - " + d.Description).TrimEnd(' ', '-'), (d, s) => false, false);
        }

        /// <summary>
        /// Clears the view models and the callback so that a disposed row no longer references them
        /// or invokes the host, then completes the base disposal.
        /// </summary>
        public async override ValueTask DisposeAsync()
        {
            Project = null;
            Service = null;
            ParentService = null;
            ServiceType = null;
            CallBack = null;
            await base.DisposeAsync();
        }
    }
}
