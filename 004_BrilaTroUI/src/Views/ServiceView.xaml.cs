/*
 * Code-behind for a page that hosts a nested service control in ccServices and keeps it in step
 * with its view model. Navigation loads the view model; a Service change builds a new nested
 * control, places it in the host and hands it the summary, while a Summary change only refreshes
 * the current control. Reset and dispose release the hosted control before the base class runs,
 * then empty the host.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views
{
    public sealed partial class ServiceView : ServiceViewX
    {
        /// <summary>
        /// Current nested control, rebuilt on each Service or ServiceId change.
        /// </summary>
        ServiceNestedControl slServices;

        public ServiceView()
        {
            this.Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(BrilaTro.Core.IGenericPage p, NavigationEventArgs e, BrilaTro.Common.ViewModels.ProjectServiceNavigation nav)
        {
            Debug("LoadAsync");

            await base.VM.LoadAsync(nav);
        }

        void ShowNestedControls()
        {
            Debug("Create NestedControls");

            // The previous control is released before its replacement is built.
            slServices?.DisposeAsync();

            slServices = new ServiceNestedControl(VM.NavigationParameter.Project, VM.Service, VM.Service, VM.NavigationParameter.ServiceType, ServiceOrderType.Other, 0, 0, VM.ServiceInfoCallBack);

            Debug("Show NestedControls");

            slServices.ShowRecursive(false);
            // Placing it in the host is what lets ShowSummary, ResetAsync and DisposeAsync reach
            // it through ccServices.Content.
            ccServices.Content = slServices;
        }

        void ShowSummary()
        {
            Debug("Show Summary");

            (ccServices.Content as ServiceNestedControl)?.Refresh(VM.Summary);
        }

        public override void OnVMPropertyChanged(object sender, string PropertyName)
        {
            //VM has raised a property change
            switch (PropertyName)
            {
                case nameof(VM.Service):
                    // The control must be built first, because ShowSummary finds it through
                    // ccServices.Content and does nothing while that is empty.
                    ShowNestedControls();
                    ShowSummary();
                    break;
                case nameof(VM.Summary):
                    // Does nothing until a Service change has built a control.
                    slServices?.Refresh(VM.Summary);
                    break;
            }

            base.OnVMPropertyChanged(sender, PropertyName);
        }

        public override async Task OnNavigationPropertyChangedAsync(object sender, string propertyName)
        {
            // Unlike a Service change, this rebuild does not refresh the summary.
            if (propertyName == nameof(VM.NavigationParameter.ServiceId))
                ShowNestedControls();

            await base.OnNavigationPropertyChangedAsync(sender, propertyName);
        }

        public override async ValueTask ResetAsync()
        {
            if (ccServices.Content is ServiceNestedControl sl) await sl.DisposeAsync();

            await base.ResetAsync();

            if (ccServices != null) ccServices.Content = null;
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // The null check matters because this method sets ccServices to null, so a repeated
            // call skips the hosted control.
            if (ccServices?.Content is ServiceNestedControl sl) await sl.DisposeAsync();

            // ConfigureAwait(true) keeps the lines after it on the UI thread.
            await base.DisposeAsync(forceGC).ConfigureAwait(true);

            if (ccServices != null) ccServices.Content = null;
            ccServices = null;
        }
    }
}
