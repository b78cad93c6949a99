/*
 * Closes GenericPage over the service types view, view model and navigation types.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views
{
    public class ServiceTypesPageX : GenericPage<ServiceTypesView, ServiceTypesViewModel, ServiceTypesNavigation> 
    {
    }
}
