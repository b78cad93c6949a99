using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// The type argument is spelled ConditionOprator, as the DorsaFen enum is named.
    /// </summary>
    public class ConditionOperatorSelectionControl : EnumSelectionControl<ConditionOprator>
    {
        public ConditionOperatorSelectionControl()
        {
        }
    }
}
