/*
 * Closes the enum picker over BrilaTro.API.ValueType; the alias keeps it from resolving to
 * System.ValueType.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.Common.Views
{
    public class DataTypeSelectionControl : EnumSelectionControl<ValueType>
    {
        public DataTypeSelectionControl()
        {
        }
    }
}
