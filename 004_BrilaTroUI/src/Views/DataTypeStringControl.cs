/*
 * Sealed partial view whose base class runs its component setup.
 */
namespace BrilaTro.UI.Views;

public sealed partial class DataTypeStringControl : DataTypeStringControlX
{
    /// <summary>
    /// DataTypeStringControl constructor
    /// </summary>
    public DataTypeStringControl()
    {
        // Passed uninvoked, so the base chooses when setup runs.
        Initialize(InitializeComponent);
    }
}
