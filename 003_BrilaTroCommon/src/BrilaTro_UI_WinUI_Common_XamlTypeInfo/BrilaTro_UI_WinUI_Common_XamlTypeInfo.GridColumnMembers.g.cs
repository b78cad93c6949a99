#pragma warning disable 1591

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private object get_226_SfDataGrid_PrintSettings(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.PrintSettings;
        }
        private void set_226_SfDataGrid_PrintSettings(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.PrintSettings = (global::Syncfusion.UI.Xaml.DataGrid.Print.DataGridPrintSettings) Value;
        }
        private object get_227_SfDataGrid_CurrentItem(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.CurrentItem;
        }
        private void set_227_SfDataGrid_CurrentItem(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.CurrentItem = (object) Value;
        }
        private object get_228_SfDataGrid_SelectionUnit(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.SelectionUnit;
        }
        private void set_228_SfDataGrid_SelectionUnit(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.SelectionUnit = (global::Syncfusion.UI.Xaml.Grids.GridSelectionUnit) Value;
        }
        private object get_229_SfDataGrid_CurrentCellInfo(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.CurrentCellInfo;
        }
        private void set_229_SfDataGrid_CurrentCellInfo(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.CurrentCellInfo = (global::Syncfusion.UI.Xaml.DataGrid.GridCellInfo) Value;
        }
        private object get_230_SfDataGrid_CurrentColumn(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.CurrentColumn;
        }
        private void set_230_SfDataGrid_CurrentColumn(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.CurrentColumn = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn) Value;
        }
        private object get_231_SfDataGrid_EnableDataVirtualization(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.EnableDataVirtualization;
        }
        private void set_231_SfDataGrid_EnableDataVirtualization(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.EnableDataVirtualization = (bool) Value;
        }
        private object get_232_SfDataGrid_AutoGenerateRelations(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.AutoGenerateRelations;
        }
        private void set_232_SfDataGrid_AutoGenerateRelations(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.AutoGenerateRelations = (bool) Value;
        }
        private object get_233_SfDataGrid_SelectedDetailsViewGrid(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.SelectedDetailsViewGrid;
        }
        private void set_233_SfDataGrid_SelectedDetailsViewGrid(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.SelectedDetailsViewGrid = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid) Value;
        }
        private object get_234_SfDataGrid_HideEmptyGridViewDefinition(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.HideEmptyGridViewDefinition;
        }
        private void set_234_SfDataGrid_HideEmptyGridViewDefinition(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.HideEmptyGridViewDefinition = (bool) Value;
        }
        private object get_235_SfDataGrid_DetailsViewPadding(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.DetailsViewPadding;
        }
        private void set_235_SfDataGrid_DetailsViewPadding(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            that.DetailsViewPadding = (global::Microsoft.UI.Xaml.Thickness) Value;
        }
        private object get_236_SfDataGrid_NotifyListener(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.NotifyListener;
        }
        private object get_237_SfDataGrid_IsListenerSuspended(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)instance;
            return that.IsListenerSuspended;
        }
        private object get_238_SfGridBase_StackedHeaderRows(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.StackedHeaderRows;
        }
        private void set_238_SfGridBase_StackedHeaderRows(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.StackedHeaderRows = (global::Syncfusion.UI.Xaml.Grids.StackedHeaderRows) Value;
        }
        private object get_239_StackedHeaderRow_Name(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow)instance;
            return that.Name;
        }
        private void set_239_StackedHeaderRow_Name(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow)instance;
            that.Name = (string) Value;
        }
        private object get_240_StackedHeaderRow_StackedColumns(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow)instance;
            return that.StackedColumns;
        }
        private object get_241_StackedColumn_ChildColumns(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.StackedColumn)instance;
            return that.ChildColumns;
        }
        private void set_241_StackedColumn_ChildColumns(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.StackedColumn)instance;
            that.ChildColumns = (string) Value;
        }
        private object get_242_StackedColumn_HeaderText(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.StackedColumn)instance;
            return that.HeaderText;
        }
        private void set_242_StackedColumn_HeaderText(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.StackedColumn)instance;
            that.HeaderText = (string) Value;
        }
        private object get_243_StackedColumn_MappingName(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.StackedColumn)instance;
            return that.MappingName;
        }
        private void set_243_StackedColumn_MappingName(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.StackedColumn)instance;
            that.MappingName = (string) Value;
        }
        private object get_244_SfGridBase_FrozenFooterColumnsCount(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.FrozenFooterColumnsCount;
        }
        private void set_244_SfGridBase_FrozenFooterColumnsCount(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.FrozenFooterColumnsCount = (int) Value;
        }
        private object get_245_SfGridBase_AllowRowDragDrop(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.AllowRowDragDrop;
        }
        private void set_245_SfGridBase_AllowRowDragDrop(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.AllowRowDragDrop = (bool) Value;
        }
        private object get_246_SfGridBase_IsReadOnly(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.IsReadOnly;
        }
        private void set_246_SfGridBase_IsReadOnly(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.IsReadOnly = (bool) Value;
        }
        private object get_247_SfGridBase_AllowSelectionOnPointerPressed(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.AllowSelectionOnPointerPressed;
        }
        private void set_247_SfGridBase_AllowSelectionOnPointerPressed(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.AllowSelectionOnPointerPressed = (bool) Value;
        }
        private object get_248_SfGridBase_NavigationMode(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.NavigationMode;
        }
        private void set_248_SfGridBase_NavigationMode(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.NavigationMode = (global::Syncfusion.UI.Xaml.Grids.NavigationMode) Value;
        }
        private object get_249_SfGridBase_CurrentCellBorderThickness(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.CurrentCellBorderThickness;
        }
        private void set_249_SfGridBase_CurrentCellBorderThickness(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.CurrentCellBorderThickness = (global::Microsoft.UI.Xaml.Thickness) Value;
        }
        private object get_250_SfGridBase_CurrentCellBorderBrush(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.CurrentCellBorderBrush;
        }
        private void set_250_SfGridBase_CurrentCellBorderBrush(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.CurrentCellBorderBrush = (global::Microsoft.UI.Xaml.Media.Brush) Value;
        }
        private object get_251_SfGridBase_FrozenColumnsCount(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.FrozenColumnsCount;
        }
        private void set_251_SfGridBase_FrozenColumnsCount(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.FrozenColumnsCount = (int) Value;
        }
        private object get_252_SfGridBase_GridLinesVisibility(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.GridLinesVisibility;
        }
        private void set_252_SfGridBase_GridLinesVisibility(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.GridLinesVisibility = (global::Syncfusion.UI.Xaml.Grids.GridLinesVisibility) Value;
        }
        private object get_253_SfGridBase_HeaderLinesVisibility(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.HeaderLinesVisibility;
        }
        private void set_253_SfGridBase_HeaderLinesVisibility(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.HeaderLinesVisibility = (global::Syncfusion.UI.Xaml.Grids.GridLinesVisibility) Value;
        }
        private object get_254_SfGridBase_RowHeaderWidth(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.RowHeaderWidth;
        }
        private void set_254_SfGridBase_RowHeaderWidth(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.RowHeaderWidth = (double) Value;
        }
        private object get_255_SfGridBase_HeaderRowHeight(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.HeaderRowHeight;
        }
        private void set_255_SfGridBase_HeaderRowHeight(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.HeaderRowHeight = (double) Value;
        }
        private object get_256_SfGridBase_RowHeight(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.RowHeight;
        }
        private void set_256_SfGridBase_RowHeight(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.RowHeight = (double) Value;
        }
        private object get_257_SfGridBase_AllowDraggingColumns(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.AllowDraggingColumns;
        }
        private void set_257_SfGridBase_AllowDraggingColumns(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.AllowDraggingColumns = (bool) Value;
        }
        private object get_258_SfGridBase_AllowResizingHiddenColumns(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.AllowResizingHiddenColumns;
        }
        private void set_258_SfGridBase_AllowResizingHiddenColumns(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.AllowResizingHiddenColumns = (bool) Value;
        }
        private object get_259_SfGridBase_AutoGenerateColumnsForCustomType(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.AutoGenerateColumnsForCustomType;
        }
        private void set_259_SfGridBase_AutoGenerateColumnsForCustomType(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.AutoGenerateColumnsForCustomType = (bool) Value;
        }
        private object get_260_SfGridBase_AutoGenerateColumnsModeForCustomType(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.AutoGenerateColumnsModeForCustomType;
        }
        private void set_260_SfGridBase_AutoGenerateColumnsModeForCustomType(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.AutoGenerateColumnsModeForCustomType = (global::Syncfusion.UI.Xaml.Grids.AutoGenerateColumnsModeForCustomType) Value;
        }
        private object get_261_SfGridBase_CellTemplateSelector(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.CellTemplateSelector;
        }
        private void set_261_SfGridBase_CellTemplateSelector(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.CellTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector) Value;
        }
        private object get_262_SfGridBase_AutoGenerateColumnsMode(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.AutoGenerateColumnsMode;
        }
        private void set_262_SfGridBase_AutoGenerateColumnsMode(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.AutoGenerateColumnsMode = (global::Syncfusion.UI.Xaml.Grids.AutoGenerateColumnsMode) Value;
        }
        private object get_263_SfGridBase_SortClickAction(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.SortClickAction;
        }
        private void set_263_SfGridBase_SortClickAction(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.SortClickAction = (global::Syncfusion.UI.Xaml.Grids.SortClickAction) Value;
        }
        private object get_264_SfGridBase_AllowTriStateSorting(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.AllowTriStateSorting;
        }
        private void set_264_SfGridBase_AllowTriStateSorting(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.AllowTriStateSorting = (bool) Value;
        }
        private object get_265_SfGridBase_HeaderContextFlyout(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.HeaderContextFlyout;
        }
        private void set_265_SfGridBase_HeaderContextFlyout(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.HeaderContextFlyout = (global::Microsoft.UI.Xaml.Controls.MenuFlyout) Value;
        }
        private object get_266_SfGridBase_RecordContextFlyout(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.RecordContextFlyout;
        }
        private void set_266_SfGridBase_RecordContextFlyout(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.RecordContextFlyout = (global::Microsoft.UI.Xaml.Controls.MenuFlyout) Value;
        }
        private object get_267_SfGridBase_ShowSortNumbers(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.ShowSortNumbers;
        }
        private void set_267_SfGridBase_ShowSortNumbers(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.ShowSortNumbers = (bool) Value;
        }
        private object get_268_SfGridBase_SelectedIndex(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.SelectedIndex;
        }
        private void set_268_SfGridBase_SelectedIndex(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.SelectedIndex = (int) Value;
        }
        private object get_269_SfGridBase_SelectedItems(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return (global::System.Collections.ObjectModel.ObservableCollection<object>) that.SelectedItems;
        }
        private void set_269_SfGridBase_SelectedItems(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<object>) Value;
        }
        private object get_270_SfGridBase_SortColumnDescriptions(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.SortColumnDescriptions;
        }
        private void set_270_SfGridBase_SortColumnDescriptions(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.SortColumnDescriptions = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescriptions) Value;
        }
        private object get_271_SortColumnDescription_ColumnName(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)instance;
            return that.ColumnName;
        }
        private void set_271_SortColumnDescription_ColumnName(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)instance;
            that.ColumnName = (string) Value;
        }
        private object get_272_SortColumnDescription_SortDirection(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)instance;
            return that.SortDirection;
        }
        private void set_272_SortColumnDescription_SortDirection(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)instance;
            that.SortDirection = (global::Syncfusion.UI.Xaml.Data.SortDirection) Value;
        }
        private object get_273_SfGridBase_PasteOption(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.PasteOption;
        }
        private void set_273_SfGridBase_PasteOption(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.PasteOption = (global::Syncfusion.UI.Xaml.Grids.GridPasteOptions) Value;
        }
        private object get_274_SfGridBase_CopyOption(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.CopyOption;
        }
        private void set_274_SfGridBase_CopyOption(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.CopyOption = (global::Syncfusion.UI.Xaml.Grids.GridCopyOptions) Value;
        }
        private object get_275_SfGridBase_ShowToolTip(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            return that.ShowToolTip;
        }
        private void set_275_SfGridBase_ShowToolTip(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.Grids.SfGridBase)instance;
            that.ShowToolTip = (bool) Value;
        }
        private object get_276_GridTextColumn_IsSpellCheckEnabled(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn)instance;
            return that.IsSpellCheckEnabled;
        }
        private void set_276_GridTextColumn_IsSpellCheckEnabled(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn)instance;
            that.IsSpellCheckEnabled = (bool) Value;
        }
        private object get_277_GridTextColumnBase_TextTrimming(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)instance;
            return that.TextTrimming;
        }
        private void set_277_GridTextColumnBase_TextTrimming(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)instance;
            that.TextTrimming = (global::Microsoft.UI.Xaml.TextTrimming) Value;
        }
        private object get_278_GridTextColumnBase_TextWrapping(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)instance;
            return that.TextWrapping;
        }
        private void set_278_GridTextColumnBase_TextWrapping(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridTextColumnBase)instance;
            that.TextWrapping = (global::Microsoft.UI.Xaml.TextWrapping) Value;
        }
        private object get_279_GridCheckBoxColumn_HorizontalAlignment(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn)instance;
            return that.HorizontalAlignment;
        }
        private void set_279_GridCheckBoxColumn_HorizontalAlignment(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn)instance;
            that.HorizontalAlignment = (global::Microsoft.UI.Xaml.HorizontalAlignment) Value;
        }
        private object get_280_GridCheckBoxColumn_IsThreeState(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn)instance;
            return that.IsThreeState;
        }
        private void set_280_GridCheckBoxColumn_IsThreeState(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridCheckBoxColumn)instance;
            that.IsThreeState = (bool) Value;
        }
        private object get_281_GridRowChangesColumn_KeyName(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.GridRowChangesColumn)instance;
            return that.KeyName;
        }
        private void set_281_GridRowChangesColumn_KeyName(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.GridRowChangesColumn)instance;
            that.KeyName = (string) Value;
        }
    }
}
