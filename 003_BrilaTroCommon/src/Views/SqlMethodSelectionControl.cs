using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Closes EnumSelectionControl over the DorsaFen SqlMethod enum for XAML use.
    /// </summary>
    public class SqlMethodSelectionControl : EnumSelectionControl<SqlMethod>
    {
        public SqlMethodSelectionControl()
        {
        }
    }
}
