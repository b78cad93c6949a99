/*
 * Supplies BaseContentView with the export view model and navigation types; it adds no behavior of
 * its own.
 */
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.Views;

namespace BrilaTro.UI.Views;

public class ExportViewX : BaseContentView<ExportViewModel, ExportNavigation>
{
    public ExportViewX()
    {
    }
}
