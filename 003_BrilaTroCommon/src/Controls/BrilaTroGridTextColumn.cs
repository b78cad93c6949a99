/*
 * Wraps Syncfusion's GridTextColumn so callers can show or hide it through IBrilaTroGridColumn.
 */
using Syncfusion.UI.Xaml.DataGrid;

namespace BrilaTro.Common.Controls
{
    public class BrilaTroGridTextColumn : GridTextColumn, IBrilaTroGridColumn
    {
        public BrilaTroGridTextColumn()
        {

        }

        /// <summary>
        /// Explicit implementation, so IsHidden inside means the inherited property, avoiding
        /// recursion.
        /// </summary>
        bool IBrilaTroGridColumn.IsHidden
        {
            get => IsHidden;
            set => IsHidden = value;
        }
    }
}
