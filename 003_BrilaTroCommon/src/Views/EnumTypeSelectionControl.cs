/*
 * Closes the generic EnumSelectionControl over EnumType; all behaviour is inherited from the base
 * picker.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class EnumTypeSelectionControl : EnumSelectionControl<EnumType>
    {
        public EnumTypeSelectionControl()
        {
        }
    }
}
