/*
 * Closes the generic EnumSelectionControl over SpellingType; all behaviour is inherited from the
 * base picker.
 */
using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    public class SpellingTypeSelectionControl : EnumSelectionControl<SpellingType>
    {
        public SpellingTypeSelectionControl()
        {
        }
    }
}
