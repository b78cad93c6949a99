/*
 * Specializes EnumSelectionControl for ServiceTypeStatus, despite its shorter class name; the
 * constructor adds nothing.
 */
using BrilaTro.API;
using BrilaTro.API.Messages;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class ServiceStatusSelectionControl : EnumSelectionControl<ServiceTypeStatus>
    {
		public ServiceStatusSelectionControl()
		{
		}
	}
}
