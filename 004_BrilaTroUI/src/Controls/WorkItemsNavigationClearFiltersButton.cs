using BrilaTro.Common.Controls;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Controls
{
    /// <summary>
    /// Non-generic subclass so XAML can use the button with WorkItemsNavigation.
    /// </summary>
    public class WorkItemsNavigationClearFiltersButton : ClearNavigationFiltersButton<WorkItemsNavigation>
    {
    }
}
