/*
 * Closes the generic EnumSelectionControl over AddressField; all behaviour is inherited from the
 * base picker.
 */
using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    public class AddressFieldSelectionControl : EnumSelectionControl<AddressField>
    {
        public AddressFieldSelectionControl()
        {
        }
    }
}
