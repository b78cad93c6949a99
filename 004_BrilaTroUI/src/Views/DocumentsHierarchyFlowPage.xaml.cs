/*
 * Declares the documents hierarchy flow page on a generic page base typed by view, view model and
 * navigation, with a document icon.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public class DocumentsHierarchyFlowPageX : GenericPage<DocumentsHierarchyFlowView, DocumentsViewModel, DocumentsNavigation>;

public sealed partial class DocumentsHierarchyFlowPage : DocumentsHierarchyFlowPageX
{
    #region Contructors

    public DocumentsHierarchyFlowPage()
    {
        // Hands InitializeComponent to the base Initialize rather than calling it.
        Initialize(InitializeComponent);

        // Update SymbolIconSource
        Icon = new SymbolIconSource { Symbol = Symbol.Document };
    }

    #endregion
}
