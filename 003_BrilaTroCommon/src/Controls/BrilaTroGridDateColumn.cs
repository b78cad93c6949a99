/*
 * Wraps Syncfusion's GridDateColumn so callers can show or hide it through IBrilaTroGridColumn.
 */
using Syncfusion.UI.Xaml.DataGrid;

namespace BrilaTro.Common.Controls
{
    public class BrilaTroGridDateColumn : GridDateColumn, IBrilaTroGridColumn
    {
        public BrilaTroGridDateColumn()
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
