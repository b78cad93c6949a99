/*
 * Drives the transfer dialog. It adds no state or behaviour of its own: LoadAsync and
 * SetProperties only call the base, so it loads the item, audits, roles and reasons exactly as the
 * base does.
 */
using System.Threading.Tasks;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.API;
using System.ComponentModel;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// Work item transfer view model
    /// </summary>
    [Microsoft.UI.Xaml.Data.Bindable]
	public class WorkFlowItemTransferViewModel : WorkFlowItemBaseViewModel
    {
        public WorkFlowItemTransferViewModel() : base()
        {
        }

        public override async Task LoadAsync(WorkFlowItemBaseNavigation n)
        {
	        // Nothing follows the base load, so this dialog takes no navigation defaults of its
	        // own.
	        await base.LoadAsync(n);

		}
        
        public override void SetProperties()
        {
			base.SetProperties();
		}
	}
}
