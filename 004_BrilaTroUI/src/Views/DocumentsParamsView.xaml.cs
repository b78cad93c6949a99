/*
 * Closes the generic BaseContentView over the documents-params view model and navigation types.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class DocumentsParamsViewX: BaseContentView<DocumentsParamsViewModel, DocumentsParamsNavigation>
{
    public DocumentsParamsViewX()
    {
    }
 
}
