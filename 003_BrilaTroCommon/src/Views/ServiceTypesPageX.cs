using BrilaTro.Common.UI.WinUI.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.WinUI.Core.Services;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Closes the generic page type so XAML, which cannot name type arguments, can use it as a
    /// root.
    /// </summary>
    public class ServiceTypesPageX : GenericPage<ServiceTypesView, ServiceTypesViewModel, ServiceTypesNavigation> 
    {
    }
}
