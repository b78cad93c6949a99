namespace BrilaTro.UI.Views;

public sealed partial class DocumentsView : DocumentsViewX
{
}
