using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Picker for CountryField values from DorsaFen; behaviour is entirely inherited.
    /// </summary>
    public class CountryFieldSelectionControl : EnumSelectionControl<CountryField>
    {
        public CountryFieldSelectionControl()
        {
        }
    }
}
