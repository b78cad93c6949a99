/*
 * Fixes the generic content view to the documents view model and navigation types, adding no
 * members.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Windows.Foundation;
using BrilaTro.Common.ViewModels;

namespace BrilaTro.UI.Views;

public class StudioViewX : BaseContentView<DocumentsViewModel, DocumentsNavigation>
{
    public StudioViewX()
    {
    }
}
