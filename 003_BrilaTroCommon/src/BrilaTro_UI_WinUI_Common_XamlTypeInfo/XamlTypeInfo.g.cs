#pragma warning disable 1591

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_115_CoveredCellInfo_MappedRowColumnIndex(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo that = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)instance;
            that.MappedRowColumnIndex = (global::Syncfusion.UI.Xaml.Grids.ScrollAxis.RowColumnIndex)Value;
        }
        private object get_116_CoveredCellInfo_Row(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo that = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)instance;
            return that.Row;
        }
        private object get_117_CoveredCellInfo_Left(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo that = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)instance;
            return that.Left;
        }
        private object get_118_CoveredCellInfo_Right(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo that = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)instance;
            return that.Right;
        }
        private object get_119_CoveredCellInfo_Top(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo that = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)instance;
            return that.Top;
        }
        private object get_120_CoveredCellInfo_Bottom(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo that = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)instance;
            return that.Bottom;
        }
        private object get_121_CoveredCellInfo_Width(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo that = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)instance;
            return that.Width;
        }
        private object get_122_CoveredCellInfo_Height(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo that = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)instance;
            return that.Height;
        }
        private object get_123_CoveredCellInfo_Name(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo that = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)instance;
            return that.Name;
        }
        private object get_124_CoveredCellInfo_RowSpan(object instance)
        {
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo that = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)instance;
            return that.RowSpan;
        }
        private object get_125_SfDataGrid_SelectionController(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.SelectionController;
        }

        private void set_125_SfDataGrid_SelectionController(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.SelectionController = (global::Syncfusion.UI.Xaml.DataGrid.IGridSelectionController)Value;
        }
        private object get_126_SfDataGrid_NotificationSubscriptionMode(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.NotificationSubscriptionMode;
        }

        private void set_126_SfDataGrid_NotificationSubscriptionMode(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.NotificationSubscriptionMode = (global::Syncfusion.UI.Xaml.Data.NotificationSubscriptionMode)Value;
        }
        private object get_127_SfDataGrid_SerializationController(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.SerializationController;
        }

        private void set_127_SfDataGrid_SerializationController(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.SerializationController = (global::Syncfusion.UI.Xaml.DataGrid.Serialization.SerializationController)Value;
        }
        private object get_128_SfDataGrid_AutoScroller(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.AutoScroller;
        }

        private void set_128_SfDataGrid_AutoScroller(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.AutoScroller = (global::Syncfusion.UI.Xaml.DataGrid.AutoScroller)Value;
        }
        private object get_129_SfDataGrid_FrozenFooterRowsCount(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.FrozenFooterRowsCount;
        }

        private void set_129_SfDataGrid_FrozenFooterRowsCount(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.FrozenFooterRowsCount = (int)Value;
        }
        private object get_130_SfDataGrid_FrozenRowsCount(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.FrozenRowsCount;
        }

        private void set_130_SfDataGrid_FrozenRowsCount(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.FrozenRowsCount = (int)Value;
        }
        private object get_131_SfDataGrid_SourceType(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.SourceType;
        }

        private void set_131_SfDataGrid_SourceType(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.SourceType = (global::System.Type)Value;
        }
        private object get_132_SfDataGrid_UsePLINQ(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.UsePLINQ;
        }

        private void set_132_SfDataGrid_UsePLINQ(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.UsePLINQ = (bool)Value;
        }
        private object get_133_SfDataGrid_AddNewRowText(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.AddNewRowText;
        }

        private void set_133_SfDataGrid_AddNewRowText(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.AddNewRowText = (string)Value;
        }
        private object get_134_SfDataGrid_SortComparers(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.SortComparers;
        }

        private object get_135_SortComparer_PropertyName(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.SortComparer that = (global::Syncfusion.UI.Xaml.Data.SortComparer)instance;
            return that.PropertyName;
        }

        private void set_135_SortComparer_PropertyName(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.SortComparer that = (global::Syncfusion.UI.Xaml.Data.SortComparer)instance;
            that.PropertyName = (string)Value;
        }
        private object get_136_SortComparer_Comparer(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.SortComparer that = (global::Syncfusion.UI.Xaml.Data.SortComparer)instance;
            return (global::System.Collections.Generic.IComparer<object>)that.Comparer;
        }

        private void set_136_SortComparer_Comparer(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.SortComparer that = (global::Syncfusion.UI.Xaml.Data.SortComparer)instance;
            that.Comparer = (global::System.Collections.Generic.IComparer<object>)Value;
        }
        private object get_137_SfDataGrid_SelectionBackground(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.SelectionBackground;
        }

        private void set_137_SfDataGrid_SelectionBackground(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.SelectionBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_138_SfDataGrid_SelectionForeground(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.SelectionForeground;
        }

        private void set_138_SfDataGrid_SelectionForeground(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.SelectionForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_139_SfDataGrid_RowStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.RowStyle;
        }

        private void set_139_SfDataGrid_RowStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.RowStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_140_SfDataGrid_UnboundRowStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.UnboundRowStyle;
        }

        private void set_140_SfDataGrid_UnboundRowStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.UnboundRowStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_141_SfDataGrid_AlternationCount(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.AlternationCount;
        }

        private void set_141_SfDataGrid_AlternationCount(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.AlternationCount = (int)Value;
        }
        private object get_142_SfDataGrid_AlternatingRowStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.AlternatingRowStyle;
        }

        private void set_142_SfDataGrid_AlternatingRowStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.AlternatingRowStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_143_SfDataGrid_AlternatingRowStyleSelector(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.AlternatingRowStyleSelector;
        }

        private void set_143_SfDataGrid_AlternatingRowStyleSelector(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.AlternatingRowStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value;
        }
        private object get_144_SfDataGrid_CellStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.CellStyle;
        }

        private void set_144_SfDataGrid_CellStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.CellStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_145_SfDataGrid_UnboundRowCellStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.UnboundRowCellStyle;
        }

        private void set_145_SfDataGrid_UnboundRowCellStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.UnboundRowCellStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_146_SfDataGrid_CellStyleSelector(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.CellStyleSelector;
        }

        private void set_146_SfDataGrid_CellStyleSelector(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.CellStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value;
        }
        private object get_147_SfDataGrid_HeaderStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.HeaderStyle;
        }

        private void set_147_SfDataGrid_HeaderStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.HeaderStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_148_SfDataGrid_HeaderTemplate(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.HeaderTemplate;
        }

        private void set_148_SfDataGrid_HeaderTemplate(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_149_SfDataGrid_GroupColumnDescriptions(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.GroupColumnDescriptions;
        }

        private void set_149_SfDataGrid_GroupColumnDescriptions(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.GroupColumnDescriptions = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions)Value;
        }
        private object get_150_GroupColumnDescription_ColumnName(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription that = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            return that.ColumnName;
        }

        private void set_150_GroupColumnDescription_ColumnName(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription that = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            that.ColumnName = (string)Value;
        }
        private object get_151_GroupColumnDescription_KeySelector(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription that = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            return (global::System.Func<string, object, object>)that.KeySelector;
        }

        private void set_151_GroupColumnDescription_KeySelector(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription that = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            that.KeySelector = (global::System.Func<string, object, object>)Value;
        }
        private object get_152_GroupColumnDescription_Comparer(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription that = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            return (global::System.Collections.Generic.IComparer<object>)that.Comparer;
        }

        private void set_152_GroupColumnDescription_Comparer(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription that = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            that.Comparer = (global::System.Collections.Generic.IComparer<object>)Value;
        }
        private object get_153_GroupColumnDescription_SortGroupRecords(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription that = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            return that.SortGroupRecords;
        }

        private void set_153_GroupColumnDescription_SortGroupRecords(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription that = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)instance;
            that.SortGroupRecords = (bool)Value;
        }
        private object get_154_SfDataGrid_GroupSummaryRows(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.GroupSummaryRows;
        }

        private void set_154_SfDataGrid_GroupSummaryRows(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.GroupSummaryRows = (global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>)Value;
        }
        private object get_155_GridSummaryRow_Name(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            return that.Name;
        }

        private void set_155_GridSummaryRow_Name(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            that.Name = (string)Value;
        }
        private object get_156_GridSummaryRow_ShowSummaryInRow(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            return that.ShowSummaryInRow;
        }

        private void set_156_GridSummaryRow_ShowSummaryInRow(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            that.ShowSummaryInRow = (bool)Value;
        }
        private object get_157_GridSummaryRow_CalculationUnit(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            return that.CalculationUnit;
        }

        private void set_157_GridSummaryRow_CalculationUnit(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            that.CalculationUnit = (global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit)Value;
        }
        private object get_158_GridSummaryRow_SummaryColumns(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            return that.SummaryColumns;
        }

        private void set_158_GridSummaryRow_SummaryColumns(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            that.SummaryColumns = (global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>)Value;
        }
        private object get_159_ISummaryColumn_CustomAggregate(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn that = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance;
            return that.CustomAggregate;
        }

        private void set_159_ISummaryColumn_CustomAggregate(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn that = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance;
            that.CustomAggregate = (global::Syncfusion.UI.Xaml.Data.ISummaryAggregate)Value;
        }
        private object get_160_ISummaryColumn_Format(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn that = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance;
            return that.Format;
        }

        private void set_160_ISummaryColumn_Format(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn that = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance;
            that.Format = (string)Value;
        }
        private object get_161_ISummaryColumn_MappingName(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn that = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance;
            return that.MappingName;
        }

        private void set_161_ISummaryColumn_MappingName(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn that = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance;
            that.MappingName = (string)Value;
        }
        private object get_162_ISummaryColumn_Name(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn that = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance;
            return that.Name;
        }

        private void set_162_ISummaryColumn_Name(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn that = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance;
            that.Name = (string)Value;
        }
        private object get_163_ISummaryColumn_SummaryType(object instance)
        {
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn that = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance;
            return that.SummaryType;
        }

        private void set_163_ISummaryColumn_SummaryType(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn that = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)instance;
            that.SummaryType = (global::Syncfusion.UI.Xaml.Data.SummaryType)Value;
        }
        private object get_164_GridSummaryRow_Title(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            return that.Title;
        }

        private void set_164_GridSummaryRow_Title(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            that.Title = (string)Value;
        }
        private object get_165_GridSummaryRow_TitleTemplate(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            return that.TitleTemplate;
        }

        private void set_165_GridSummaryRow_TitleTemplate(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            that.TitleTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_166_GridSummaryRow_TitleTemplateSelector(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            return that.TitleTemplateSelector;
        }

        private void set_166_GridSummaryRow_TitleTemplateSelector(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            that.TitleTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private object get_167_GridSummaryRow_TitleColumnCount(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            return that.TitleColumnCount;
        }

        private void set_167_GridSummaryRow_TitleColumnCount(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)instance;
            that.TitleColumnCount = (int)Value;
        }
        private object get_168_SfDataGrid_CaptionSummaryRow(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.CaptionSummaryRow;
        }

        private void set_168_SfDataGrid_CaptionSummaryRow(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.CaptionSummaryRow = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)Value;
        }
        private object get_169_SfDataGrid_TableSummaryRows(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.TableSummaryRows;
        }

        private void set_169_SfDataGrid_TableSummaryRows(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.TableSummaryRows = (global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>)Value;
        }
        private object get_170_SfDataGrid_UnboundRows(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.UnboundRows;
        }

        private void set_170_SfDataGrid_UnboundRows(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.UnboundRows = (global::Syncfusion.UI.Xaml.DataGrid.UnboundRows)Value;
        }
        private object get_171_GridUnboundRow_RowIndex(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow)instance;
            return that.RowIndex;
        }
        private object get_172_GridUnboundRow_UnboundRowIndex(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow)instance;
            return that.UnboundRowIndex;
        }
        private object get_173_GridUnboundRow_ShowBelowSummary(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow)instance;
            return that.ShowBelowSummary;
        }

        private void set_173_GridUnboundRow_ShowBelowSummary(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow)instance;
            that.ShowBelowSummary = (bool)Value;
        }
        private object get_174_GridUnboundRow_Position(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow)instance;
            return that.Position;
        }

        private void set_174_GridUnboundRow_Position(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow that = (global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow)instance;
            that.Position = (global::Syncfusion.UI.Xaml.Grids.UnboundRowsPosition)Value;
        }
        private object get_175_SfDataGrid_ColumnWidthMode(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.ColumnWidthMode;
        }
    }
}
#pragma warning restore 1591
