using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;

namespace BrilaTro.UI.Views;

/// <summary>
/// XAML cannot use a generic type as its root element, so this closed subclass gives the markup a
/// concrete base to derive from.
/// </summary>
public class DocumentsParamsPageX : GenericPage<DocumentsParamsView, DocumentsParamsViewModel, DocumentsParamsNavigation>
{
    public DocumentsParamsPageX()
    {
    }
}

/// <summary>
/// An empty page that can be used on its own or navigated to within a Frame.
/// </summary>
public sealed partial class DocumentsParamsPage : DocumentsParamsPageX
{
    public DocumentsParamsPage():base()
    {
        // The markup loader is passed to the base, not called here.
        Initialize(InitializeComponent);
    }
}
