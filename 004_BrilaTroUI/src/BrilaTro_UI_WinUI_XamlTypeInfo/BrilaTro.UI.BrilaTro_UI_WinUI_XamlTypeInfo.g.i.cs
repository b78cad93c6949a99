#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;

        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if (_otherProviders==null)
                {
                    global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> otherProviders = new global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider p;
                    p = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::BrilaTro.Assistant.BrilaTro_UI_WinUI_Assistant_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::BrilaTro.Core.BrilaTro_UI_WinUI_Core_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::BrilaTro.Helpers.BrilaTro_UI_WinUI_Helpers_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::CommunityToolkit.WinUI.Controls.LayoutTransformControlRns.CommunityToolkit_WinUI_Controls_LayoutTransformControl_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::CommunityToolkit.WinUI.Controls.SettingsControlsRns.CommunityToolkit_WinUI_Controls_SettingsControls_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::CommunityToolkit.WinUI.Controls.SizersRns.CommunityToolkit_WinUI_Controls_Sizers_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::CommunityToolkit.WinUI.Controls.TokenizingTextBoxRns.CommunityToolkit_WinUI_Controls_TokenizingTextBox_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::Monaco.Monaco_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::Syncfusion.Barcode.WinUI.Syncfusion_Barcode_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::Syncfusion.UI.Xaml.Calendar.Syncfusion_Calendar_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::Syncfusion.Core.WinUI.Syncfusion_Core_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::Syncfusion.Editors.WinUI.Syncfusion_Editors_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::Syncfusion.SfGrid.WinUI.Syncfusion_SfGrid_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::Syncfusion.TreeView.WinUI.Syncfusion_TreeView_WinUI_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::WinUIEx.WinUIEx_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    _otherProviders = otherProviders;
                }
                return _otherProviders;
            }
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType=null;
            global::Microsoft.UI.Xaml.Markup.IXamlType àType = null;
            foreach(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider p in OtherProviders)
            {
                àType = p.GetXamlType(typeName);
                if (àType != null)
                {
                    if (àType.IsConstructible)
                    {
                        return àType;
                    }
                    else
                    {
                        xamlType = àType;
                    }
                }
            }
            return xamlType;
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType àType = null;
            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider p in OtherProviders)
            {
                àType = p.GetXamlType(type);
                if (àType != null)
                {
                    if (àType.IsConstructible)
                    {
                        return àType;
                    }
                    else
                    {
                        xamlType = àType;
                    }
                }
            }
            return xamlType;
        }

        private object get_0_XamlControlsResources_UseCompactResources(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.XamlControlsResources that = (global::Microsoft.UI.Xaml.Controls.XamlControlsResources)instance;
            return that.UseCompactResources;
        }
        private void set_0_XamlControlsResources_UseCompactResources(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.XamlControlsResources that = (global::Microsoft.UI.Xaml.Controls.XamlControlsResources)instance;
            that.UseCompactResources = (global::System.Boolean)Value;
        }
        private object get_1_CustomDatasetCellControl_MeasuredSize(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.MeasuredSize;
        }
        private void set_1_CustomDatasetCellControl_MeasuredSize(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.MeasuredSize = (global::Windows.Foundation.Size)Value;
        }
        private object get_2_CustomDatasetCellControl_IsControlLoaded(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.IsControlLoaded;
        }
        private object get_3_CustomDatasetCellControl_Index(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.Index;
        }
        private void set_3_CustomDatasetCellControl_Index(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.Index = (global::System.Int32)Value;
        }
        private object get_4_CustomDatasetCellControl_GetIndexMinWidth(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.GetIndexMinWidth;
        }
        private void set_4_CustomDatasetCellControl_GetIndexMinWidth(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.GetIndexMinWidth = (global::System.Func<System.Int32, System.Double>)Value;
        }
        private object get_5_CustomDatasetCellControl_GetRowMinHeight(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.GetRowMinHeight;
        }
        private void set_5_CustomDatasetCellControl_GetRowMinHeight(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.GetRowMinHeight = (global::System.Func<System.Double>)Value;
        }
        private object get_6_CustomDatasetCellControl_CanAcceptCode(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.CanAcceptCode;
        }
        private void set_6_CustomDatasetCellControl_CanAcceptCode(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.CanAcceptCode = (global::System.Boolean)Value;
        }
        private object get_7_CustomDatasetCellControl_ColumnName(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.ColumnName;
        }
        private void set_7_CustomDatasetCellControl_ColumnName(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.ColumnName = (global::System.String)Value;
        }
        private object get_8_CustomDatasetCellControl_Categories(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.Categories;
        }
        private void set_8_CustomDatasetCellControl_Categories(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.Categories = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ClassesViewModel>)Value;
        }
        private object get_9_ClassesViewModel_Id(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.Id;
        }
        private void set_9_ClassesViewModel_Id(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.Id = (global::System.Int32)Value;
        }
        private object get_10_ClassesViewModel_UserId(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.UserId;
        }
        private void set_10_ClassesViewModel_UserId(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.UserId = (global::System.String)Value;
        }
        private object get_11_ClassesViewModel_ProjectId(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.ProjectId;
        }
        private void set_11_ClassesViewModel_ProjectId(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.ProjectId = (global::System.Int32)Value;
        }
        private object get_12_ClassesViewModel_Name(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.Name;
        }
        private void set_12_ClassesViewModel_Name(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.Name = (global::System.String)Value;
        }
        private object get_13_ClassesViewModel_Description(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.Description;
        }
        private void set_13_ClassesViewModel_Description(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.Description = (global::System.String)Value;
        }
        private object get_14_ClassesViewModel_Comment(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.Comment;
        }
        private void set_14_ClassesViewModel_Comment(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.Comment = (global::System.String)Value;
        }
        private object get_15_ClassesViewModel_DTC(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.DTC;
        }
        private void set_15_ClassesViewModel_DTC(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.DTC = (global::System.DateTime)Value;
        }
        private object get_16_ClassesViewModel_DTM(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.DTM;
        }
        private void set_16_ClassesViewModel_DTM(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.DTM = (global::System.DateTime)Value;
        }
        private object get_17_ClassesViewModel_Type(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.Type;
        }
        private void set_17_ClassesViewModel_Type(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.Type = (global::BrilaTro.API.ClassType?)Value;
        }
        private object get_18_ClassesViewModel_Status(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.Status;
        }
        private void set_18_ClassesViewModel_Status(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.Status = (global::BrilaTro.API.CategoryStatus?)Value;
        }
        private object get_19_ClassesViewModel_Related(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.Related;
        }
        private void set_19_ClassesViewModel_Related(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.Related = (global::System.Int32?)Value;
        }
        private object get_20_ClassesViewModel_Reference(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.Reference;
        }
        private void set_20_ClassesViewModel_Reference(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.Reference = (global::System.String)Value;
        }
        private object get_21_ClassesViewModel_Training(object instance)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            return that.Training;
        }
        private void set_21_ClassesViewModel_Training(object instance, object Value)
        {
            global::BrilaTro.API.ClassesViewModel that = (global::BrilaTro.API.ClassesViewModel)instance;
            that.Training = (global::System.String)Value;
        }
        private object get_22_BindableBaseUX_UX(object instance)
        {
            global::DorsaFen.BindableBaseUX that = (global::DorsaFen.BindableBaseUX)instance;
            return that.UX;
        }
        private void set_22_BindableBaseUX_UX(object instance, object Value)
        {
            global::DorsaFen.BindableBaseUX that = (global::DorsaFen.BindableBaseUX)instance;
            that.UX = (global::DorsaFen.UXProperties)Value;
        }
        private object get_23_BindableBase_EditableValueState(object instance)
        {
            global::DorsaFen.BindableBase that = (global::DorsaFen.BindableBase)instance;
            return that.EditableValueState;
        }
        private void set_23_BindableBase_EditableValueState(object instance, object Value)
        {
            global::DorsaFen.BindableBase that = (global::DorsaFen.BindableBase)instance;
            that.EditableValueState = (global::DorsaFen.EditableState)Value;
        }
        private object get_24_ObservableValidator_HasErrors(object instance)
        {
            global::DorsaFen.ObservableValidator that = (global::DorsaFen.ObservableValidator)instance;
            return that.HasErrors;
        }
        private object get_25_CustomDatasetCellControl_Value(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.Value;
        }
        private void set_25_CustomDatasetCellControl_Value(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.Value = (global::BrilaTro.API.CustomDataSetValue)Value;
        }
        private object get_26_CustomDatasetCellControl_MaxCellHeight(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.MaxCellHeight;
        }
        private void set_26_CustomDatasetCellControl_MaxCellHeight(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.MaxCellHeight = (global::System.Double)Value;
        }
        private object get_27_CustomDatasetCellControl_MinCellHeight(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.MinCellHeight;
        }
        private void set_27_CustomDatasetCellControl_MinCellHeight(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.MinCellHeight = (global::System.Double)Value;
        }
        private object get_28_CustomDatasetCellControl_MaxCellWidth(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.MaxCellWidth;
        }
        private void set_28_CustomDatasetCellControl_MaxCellWidth(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.MaxCellWidth = (global::System.Double)Value;
        }
        private object get_29_CustomDatasetCellControl_MaxCellContainerWidth(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.MaxCellContainerWidth;
        }
        private void set_29_CustomDatasetCellControl_MaxCellContainerWidth(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.MaxCellContainerWidth = (global::System.Double)Value;
        }
        private object get_30_CustomDatasetCellControl_MinCellWidth(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.MinCellWidth;
        }
        private void set_30_CustomDatasetCellControl_MinCellWidth(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.MinCellWidth = (global::System.Double)Value;
        }
        private object get_31_CustomDatasetCellControl_IsReadOnly(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.IsReadOnly;
        }
        private void set_31_CustomDatasetCellControl_IsReadOnly(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.IsReadOnly = (global::System.Boolean)Value;
        }
        private object get_32_CustomDatasetCellControl_ShowCodeEditor(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.ShowCodeEditor;
        }
        private void set_32_CustomDatasetCellControl_ShowCodeEditor(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.ShowCodeEditor = (global::System.Boolean)Value;
        }
        private object get_33_CustomDatasetCellControl_ValueType(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            return that.ValueType;
        }
        private void set_33_CustomDatasetCellControl_ValueType(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetCellControl that = (global::BrilaTro.UI.Controls.CustomDatasetCellControl)instance;
            that.ValueType = (global::BrilaTro.API.ValueType)Value;
        }
        private object get_34_BaseControl_IsSimpleView(object instance)
        {
            global::BrilaTro.Common.Views.BaseControl that = (global::BrilaTro.Common.Views.BaseControl)instance;
            return ((global::BrilaTro.Core.Views.CoreControl)that).IsSimpleView;
        }
        private object get_35_CoreControl_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreControl that = (global::BrilaTro.Core.Views.CoreControl)instance;
            return that.Context;
        }
        private object get_36_CoreControl_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreControl that = (global::BrilaTro.Core.Views.CoreControl)instance;
            return that.IsDebugEnabled;
        }
        private object get_37_CoreControl_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreControl that = (global::BrilaTro.Core.Views.CoreControl)instance;
            return that.AutoProgress;
        }
        private void set_37_CoreControl_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreControl that = (global::BrilaTro.Core.Views.CoreControl)instance;
            that.AutoProgress = (global::System.Boolean)Value;
        }
        private object get_38_CoreControl_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreControl that = (global::BrilaTro.Core.Views.CoreControl)instance;
            return that.IsNested;
        }
        private void set_38_CoreControl_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreControl that = (global::BrilaTro.Core.Views.CoreControl)instance;
            that.IsNested = (global::System.Boolean)Value;
        }
        private object get_39_CustomDatasetRowControl_GetIndexMinWidth(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetRowControl that = (global::BrilaTro.UI.Controls.CustomDatasetRowControl)instance;
            return that.GetIndexMinWidth;
        }
        private void set_39_CustomDatasetRowControl_GetIndexMinWidth(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetRowControl that = (global::BrilaTro.UI.Controls.CustomDatasetRowControl)instance;
            that.GetIndexMinWidth = (global::System.Func<System.Int32, System.Double>)Value;
        }
        private object get_40_CustomDatasetRowControl_SetUnsavedChanges(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetRowControl that = (global::BrilaTro.UI.Controls.CustomDatasetRowControl)instance;
            return that.SetUnsavedChanges;
        }
        private void set_40_CustomDatasetRowControl_SetUnsavedChanges(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetRowControl that = (global::BrilaTro.UI.Controls.CustomDatasetRowControl)instance;
            that.SetUnsavedChanges = (global::System.Action)Value;
        }
        private object get_41_CustomDatasetRowControl_CanAcceptCode(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetRowControl that = (global::BrilaTro.UI.Controls.CustomDatasetRowControl)instance;
            return that.CanAcceptCode;
        }
        private void set_41_CustomDatasetRowControl_CanAcceptCode(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetRowControl that = (global::BrilaTro.UI.Controls.CustomDatasetRowControl)instance;
            that.CanAcceptCode = (global::System.Boolean)Value;
        }
        private object get_42_CustomDatasetRowControl_Definitions(object instance)
        {
            global::BrilaTro.UI.Controls.CustomDatasetRowControl that = (global::BrilaTro.UI.Controls.CustomDatasetRowControl)instance;
            return that.Definitions;
        }
        private void set_42_CustomDatasetRowControl_Definitions(object instance, object Value)
        {
            global::BrilaTro.UI.Controls.CustomDatasetRowControl that = (global::BrilaTro.UI.Controls.CustomDatasetRowControl)instance;
            that.Definitions = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ParameterDefViewModel>)Value;
        }
        private object get_43_ParameterDefViewModel_Setting(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.Setting;
        }
        private object get_44_ParameterDefViewModel_DisplayName(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.DisplayName;
        }
        private object get_45_ParameterDefViewModel_TagList(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.TagList;
        }
        private void set_45_ParameterDefViewModel_TagList(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.TagList = (global::System.Collections.ObjectModel.ObservableCollection<System.String>)Value;
        }
        private object get_46_ParameterDefViewModel_Id(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.Id;
        }
        private void set_46_ParameterDefViewModel_Id(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.Id = (global::System.Int32)Value;
        }
        private object get_47_ParameterDefViewModel_ProjectId(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.ProjectId;
        }
        private void set_47_ParameterDefViewModel_ProjectId(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.ProjectId = (global::System.Int32)Value;
        }
        private object get_48_ParameterDefViewModel_ServiceTypeId(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.ServiceTypeId;
        }
        private void set_48_ParameterDefViewModel_ServiceTypeId(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.ServiceTypeId = (global::System.Int32)Value;
        }
        private object get_49_ParameterDefViewModel_ServiceId(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.ServiceId;
        }
        private void set_49_ParameterDefViewModel_ServiceId(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.ServiceId = (global::System.Int32?)Value;
        }
        private object get_50_ParameterDefViewModel_ClassId(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.ClassId;
        }
        private void set_50_ParameterDefViewModel_ClassId(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.ClassId = (global::System.Int32?)Value;
        }
        private object get_51_ParameterDefViewModel_ParentId(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.ParentId;
        }
        private void set_51_ParameterDefViewModel_ParentId(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.ParentId = (global::System.Int32?)Value;
        }
        private object get_52_ParameterDefViewModel_Name(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.Name;
        }
        private void set_52_ParameterDefViewModel_Name(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.Name = (global::System.String)Value;
        }
        private object get_53_ParameterDefViewModel_Label(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.Label;
        }
        private void set_53_ParameterDefViewModel_Label(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.Label = (global::System.String)Value;
        }
        private object get_54_ParameterDefViewModel_Tags(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.Tags;
        }
        private void set_54_ParameterDefViewModel_Tags(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.Tags = (global::System.String)Value;
        }
        private object get_55_ParameterDefViewModel_Description(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.Description;
        }
        private void set_55_ParameterDefViewModel_Description(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.Description = (global::System.String)Value;
        }
        private object get_56_ParameterDefViewModel_DTC(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.DTC;
        }
        private void set_56_ParameterDefViewModel_DTC(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.DTC = (global::System.DateTime?)Value;
        }
        private object get_57_ParameterDefViewModel_DTM(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.DTM;
        }
        private void set_57_ParameterDefViewModel_DTM(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.DTM = (global::System.DateTime?)Value;
        }
        private object get_58_ParameterDefViewModel_Status(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.Status;
        }
        private void set_58_ParameterDefViewModel_Status(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.Status = (global::BrilaTro.API.ParameterDefinitionStatus)Value;
        }
        private object get_59_ParameterDefViewModel_Category(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.Category;
        }
        private void set_59_ParameterDefViewModel_Category(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.Category = (global::BrilaTro.API.ParameterDefinitionCategory?)Value;
        }
        private object get_60_ParameterDefViewModel_Grouping(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.Grouping;
        }
        private void set_60_ParameterDefViewModel_Grouping(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            that.Grouping = (global::BrilaTro.API.GroupingType?)Value;
        }
        private object get_61_ParameterDefViewModel_ValueType(object instance)
        {
            global::BrilaTro.API.ParameterDefViewModel that = (global::BrilaTro.API.ParameterDefViewModel)instance;
            return that.ValueType;
        }
    }
}
