/*
 * Constructs the country data type control through its base class.
 */
namespace BrilaTro.UI.Views
{
    public sealed partial class DataTypeCountryControl : DataTypeCountryControlX
    {
        public DataTypeCountryControl()
        {
            // InitializeComponent is passed uncalled, as a delegate, to the base Initialize.
            base.Initialize(InitializeComponent);
        }
    }
}
