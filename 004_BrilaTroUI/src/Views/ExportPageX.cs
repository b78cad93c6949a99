/*
 * Supplies GenericPage with the export view, view model and navigation types; it adds no behavior
 * of its own.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ExportPageX : GenericPage<ExportView, ExportViewModel, ExportNavigation>
{
    public ExportPageX()
    {
    }
}
