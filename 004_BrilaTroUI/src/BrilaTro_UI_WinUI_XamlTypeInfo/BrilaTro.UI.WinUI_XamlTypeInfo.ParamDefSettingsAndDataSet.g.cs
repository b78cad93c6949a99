#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        //CoreContentView<ViewModels.ParamDefSettingsViewModel, BaseParamDefNavigation>.IsNewWindow
        private object get_2320_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_2320_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.IsNewWindow = (global::System.Boolean)Value;
        }
        private object get_2321_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.IsPopup;
        }
        private void set_2321_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.IsPopup = (global::System.Boolean)Value;
        }
        private object get_2322_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.IsBlade;
        }
        private void set_2322_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.IsBlade = (global::System.Boolean)Value;
        }
        private object get_2323_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_2323_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.IsSimpleView = (global::System.Boolean)Value;
        }
        private object get_2324_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.VM;
        }
        private void set_2324_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel)Value;
        }
        private object get_2325_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_2325_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_2326_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_2326_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.AutoProgress = (global::System.Boolean)Value;
        }
        private object get_2327_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.BladeItems;
        }
        private void set_2327_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_2328_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_2328_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.DisableBladeView = (global::System.Boolean)Value;
        }
        private object get_2329_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_2329_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_2330_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_2330_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_2331_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_2331_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>)instance;
            that.BladeViewStyle = (global::System.String)Value;
        }
        //StringObservableListControl.Source
        private object get_2332_StringObservableListControl_Source(object instance)
        {
            global::BrilaTro.Common.Controls.StringObservableListControl that = (global::BrilaTro.Common.Controls.StringObservableListControl)instance;
            return that.Source;
        }
        private void set_2332_StringObservableListControl_Source(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.StringObservableListControl that = (global::BrilaTro.Common.Controls.StringObservableListControl)instance;
            that.Source = (global::System.Collections.ObjectModel.ObservableCollection<global::System.String>)Value;
        }
        //StringObservableListControl.DeleteCommand
        private object get_2333_StringObservableListControl_DeleteCommand(object instance)
        {
            global::BrilaTro.Common.Controls.StringObservableListControl that = (global::BrilaTro.Common.Controls.StringObservableListControl)instance;
            return that.DeleteCommand;
        }
        //StringObservableListControl.Data
        private object get_2334_StringObservableListControl_Data(object instance)
        {
            global::BrilaTro.Common.Controls.StringObservableListControl that = (global::BrilaTro.Common.Controls.StringObservableListControl)instance;
            return that.Data;
        }
        private void set_2334_StringObservableListControl_Data(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.StringObservableListControl that = (global::BrilaTro.Common.Controls.StringObservableListControl)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.EditableStringType>)Value;
        }
        //EditableStringType.IdValue
        private object get_2335_EditableStringType_IdValue(object instance)
        {
            global::BrilaTro.Common.Controls.EditableStringType that = (global::BrilaTro.Common.Controls.EditableStringType)instance;
            return that.IdValue;
        }
        private void set_2335_EditableStringType_IdValue(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EditableStringType that = (global::BrilaTro.Common.Controls.EditableStringType)instance;
            that.IdValue = (global::System.String)Value;
        }
        //EditableStringType.Value
        private object get_2336_EditableStringType_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EditableStringType that = (global::BrilaTro.Common.Controls.EditableStringType)instance;
            return that.Value;
        }
        private void set_2336_EditableStringType_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EditableStringType that = (global::BrilaTro.Common.Controls.EditableStringType)instance;
            that.Value = (global::System.String)Value;
        }
        //StringObservableListControl.SelectedItem
        private object get_2337_StringObservableListControl_SelectedItem(object instance)
        {
            global::BrilaTro.Common.Controls.StringObservableListControl that = (global::BrilaTro.Common.Controls.StringObservableListControl)instance;
            return that.SelectedItem;
        }
        private void set_2337_StringObservableListControl_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.StringObservableListControl that = (global::BrilaTro.Common.Controls.StringObservableListControl)instance;
            that.SelectedItem = (global::BrilaTro.Common.Controls.EditableStringType)Value;
        }
        //EnumSelectionControl<DorsaFen.CodeLanguage>.Value
        private object get_2338_EnumSelectionControl_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage>)instance;
            return that.Value;
        }
        private void set_2338_EnumSelectionControl_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage>)instance;
            that.Value = (global::System.Nullable<global::DorsaFen.CodeLanguage>)Value;
        }
        //EnumSelectionControl<DorsaFen.CodeLanguage>.ClearCommand
        private object get_2339_EnumSelectionControl_ClearCommand(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage>)instance;
            return that.ClearCommand;
        }
        private void set_2339_EnumSelectionControl_ClearCommand(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand)Value;
        }
        //EnumSelectionControl<DorsaFen.CodeLanguage>.Options
        private object get_2340_EnumSelectionControl_Options(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage>)instance;
            return that.Options;
        }
        private void set_2340_EnumSelectionControl_Options(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String>>)Value;
        }
        //KeyValueCheckPair<DorsaFen.CodeLanguage, System.String>.Key
        private object get_2341_KeyValueCheckPair_Key(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String>)instance;
            return that.Key;
        }
        private void set_2341_KeyValueCheckPair_Key(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String>)instance;
            that.Key = (global::DorsaFen.CodeLanguage)Value;
        }
        //KeyValueCheckPair<DorsaFen.CodeLanguage, System.String>.Value
        private object get_2342_KeyValueCheckPair_Value(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String>)instance;
            return that.Value;
        }
        private void set_2342_KeyValueCheckPair_Value(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String>)instance;
            that.Value = (global::System.String)Value;
        }
        //KeyValueCheckPair<DorsaFen.CodeLanguage, System.String>.Checked
        private object get_2343_KeyValueCheckPair_Checked(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String>)instance;
            return that.Checked;
        }
        private void set_2343_KeyValueCheckPair_Checked(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, global::System.String>)instance;
            that.Checked = (global::System.Boolean)Value;
        }
        //EnumSelectionControl<DorsaFen.CodeLanguage>.CanClear
        private object get_2344_EnumSelectionControl_CanClear(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage>)instance;
            return that.CanClear;
        }
        private void set_2344_EnumSelectionControl_CanClear(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage>)instance;
            that.CanClear = (global::System.Boolean)Value;
        }
        //CodeSettingControl.PD
        private object get_2345_CodeSettingControl_PD(object instance)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            return that.PD;
        }
        private void set_2345_CodeSettingControl_PD(object instance, object Value)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            that.PD = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }
        //CodeSettingControl.VM
        private object get_2346_CodeSettingControl_VM(object instance)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            return that.VM;
        }
        private void set_2346_CodeSettingControl_VM(object instance, object Value)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            that.VM = (global::DorsaFen.CodeSetting)Value;
        }
        //CodeSettingControl.ResultConstants
        private object get_2347_CodeSettingControl_ResultConstants(object instance)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            return that.ResultConstants;
        }
        private void set_2347_CodeSettingControl_ResultConstants(object instance, object Value)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            that.ResultConstants = (global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.String>)Value;
        }
        //CodeSettingControl.Setting
        private object get_2348_CodeSettingControl_Setting(object instance)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            return that.Setting;
        }
        private void set_2348_CodeSettingControl_Setting(object instance, object Value)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            that.Setting = (global::BrilaTro.API.ParameterDefSettingViewModel)Value;
        }
        //CodeSettingControl.Compilation
        private object get_2349_CodeSettingControl_Compilation(object instance)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            return that.Compilation;
        }
        private void set_2349_CodeSettingControl_Compilation(object instance, object Value)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            that.Compilation = (global::System.String)Value;
        }
        //CodeSettingControl.CompileResult
        private object get_2350_CodeSettingControl_CompileResult(object instance)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            return that.CompileResult;
        }
        private void set_2350_CodeSettingControl_CompileResult(object instance, object Value)
        {
            global::BrilaTro.UI.Views.CodeSettingControl that = (global::BrilaTro.UI.Views.CodeSettingControl)instance;
            that.CompileResult = (global::System.String)Value;
        }
        //GenericPage<Views.DataSetView, ViewModels.DataSetViewModel, DataSetNavigation>.IsDebugEnabled
        private object get_2351_GenericPage_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DataSetView, global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DataSetView, global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.IsDebugEnabled;
        }
        //GenericPage<Views.DataSetView, ViewModels.DataSetViewModel, DataSetNavigation>.VM
        private object get_2352_GenericPage_VM(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DataSetView, global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DataSetView, global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.VM;
        }
        //GenericPage<Views.DataSetView, ViewModels.DataSetViewModel, DataSetNavigation>.VW
        private object get_2353_GenericPage_VW(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DataSetView, global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DataSetView, global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.VW;
        }
        //GenericPage<Views.DataSetView, ViewModels.DataSetViewModel, DataSetNavigation>.Icon
        private object get_2354_GenericPage_Icon(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DataSetView, global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DataSetView, global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.Icon;
        }
        private void set_2354_GenericPage_Icon(object instance, object Value)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DataSetView, global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DataSetView, global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        //BaseContentView<ViewModels.DataSetViewModel, DataSetNavigation>.TeachingTipsEnabled
        private object get_2355_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)that).TeachingTipsEnabled;
        }
        //CoreContentView<ViewModels.DataSetViewModel, DataSetNavigation>.IsDisposed
        private object get_2356_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.IsDisposed;
        }
        //CoreContentView<ViewModels.DataSetViewModel, DataSetNavigation>.IsDebugEnabled
        private object get_2357_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.IsDebugEnabled;
        }
        //CoreContentView<ViewModels.DataSetViewModel, DataSetNavigation>.Context
        private object get_2358_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.Context;
        }
        //CoreContentView<ViewModels.DataSetViewModel, DataSetNavigation>.Icon
        private object get_2359_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.Icon;
        }
        private void set_2359_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        //CoreContentView<ViewModels.DataSetViewModel, DataSetNavigation>.IsNested
        private object get_2360_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.IsNested;
        }
        private void set_2360_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            that.IsNested = (global::System.Boolean)Value;
        }
        //CoreContentView<ViewModels.DataSetViewModel, DataSetNavigation>.IsWizard
        private object get_2361_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.IsWizard;
        }
        private void set_2361_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            that.IsWizard = (global::System.Boolean)Value;
        }
        //CoreContentView<ViewModels.DataSetViewModel, DataSetNavigation>.IsNewWindow
        private object get_2362_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_2362_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            that.IsNewWindow = (global::System.Boolean)Value;
        }
        //CoreContentView<ViewModels.DataSetViewModel, DataSetNavigation>.IsPopup
        private object get_2363_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.IsPopup;
        }
        private void set_2363_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            that.IsPopup = (global::System.Boolean)Value;
        }
        //CoreContentView<ViewModels.DataSetViewModel, DataSetNavigation>.IsBlade
        private object get_2364_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            return that.IsBlade;
        }
        private void set_2364_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>)instance;
            that.IsBlade = (global::System.Boolean)Value;
        }
    }
}

#pragma warning restore 1591
