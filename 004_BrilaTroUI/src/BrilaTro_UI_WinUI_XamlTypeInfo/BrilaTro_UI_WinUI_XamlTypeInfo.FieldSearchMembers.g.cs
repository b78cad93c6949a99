#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    internal partial class XamlTypeInfoProvider
    {
        private void set_1790_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }

        private object get_1791_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_1791_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.DisableBladeView = (bool)Value;
        }

        private object get_1792_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_1792_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.BladeViewColumn = (int?)Value;
        }

        private object get_1793_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_1793_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.BladeViewRow = (int?)Value;
        }

        private object get_1794_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_1794_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.BladeViewStyle = (string)Value;
        }

        private object get_1795_TreeGridNumericColumn_AllowNull(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            return that.AllowNull;
        }
        private void set_1795_TreeGridNumericColumn_AllowNull(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            that.AllowNull = (bool)Value;
        }

        private object get_1796_TreeGridNumericColumn_DisplayNumberFormat(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            return that.DisplayNumberFormat;
        }
        private void set_1796_TreeGridNumericColumn_DisplayNumberFormat(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            that.DisplayNumberFormat = (string)Value;
        }

        private object get_1797_TreeGridNumericColumn_MaxValue(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            return that.MaxValue;
        }
        private void set_1797_TreeGridNumericColumn_MaxValue(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            that.MaxValue = (double)Value;
        }

        private object get_1798_TreeGridNumericColumn_MinValue(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            return that.MinValue;
        }
        private void set_1798_TreeGridNumericColumn_MinValue(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            that.MinValue = (double)Value;
        }

        private object get_1799_TreeGridNumericColumn_NumberFormatter(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            return that.NumberFormatter;
        }
        private void set_1799_TreeGridNumericColumn_NumberFormatter(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            that.NumberFormatter = (global::Windows.Globalization.NumberFormatting.INumberFormatter)Value;
        }

        private object get_1800_TreeGridNumericColumn_PlaceholderText(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            return that.PlaceholderText;
        }
        private void set_1800_TreeGridNumericColumn_PlaceholderText(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            that.PlaceholderText = (string)Value;
        }

        private object get_1801_TreeGridNumericColumn_UpDownPlacementMode(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            return that.UpDownPlacementMode;
        }
        private void set_1801_TreeGridNumericColumn_UpDownPlacementMode(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn)instance;
            that.UpDownPlacementMode = (global::Syncfusion.UI.Xaml.Editors.NumberBoxUpDownPlacementMode)Value;
        }

        private object get_1802_ProgressRing_IsActive(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.IsActive;
        }
        private void set_1802_ProgressRing_IsActive(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.IsActive = (bool)Value;
        }

        private object get_1803_ProgressRing_IsIndeterminate(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.IsIndeterminate;
        }
        private void set_1803_ProgressRing_IsIndeterminate(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.IsIndeterminate = (bool)Value;
        }

        private object get_1804_ProgressRing_Maximum(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.Maximum;
        }
        private void set_1804_ProgressRing_Maximum(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.Maximum = (double)Value;
        }

        private object get_1805_ProgressRing_Minimum(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.Minimum;
        }
        private void set_1805_ProgressRing_Minimum(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.Minimum = (double)Value;
        }

        private object get_1806_ProgressRing_TemplateSettings(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.TemplateSettings;
        }

        private object get_1807_ProgressRing_Value(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.Value;
        }
        private void set_1807_ProgressRing_Value(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.Value = (double)Value;
        }

        private object get_1808_SearchControl_BusyIndicatorPosition(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.BusyIndicatorPosition;
        }
        private void set_1808_SearchControl_BusyIndicatorPosition(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.BusyIndicatorPosition = (global::BrilaTro.Common.Controls.IndicatorPosition)Value;
        }

        private object get_1809_SearchControl_ChildPropertyName(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.ChildPropertyName;
        }
        private void set_1809_SearchControl_ChildPropertyName(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.ChildPropertyName = (string)Value;
        }

        private object get_1810_SearchControl_Data(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.Data;
        }
        private void set_1810_SearchControl_Data(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.Data = (global::System.Collections.Generic.IEnumerable<global::BrilaTro.UI.Models.FieldInfoHierarchy>)Value;
        }

        private object get_1811_SearchControl_FilteredData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.FilteredData;
        }
        private void set_1811_SearchControl_FilteredData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.FilteredData = (global::System.Collections.Generic.IEnumerable<global::BrilaTro.UI.Models.FieldInfoHierarchy>)Value;
        }

        private object get_1812_SearchControl_IsBusyIndicatorFixedWidth(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.IsBusyIndicatorFixedWidth;
        }
        private void set_1812_SearchControl_IsBusyIndicatorFixedWidth(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.IsBusyIndicatorFixedWidth = (bool)Value;
        }

        private object get_1813_SearchControl_PlaceHolderText(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.PlaceHolderText;
        }
        private void set_1813_SearchControl_PlaceHolderText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.PlaceHolderText = (string)Value;
        }

        private object get_1814_SearchControl_SearchLocalRecursively(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.SearchLocalRecursively;
        }
        private void set_1814_SearchControl_SearchLocalRecursively(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.SearchLocalRecursively = (bool)Value;
        }

        private object get_1815_SearchControl_ShowResultsDropdown(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.ShowResultsDropdown;
        }
        private void set_1815_SearchControl_ShowResultsDropdown(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.ShowResultsDropdown = (bool)Value;
        }

        private object get_1816_SearchControl_SearchFields(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.SearchFields;
        }
        private void set_1816_SearchControl_SearchFields(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.SearchFields = (global::System.Collections.Generic.List<string>)Value;
        }

        private object get_1817_SearchControl_ExternalSearch(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.ExternalSearch;
        }
        private void set_1817_SearchControl_ExternalSearch(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.ExternalSearch = (global::System.Action<string>)Value;
        }

        private object get_1818_SearchControl_NavigationParameter(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.NavigationParameter;
        }
        private void set_1818_SearchControl_NavigationParameter(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.NavigationParameter = Value;
        }

        private object get_1819_SearchControl_FoundData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.FoundData;
        }
        private void set_1819_SearchControl_FoundData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.FoundData = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy>>)Value;
        }

        private object get_1820_SearchResult_Reference(object instance)
        {
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.Reference;
        }
        private void set_1820_SearchResult_Reference(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.Reference = (global::BrilaTro.UI.Models.FieldInfoHierarchy)Value;
        }

        private object get_1821_SearchResult_ResultData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.ResultData;
        }
        private void set_1821_SearchResult_ResultData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.ResultData = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.SearchResultItem>)Value;
        }

        private object get_1822_SearchControl_DisplayField(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.DisplayField;
        }
        private void set_1822_SearchControl_DisplayField(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.DisplayField = (string)Value;
        }

        private object get_1823_SearchControl_DisplayFields(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.DisplayFields;
        }
        private void set_1823_SearchControl_DisplayFields(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.DisplayFields = (global::System.Collections.Generic.List<string>)Value;
        }

        private object get_1824_SearchControl_FilteredDataKeyField(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.FilteredDataKeyField;
        }
        private void set_1824_SearchControl_FilteredDataKeyField(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.FilteredDataKeyField = (string)Value;
        }

        private object get_1825_SearchControl_SearchBoxWidth(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.SearchBoxWidth;
        }
        private void set_1825_SearchControl_SearchBoxWidth(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.SearchBoxWidth = (double)Value;
        }

        private object get_1826_SearchControl_SearchLocalData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.SearchLocalData;
        }
        private void set_1826_SearchControl_SearchLocalData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.SearchLocalData = (bool)Value;
        }

        private object get_1827_SearchControl_ItemTemplate(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.ItemTemplate;
        }
        private void set_1827_SearchControl_ItemTemplate(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.ItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }

        private object get_1828_SearchControl_Exclusions(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return (global::System.Collections.Generic.List<object>)that.Exclusions;
        }
        private void set_1828_SearchControl_Exclusions(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.Exclusions = (global::System.Collections.Generic.List<object>)Value;
        }

        private object get_1829_SearchControl_ExclusionKeyField(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.ExclusionKeyField;
        }
        private void set_1829_SearchControl_ExclusionKeyField(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.ExclusionKeyField = (string)Value;
        }

        private object get_1830_SearchControl_SearchDelay(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.SearchDelay;
        }
        private void set_1830_SearchControl_SearchDelay(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.SearchDelay = (int)Value;
        }

        private object get_1831_SearchControl_FocusOnLoad(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.FocusOnLoad;
        }
        private void set_1831_SearchControl_FocusOnLoad(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.FocusOnLoad = (bool)Value;
        }

        private object get_1832_SearchControl_IsSuggestionListOpen(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.IsSuggestionListOpen;
        }
        private void set_1832_SearchControl_IsSuggestionListOpen(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.IsSuggestionListOpen = (bool)Value;
        }

        private object get_1833_SearchControl_IsSuggestionListOpenOnFocus(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.IsSuggestionListOpenOnFocus;
        }
        private void set_1833_SearchControl_IsSuggestionListOpenOnFocus(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.IsSuggestionListOpenOnFocus = (bool)Value;
        }

        private object get_1834_SearchControl_AutoSuggestBoxStyle(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.AutoSuggestBoxStyle;
        }
        private void set_1834_SearchControl_AutoSuggestBoxStyle(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.AutoSuggestBoxStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        private object get_1835_SearchControl_EnableExternalSearch(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.EnableExternalSearch;
        }
        private void set_1835_SearchControl_EnableExternalSearch(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.EnableExternalSearch = (bool)Value;
        }
    }
}
