/*
 * A documents content view that pairs DocumentsViewModel with DocumentsNavigation through its base
 * class and adds no members.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class DocumentsViewX : BaseContentView<DocumentsViewModel, DocumentsNavigation>
{
    public DocumentsViewX()
    {
    }
}
