/*
 * Drives the rejection dialog. It sets the method to BRILATROREGCOM_PORTAL whenever SetProperties
 * runs, whatever method the work item itself has. The grace period defaults to one day.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// Work item rejection view model
    /// </summary>
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class WorkFlowItemRejectViewModel : WorkFlowItemBaseViewModel
    {
	    [ObservableProperty]
	    private WorkItemMethod? _method;

	    [ObservableProperty]
	    private TimeSpan _gracePeriod = TimeSpan.FromDays(1);

        public override async Task LoadAsync(WorkFlowItemBaseNavigation n)
        {
	        await base.LoadAsync(n);
		}

        public override void SetProperties()
        {
			base.SetProperties();

			// Assigned on every SetProperties call, so a value chosen earlier is overwritten when
			// the item loads.
			Method = WorkItemMethod.BRILATROREGCOM_PORTAL;
		}
	}
}
