/*
 * Declares an empty generic-page subclass typed on the hierarchy view, documents view model and
 * navigation, plus a page constructor that sets a document icon.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class DocumentsHierarchyPageX : GenericPage<DocumentsHierarchyView, DocumentsViewModel, Common.ViewModels.DocumentsNavigation>
    {
        
    }

    public sealed partial class DocumentsHierarchyPage
    {
        public DocumentsHierarchyPage()
        {
            // InitializeComponent is passed as a delegate, so Initialize controls when it runs.
            Initialize(InitializeComponent);
            Icon = new Microsoft.UI.Xaml.Controls.SymbolIconSource() { Symbol = Microsoft.UI.Xaml.Controls.Symbol.Document };
        }
    }
}
