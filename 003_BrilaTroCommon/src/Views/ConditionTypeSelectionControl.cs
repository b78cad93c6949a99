using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Closes the base picker over DorsaFen ConditionType for markup use.
    /// </summary>
    public class ConditionTypeSelectionControl : EnumSelectionControl<ConditionType>
    {
        public ConditionTypeSelectionControl()
        {
        }
    }
}
