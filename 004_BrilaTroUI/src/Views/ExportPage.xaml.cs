/*
 * Passes the XAML-generated InitializeComponent as a delegate to the inherited Initialize, rather
 * than calling it directly.
 */
namespace BrilaTro.UI.Views;

public sealed partial class ExportPage : ExportPageX
{
    public ExportPage()
    {
        Initialize(InitializeComponent);
    }
}
