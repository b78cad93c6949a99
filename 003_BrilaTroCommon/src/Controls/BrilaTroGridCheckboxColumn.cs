/*
 * Wraps Syncfusion's GridCheckBoxColumn so callers can show or hide it through
 * IBrilaTroGridColumn.
 */
using Syncfusion.UI.Xaml.DataGrid;

namespace BrilaTro.Common.Controls
{
    public class BrilaTroGridCheckboxColumn : GridCheckBoxColumn, IBrilaTroGridColumn
    {
        public BrilaTroGridCheckboxColumn()
        {

        }

        /// <summary>
        /// Explicit implementation, so IsHidden inside resolves to the inherited column property,
        /// not back here.
        /// </summary>
        bool IBrilaTroGridColumn.IsHidden
        {
            get => IsHidden;
            set => IsHidden = value;
        }
    }
}
