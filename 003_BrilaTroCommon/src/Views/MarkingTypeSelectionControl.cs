/*
 * Closes the generic EnumSelectionControl over MarkingType; all behaviour is inherited from the
 * base picker.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class MarkingTypeSelectionControl : EnumSelectionControl<MarkingType>
    {
        public MarkingTypeSelectionControl()
        {
        }
    }
}
