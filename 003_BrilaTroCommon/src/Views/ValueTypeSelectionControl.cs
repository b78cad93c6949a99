/*
 * Closes the enum picker over BrilaTro.API.ValueType, the same type argument
 * DataTypeSelectionControl uses.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.Common.Views
{
    public class ValueTypeSelectionControl : EnumSelectionControl<ValueType>
    {
        public ValueTypeSelectionControl()
        {
        }
    }
}
