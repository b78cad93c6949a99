/*
 * Constructs the control by passing InitializeComponent, uncalled, as a delegate to Initialize.
 */
namespace BrilaTro.UI.Views
{
    public sealed partial class DataTypeNumberControl : DataTypeNumberControlX
    {
        public DataTypeNumberControl()
        {
            Initialize(InitializeComponent);
        }
    }
}
