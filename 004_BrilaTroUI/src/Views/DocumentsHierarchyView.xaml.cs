/*
 * Declares an empty content-view subclass typed on the documents view model and navigation.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class DocumentsHierarchyViewX : BaseContentView<DocumentsViewModel, Common.ViewModels.DocumentsNavigation>
    {

    }
}
