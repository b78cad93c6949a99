/*
 * Wraps Syncfusion's GridTemplateColumn so callers can show or hide it through
 * IBrilaTroGridColumn.
 */
using Syncfusion.UI.Xaml.DataGrid;

namespace BrilaTro.Common.Controls
{
    public class BrilaTroGridTemplateColumn : GridTemplateColumn, IBrilaTroGridColumn
    {
        public BrilaTroGridTemplateColumn()
        {

        }

        /// <summary>
        /// Explicit implementation, so IsHidden inside resolves to the inherited column property,
        /// not back here.
        /// </summary>
        bool IBrilaTroGridColumn.IsHidden
        {
            get { return IsHidden; }
            set { IsHidden = value; }
        }
    }
}
