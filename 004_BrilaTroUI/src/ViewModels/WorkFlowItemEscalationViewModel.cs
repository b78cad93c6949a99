/*
 * Drives the escalation dialog. After the base copies the work item into SelectedItem,
 * SetProperties seeds EscalationMethod from that item's method. The grace period defaults to one
 * day.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using BrilaTro.API;
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// Work item escalation view model
    /// </summary>
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class WorkFlowItemEscalationViewModel : WorkFlowItemBaseViewModel
    {
	    [ObservableProperty]
	    private WorkItemMethod? _escalationMethod;

	    [ObservableProperty]
	    private TimeSpan _gracePeriod = TimeSpan.FromDays(1);

		public WorkFlowItemEscalationViewModel() : base()
        {
        }

        public async override Task LoadAsync(WorkFlowItemBaseNavigation n)
        {
	        await base.LoadAsync(n);
        }
        
        public override void SetProperties()
        {
			// Must run first so SelectedItem is populated before its Method is read.
			base.SetProperties();

			// The escalation starts from the item's own method.
			EscalationMethod = SelectedItem.Method;
		}
	}
}
