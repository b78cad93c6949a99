#pragma warning disable 1591

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private object get_282_GridRowChangesColumn_SelectionForeground(object instance)
        {
            global::BrilaTro.Common.Controls.GridRowChangesColumn that = (global::BrilaTro.Common.Controls.GridRowChangesColumn)instance;
            return that.SelectionForeground;
        }
        private void set_282_GridRowChangesColumn_SelectionForeground(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.GridRowChangesColumn that = (global::BrilaTro.Common.Controls.GridRowChangesColumn)instance;
            that.SelectionForeground = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }
        private object get_283_GridRowChangesColumn_HideDeleteButton(object instance)
        {
            global::BrilaTro.Common.Controls.GridRowChangesColumn that = (global::BrilaTro.Common.Controls.GridRowChangesColumn)instance;
            return that.HideDeleteButton;
        }
        private void set_283_GridRowChangesColumn_HideDeleteButton(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.GridRowChangesColumn that = (global::BrilaTro.Common.Controls.GridRowChangesColumn)instance;
            that.HideDeleteButton = (bool)Value;
        }
        private object get_284_GridTemplateColumn_HorizontalAlignment(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn that = (global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance;
            return that.HorizontalAlignment;
        }
        private void set_284_GridTemplateColumn_HorizontalAlignment(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn that = (global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance;
            that.HorizontalAlignment = (global::Microsoft.UI.Xaml.HorizontalAlignment)Value;
        }
        private object get_285_GridTemplateColumn_EditTemplate(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn that = (global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance;
            return that.EditTemplate;
        }
        private void set_285_GridTemplateColumn_EditTemplate(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn that = (global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance;
            that.EditTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_286_GridTemplateColumn_EditTemplateSelector(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn that = (global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance;
            return that.EditTemplateSelector;
        }
        private void set_286_GridTemplateColumn_EditTemplateSelector(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn that = (global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn)instance;
            that.EditTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private object get_287_DictionaryBoolControl_DeleteCommand(object instance)
        {
            global::BrilaTro.Common.Controls.DictionaryBoolControl that = (global::BrilaTro.Common.Controls.DictionaryBoolControl)instance;
            return that.DeleteCommand;
        }
        private object get_288_DictionaryBoolControl_Dictionary(object instance)
        {
            global::BrilaTro.Common.Controls.DictionaryBoolControl that = (global::BrilaTro.Common.Controls.DictionaryBoolControl)instance;
            return that.Dictionary;
        }
        private void set_288_DictionaryBoolControl_Dictionary(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DictionaryBoolControl that = (global::BrilaTro.Common.Controls.DictionaryBoolControl)instance;
            that.Dictionary = (global::System.Collections.Generic.Dictionary<string, bool?>)Value;
        }
        private object get_289_Nullable_HasValue(object instance)
        {
            return ((bool?)instance).HasValue;
        }
        private object get_290_Nullable_Value(object instance)
        {
            return ((bool?)instance).Value;
        }
        private object get_291_DictionaryBoolControl_Data(object instance)
        {
            global::BrilaTro.Common.Controls.DictionaryBoolControl that = (global::BrilaTro.Common.Controls.DictionaryBoolControl)instance;
            return that.Data;
        }
        private void set_291_DictionaryBoolControl_Data(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DictionaryBoolControl that = (global::BrilaTro.Common.Controls.DictionaryBoolControl)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.EditableDictionaryBoolType>)Value;
        }
        private object get_292_EditableDictionaryBoolType_Key(object instance)
        {
            global::BrilaTro.Common.Controls.EditableDictionaryBoolType that = (global::BrilaTro.Common.Controls.EditableDictionaryBoolType)instance;
            return that.Key;
        }
        private void set_292_EditableDictionaryBoolType_Key(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EditableDictionaryBoolType that = (global::BrilaTro.Common.Controls.EditableDictionaryBoolType)instance;
            that.Key = (string)Value;
        }
        private object get_293_EditableDictionaryBoolType_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EditableDictionaryBoolType that = (global::BrilaTro.Common.Controls.EditableDictionaryBoolType)instance;
            return that.Value;
        }
        private void set_293_EditableDictionaryBoolType_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EditableDictionaryBoolType that = (global::BrilaTro.Common.Controls.EditableDictionaryBoolType)instance;
            that.Value = (bool?)Value;
        }
        private object get_294_BindableBaseUX_UX(object instance)
        {
            global::DorsaFen.BindableBaseUX that = (global::DorsaFen.BindableBaseUX)instance;
            return that.UX;
        }
        private void set_294_BindableBaseUX_UX(object instance, object Value)
        {
            global::DorsaFen.BindableBaseUX that = (global::DorsaFen.BindableBaseUX)instance;
            that.UX = (global::DorsaFen.UXProperties)Value;
        }
        private object get_295_BindableBase_EditableValueState(object instance)
        {
            global::DorsaFen.BindableBase that = (global::DorsaFen.BindableBase)instance;
            return that.EditableValueState;
        }
        private void set_295_BindableBase_EditableValueState(object instance, object Value)
        {
            global::DorsaFen.BindableBase that = (global::DorsaFen.BindableBase)instance;
            that.EditableValueState = (global::DorsaFen.EditableState)Value;
        }
        private object get_296_ObservableValidator_HasErrors(object instance)
        {
            global::DorsaFen.ObservableValidator that = (global::DorsaFen.ObservableValidator)instance;
            return that.HasErrors;
        }
        private object get_297_DictionaryBoolControl_SelectedItem(object instance)
        {
            global::BrilaTro.Common.Controls.DictionaryBoolControl that = (global::BrilaTro.Common.Controls.DictionaryBoolControl)instance;
            return that.SelectedItem;
        }
        private void set_297_DictionaryBoolControl_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DictionaryBoolControl that = (global::BrilaTro.Common.Controls.DictionaryBoolControl)instance;
            that.SelectedItem = (global::BrilaTro.Common.Controls.EditableDictionaryBoolType)Value;
        }
        private object get_298_DictionaryControl_DeleteCommand(object instance)
        {
            global::BrilaTro.Common.Controls.DictionaryControl that = (global::BrilaTro.Common.Controls.DictionaryControl)instance;
            return that.DeleteCommand;
        }
        private object get_299_DictionaryControl_KeyLabel(object instance)
        {
            global::BrilaTro.Common.Controls.DictionaryControl that = (global::BrilaTro.Common.Controls.DictionaryControl)instance;
            return that.KeyLabel;
        }
        private void set_299_DictionaryControl_KeyLabel(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DictionaryControl that = (global::BrilaTro.Common.Controls.DictionaryControl)instance;
            that.KeyLabel = (string)Value;
        }
        private object get_300_DictionaryControl_ValueLabel(object instance)
        {
            global::BrilaTro.Common.Controls.DictionaryControl that = (global::BrilaTro.Common.Controls.DictionaryControl)instance;
            return that.ValueLabel;
        }
        private void set_300_DictionaryControl_ValueLabel(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DictionaryControl that = (global::BrilaTro.Common.Controls.DictionaryControl)instance;
            that.ValueLabel = (string)Value;
        }
        private object get_301_DictionaryControl_Dictionary(object instance)
        {
            global::BrilaTro.Common.Controls.DictionaryControl that = (global::BrilaTro.Common.Controls.DictionaryControl)instance;
            return that.Dictionary;
        }
        private void set_301_DictionaryControl_Dictionary(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DictionaryControl that = (global::BrilaTro.Common.Controls.DictionaryControl)instance;
            that.Dictionary = (global::System.Collections.Generic.Dictionary<string, string>)Value;
        }
        private object get_302_DictionaryControl_Data(object instance)
        {
            global::BrilaTro.Common.Controls.DictionaryControl that = (global::BrilaTro.Common.Controls.DictionaryControl)instance;
            return that.Data;
        }
        private void set_302_DictionaryControl_Data(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DictionaryControl that = (global::BrilaTro.Common.Controls.DictionaryControl)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.EditableDictionaryType>)Value;
        }
        private object get_303_EditableDictionaryType_IdKey(object instance)
        {
            global::BrilaTro.Common.Controls.EditableDictionaryType that = (global::BrilaTro.Common.Controls.EditableDictionaryType)instance;
            return that.IdKey;
        }
        private void set_303_EditableDictionaryType_IdKey(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EditableDictionaryType that = (global::BrilaTro.Common.Controls.EditableDictionaryType)instance;
            that.IdKey = (string)Value;
        }
        private object get_304_EditableDictionaryType_Key(object instance)
        {
            global::BrilaTro.Common.Controls.EditableDictionaryType that = (global::BrilaTro.Common.Controls.EditableDictionaryType)instance;
            return that.Key;
        }
        private void set_304_EditableDictionaryType_Key(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EditableDictionaryType that = (global::BrilaTro.Common.Controls.EditableDictionaryType)instance;
            that.Key = (string)Value;
        }
        private object get_305_EditableDictionaryType_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EditableDictionaryType that = (global::BrilaTro.Common.Controls.EditableDictionaryType)instance;
            return that.Value;
        }
        private void set_305_EditableDictionaryType_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EditableDictionaryType that = (global::BrilaTro.Common.Controls.EditableDictionaryType)instance;
            that.Value = (string)Value;
        }
        private object get_306_DictionaryControl_SelectedItem(object instance)
        {
            global::BrilaTro.Common.Controls.DictionaryControl that = (global::BrilaTro.Common.Controls.DictionaryControl)instance;
            return that.SelectedItem;
        }
        private void set_306_DictionaryControl_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DictionaryControl that = (global::BrilaTro.Common.Controls.DictionaryControl)instance;
            that.SelectedItem = (global::BrilaTro.Common.Controls.EditableDictionaryType)Value;
        }
        private object get_307_SearchControl_BusyIndicatorPosition(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.BusyIndicatorPosition;
        }
        private void set_307_SearchControl_BusyIndicatorPosition(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.BusyIndicatorPosition = (global::BrilaTro.Common.Controls.IndicatorPosition)Value;
        }
        private object get_308_SearchControl_Data(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.Data;
        }
        private void set_308_SearchControl_Data(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.Data = (global::System.Collections.Generic.IEnumerable<string>)Value;
        }
        private object get_309_SearchControl_FilteredData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.FilteredData;
        }
        private void set_309_SearchControl_FilteredData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.FilteredData = (global::System.Collections.Generic.IEnumerable<string>)Value;
        }
        private object get_310_SearchControl_FocusOnLoad(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.FocusOnLoad;
        }
        private void set_310_SearchControl_FocusOnLoad(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.FocusOnLoad = (bool)Value;
        }
        private object get_311_SearchControl_IsBusyIndicatorFixedWidth(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.IsBusyIndicatorFixedWidth;
        }
        private void set_311_SearchControl_IsBusyIndicatorFixedWidth(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.IsBusyIndicatorFixedWidth = (bool)Value;
        }
        private object get_312_SearchControl_PlaceHolderText(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.PlaceHolderText;
        }
        private void set_312_SearchControl_PlaceHolderText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.PlaceHolderText = (string)Value;
        }
        private object get_313_SearchControl_SearchBoxWidth(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.SearchBoxWidth;
        }
        private void set_313_SearchControl_SearchBoxWidth(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.SearchBoxWidth = (double)Value;
        }
        private object get_314_SearchControl_ShowResultsDropdown(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.ShowResultsDropdown;
        }
        private void set_314_SearchControl_ShowResultsDropdown(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.ShowResultsDropdown = (bool)Value;
        }
        private object get_315_SearchControl_ExternalSearch(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.ExternalSearch;
        }
        private void set_315_SearchControl_ExternalSearch(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.ExternalSearch = (global::System.Action<string>)Value;
        }
        private object get_316_SearchControl_NavigationParameter(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.NavigationParameter;
        }
        private void set_316_SearchControl_NavigationParameter(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.NavigationParameter = Value;
        }
        private object get_317_SearchControl_FoundData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.FoundData;
        }
        private void set_317_SearchControl_FoundData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.FoundData = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<string>>)Value;
        }
        private object get_318_SearchResult_Reference(object instance)
        {
            global::BrilaTro.Common.Controls.SearchResult<string> that = (global::BrilaTro.Common.Controls.SearchResult<string>)instance;
            return that.Reference;
        }
        private void set_318_SearchResult_Reference(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchResult<string> that = (global::BrilaTro.Common.Controls.SearchResult<string>)instance;
            that.Reference = (string)Value;
        }
        private object get_319_SearchResult_ResultData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchResult<string> that = (global::BrilaTro.Common.Controls.SearchResult<string>)instance;
            return that.ResultData;
        }
        private void set_319_SearchResult_ResultData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchResult<string> that = (global::BrilaTro.Common.Controls.SearchResult<string>)instance;
            that.ResultData = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.SearchResultItem>)Value;
        }
        private object get_320_SearchResultItem_Key(object instance)
        {
            global::BrilaTro.Common.Controls.SearchResultItem that = (global::BrilaTro.Common.Controls.SearchResultItem)instance;
            return that.Key;
        }
        private void set_320_SearchResultItem_Key(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchResultItem that = (global::BrilaTro.Common.Controls.SearchResultItem)instance;
            that.Key = (string)Value;
        }
        private object get_321_SearchResultItem_Value(object instance)
        {
            global::BrilaTro.Common.Controls.SearchResultItem that = (global::BrilaTro.Common.Controls.SearchResultItem)instance;
            return that.Value;
        }
        private void set_321_SearchResultItem_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchResultItem that = (global::BrilaTro.Common.Controls.SearchResultItem)instance;
            that.Value = (string)Value;
        }
        private object get_322_SearchResultItem_Checked(object instance)
        {
            global::BrilaTro.Common.Controls.SearchResultItem that = (global::BrilaTro.Common.Controls.SearchResultItem)instance;
            return that.Checked;
        }
        private void set_322_SearchResultItem_Checked(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchResultItem that = (global::BrilaTro.Common.Controls.SearchResultItem)instance;
            that.Checked = (bool)Value;
        }
        private object get_323_SearchControl_SearchFields(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.SearchFields;
        }
        private void set_323_SearchControl_SearchFields(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.SearchFields = (global::System.Collections.Generic.List<string>)Value;
        }
        private object get_324_SearchControl_DisplayField(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.DisplayField;
        }
        private void set_324_SearchControl_DisplayField(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.DisplayField = (string)Value;
        }
        private object get_325_SearchControl_DisplayFields(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.DisplayFields;
        }
        private void set_325_SearchControl_DisplayFields(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.DisplayFields = (global::System.Collections.Generic.List<string>)Value;
        }
        private object get_326_SearchControl_FilteredDataKeyField(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.FilteredDataKeyField;
        }
        private void set_326_SearchControl_FilteredDataKeyField(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.FilteredDataKeyField = (string)Value;
        }
        private object get_327_SearchControl_SearchLocalData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.SearchLocalData;
        }
        private void set_327_SearchControl_SearchLocalData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.SearchLocalData = (bool)Value;
        }
        private object get_328_SearchControl_ItemTemplate(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.ItemTemplate;
        }
        private void set_328_SearchControl_ItemTemplate(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.ItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_329_SearchControl_Exclusions(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.Exclusions;
        }
        private void set_329_SearchControl_Exclusions(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.Exclusions = (global::System.Collections.Generic.List<object>)Value;
        }
        private object get_330_SearchControl_ExclusionKeyField(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.ExclusionKeyField;
        }
        private void set_330_SearchControl_ExclusionKeyField(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.ExclusionKeyField = (string)Value;
        }
        private object get_331_SearchControl_ChildPropertyName(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.ChildPropertyName;
        }
        private void set_331_SearchControl_ChildPropertyName(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.ChildPropertyName = (string)Value;
        }
        private object get_332_SearchControl_SearchLocalRecursively(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.SearchLocalRecursively;
        }
        private void set_332_SearchControl_SearchLocalRecursively(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.SearchLocalRecursively = (bool)Value;
        }
        private object get_333_SearchControl_SearchDelay(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.SearchDelay;
        }
        private void set_333_SearchControl_SearchDelay(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.SearchDelay = (int)Value;
        }
        private object get_334_SearchControl_IsSuggestionListOpen(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.IsSuggestionListOpen;
        }
        private void set_334_SearchControl_IsSuggestionListOpen(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.IsSuggestionListOpen = (bool)Value;
        }
        private object get_335_SearchControl_IsSuggestionListOpenOnFocus(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.IsSuggestionListOpenOnFocus;
        }
        private void set_335_SearchControl_IsSuggestionListOpenOnFocus(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.IsSuggestionListOpenOnFocus = (bool)Value;
        }
        private object get_336_SearchControl_AutoSuggestBoxStyle(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.AutoSuggestBoxStyle;
        }
        private void set_336_SearchControl_AutoSuggestBoxStyle(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.AutoSuggestBoxStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_337_SearchControl_EnableExternalSearch(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.EnableExternalSearch;
        }
        private void set_337_SearchControl_EnableExternalSearch(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.EnableExternalSearch = (bool)Value;
        }
        private object get_338_SearchControl_SearchText(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.SearchText;
        }
        private void set_338_SearchControl_SearchText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.SearchText = (string)Value;
        }
        private object get_339_SearchControl_TooltipText(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            return that.TooltipText;
        }
        private void set_339_SearchControl_TooltipText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<string> that = (global::BrilaTro.Common.Controls.SearchControl<string>)instance;
            that.TooltipText = (string)Value;
        }
        private object get_340_DisplayActionSheet_PrimaryButtonText(object instance)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            return that.PrimaryButtonText;
        }
        private object get_341_DisplayActionSheet_SecondaryButtonText(object instance)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            return that.SecondaryButtonText;
        }
        private object get_342_DisplayActionSheet_SortCommand(object instance)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            return that.SortCommand;
        }
        private object get_343_DisplayActionSheet_SortDirection(object instance)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            return that.SortDirection;
        }
        private void set_343_DisplayActionSheet_SortDirection(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            that.SortDirection = (global::BrilaTro.API.SortDirection)Value;
        }
        private object get_344_DisplayActionSheet_Data(object instance)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            return that.Data;
        }
        private void set_344_DisplayActionSheet_Data(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<string>)Value;
        }
        private object get_345_DisplayActionSheet_VisibleData(object instance)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            return that.VisibleData;
        }
        private void set_345_DisplayActionSheet_VisibleData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            that.VisibleData = (global::System.Collections.ObjectModel.ObservableCollection<string>)Value;
        }
        private object get_346_DisplayActionSheet_SelectedItem(object instance)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            return that.SelectedItem;
        }
        private void set_346_DisplayActionSheet_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            that.SelectedItem = (string)Value;
        }
        private object get_347_DisplayActionSheet_EnableSearch(object instance)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            return that.EnableSearch;
        }
        private void set_347_DisplayActionSheet_EnableSearch(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            that.EnableSearch = (bool)Value;
        }
        private object get_348_DisplayActionSheet_SortState(object instance)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            return that.SortState;
        }
        private void set_348_DisplayActionSheet_SortState(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DisplayActionSheet that = (global::BrilaTro.Common.Controls.DisplayActionSheet)instance;
            that.SortState = (global::SortIconState)Value;
        }
        private object get_349_SearchControl_BusyIndicatorPosition(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<object> that = (global::BrilaTro.Common.Controls.SearchControl<object>)instance;
            return that.BusyIndicatorPosition;
        }
        private void set_349_SearchControl_BusyIndicatorPosition(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<object> that = (global::BrilaTro.Common.Controls.SearchControl<object>)instance;
            that.BusyIndicatorPosition = (global::BrilaTro.Common.Controls.IndicatorPosition)Value;
        }
        private object get_350_SearchControl_Data(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<object> that = (global::BrilaTro.Common.Controls.SearchControl<object>)instance;
            return that.Data;
        }
    }
}



#pragma warning restore 1591
