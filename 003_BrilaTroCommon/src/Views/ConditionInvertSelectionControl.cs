/*
 * Closes the generic EnumSelectionControl over ConditionInvert; every bit of behaviour is
 * inherited from the base.
 */
using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    public class ConditionInvertSelectionControl : EnumSelectionControl<ConditionInvert>
    {
        public ConditionInvertSelectionControl()
        {
        }
    }
}
