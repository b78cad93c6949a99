/*
 * Fixes the generic clear-filters button to LogsNavigation as a non-generic control.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Controls
{
    public class LogsNavigationClearFiltersButton : ClearNavigationFiltersButton<LogsNavigation>
    {
    }
}
