#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private void set_1746_SfTreeGrid_LiveNodeUpdateMode(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.LiveNodeUpdateMode =(global::Syncfusion.UI.Xaml.TreeGrid.LiveNodeUpdateMode)Value;
        }
        private object get_1747_SfTreeGrid_SelfRelationUpdateMode(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.SelfRelationUpdateMode;
        }
        private void set_1747_SfTreeGrid_SelfRelationUpdateMode(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.SelfRelationUpdateMode =(global::Syncfusion.UI.Xaml.TreeGrid.SelfRelationUpdateModes)Value;
        }
        private object get_1748_SfTreeGrid_CheckBoxSelectionMode(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.CheckBoxSelectionMode;
        }
        private void set_1748_SfTreeGrid_CheckBoxSelectionMode(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.CheckBoxSelectionMode =(global::Syncfusion.UI.Xaml.TreeGrid.CheckBoxSelectionMode)Value;
        }
        private object get_1749_SfTreeGrid_RecursiveCheckingMode(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.RecursiveCheckingMode;
        }
        private void set_1749_SfTreeGrid_RecursiveCheckingMode(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.RecursiveCheckingMode =(global::Syncfusion.UI.Xaml.TreeGrid.RecursiveCheckingMode)Value;
        }
        private object get_1750_SfTreeGrid_RowIndentMode(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.RowIndentMode;
        }
        private void set_1750_SfTreeGrid_RowIndentMode(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.RowIndentMode =(global::Syncfusion.UI.Xaml.TreeGrid.RowIndentMode)Value;
        }
        private object get_1751_SfTreeGrid_FilterLevel(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.FilterLevel;
        }
        private void set_1751_SfTreeGrid_FilterLevel(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.FilterLevel =(global::Syncfusion.UI.Xaml.TreeGrid.FilterLevel)Value;
        }
        private object get_1752_SfTreeGrid_ParentPropertyName(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.ParentPropertyName;
        }
        private void set_1752_SfTreeGrid_ParentPropertyName(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.ParentPropertyName =(string)Value;
        }
        private object get_1753_SfTreeGrid_CheckBoxMappingName(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.CheckBoxMappingName;
        }
        private void set_1753_SfTreeGrid_CheckBoxMappingName(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.CheckBoxMappingName =(string)Value;
        }
        private object get_1754_SfTreeGrid_ExpandStateMappingName(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.ExpandStateMappingName;
        }
        private void set_1754_SfTreeGrid_ExpandStateMappingName(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.ExpandStateMappingName =(string)Value;
        }
        private object get_1755_SfTreeGrid_AllowAutoSizingExpanderColumn(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.AllowAutoSizingExpanderColumn;
        }
        private void set_1755_SfTreeGrid_AllowAutoSizingExpanderColumn(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.AllowAutoSizingExpanderColumn =(bool)Value;
        }
        private object get_1756_SfTreeGrid_EnableRecursiveChecking(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.EnableRecursiveChecking;
        }
        private void set_1756_SfTreeGrid_EnableRecursiveChecking(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.EnableRecursiveChecking =(bool)Value;
        }
        private object get_1757_SfTreeGrid_AllowTriStateChecking(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.AllowTriStateChecking;
        }
        private void set_1757_SfTreeGrid_AllowTriStateChecking(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.AllowTriStateChecking =(bool)Value;
        }
        private object get_1758_SfTreeGrid_ExpanderColumn(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.ExpanderColumn;
        }
        private void set_1758_SfTreeGrid_ExpanderColumn(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.ExpanderColumn =(string)Value;
        }
        private object get_1759_SfTreeGrid_FilterPopupStyle(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.FilterPopupStyle;
        }
        private void set_1759_SfTreeGrid_FilterPopupStyle(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.FilterPopupStyle =(global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_1760_SfTreeGrid_FilterPopupTemplate(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.FilterPopupTemplate;
        }
        private void set_1760_SfTreeGrid_FilterPopupTemplate(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.FilterPopupTemplate =(global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_1761_SfTreeGrid_AllowSelectionOnExpanderClick(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.AllowSelectionOnExpanderClick;
        }
        private void set_1761_SfTreeGrid_AllowSelectionOnExpanderClick(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.AllowSelectionOnExpanderClick =(bool)Value;
        }
        private object get_1762_SfTreeGrid_ExpanderContextFlyout(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.ExpanderContextFlyout;
        }
        private void set_1762_SfTreeGrid_ExpanderContextFlyout(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.ExpanderContextFlyout =(global::Microsoft.UI.Xaml.Controls.MenuFlyout)Value;
        }
        private object get_1763_SfTreeGrid_ColumnWidthMode(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.ColumnWidthMode;
        }
        private void set_1763_SfTreeGrid_ColumnWidthMode(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.ColumnWidthMode =(global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode)Value;
        }
        private object get_1764_SfTreeGrid_ClipboardController(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.ClipboardController;
        }
        private void set_1764_SfTreeGrid_ClipboardController(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.ClipboardController =(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridClipboardController)Value;
        }
        private object get_1765_SfTreeGrid_SelfRelationRootValue(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.SelfRelationRootValue;
        }
        private void set_1765_SfTreeGrid_SelfRelationRootValue(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            that.SelfRelationRootValue = Value;
        }
        private object get_1766_SfTreeGrid_SortComparers(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid that = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return that.SortComparers;
        }
        private object get_1767_TreeGridTemplateColumn_EditTemplate(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTemplateColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTemplateColumn)instance;
            return that.EditTemplate;
        }
        private void set_1767_TreeGridTemplateColumn_EditTemplate(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTemplateColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTemplateColumn)instance;
            that.EditTemplate =(global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_1768_TreeGridTemplateColumn_EditTemplateSelector(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTemplateColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTemplateColumn)instance;
            return that.EditTemplateSelector;
        }
        private void set_1768_TreeGridTemplateColumn_EditTemplateSelector(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTemplateColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTemplateColumn)instance;
            that.EditTemplateSelector =(global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private object get_1769_TreeGridTextColumnBase_TextTrimming(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumnBase that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumnBase)instance;
            return that.TextTrimming;
        }
        private void set_1769_TreeGridTextColumnBase_TextTrimming(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumnBase that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumnBase)instance;
            that.TextTrimming =(global::Microsoft.UI.Xaml.TextTrimming)Value;
        }
        private object get_1770_TreeGridTextColumnBase_TextWrapping(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumnBase that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumnBase)instance;
            return that.TextWrapping;
        }
        private void set_1770_TreeGridTextColumnBase_TextWrapping(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumnBase that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumnBase)instance;
            that.TextWrapping =(global::Microsoft.UI.Xaml.TextWrapping)Value;
        }
        private object get_1771_TreeGridTextColumn_IsSpellCheckEnabled(object instance){
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumn)instance;
            return that.IsSpellCheckEnabled;
        }
        private void set_1771_TreeGridTextColumn_IsSpellCheckEnabled(object instance, object Value){
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumn that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumn)instance;
            that.IsSpellCheckEnabled =(bool)Value;
        }
        private object get_1772_GenericPage_IsDebugEnabled(object instance){
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsParamsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsParamsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1773_GenericPage_VM(object instance){
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsParamsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsParamsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.VM;
        }
        private object get_1774_GenericPage_VW(object instance){
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsParamsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsParamsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.VW;
        }
        private object get_1775_GenericPage_Icon(object instance){
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsParamsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsParamsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.Icon;
        }
        private void set_1775_GenericPage_Icon(object instance, object Value){
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsParamsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsParamsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.Icon =(global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_1776_BaseContentView_TeachingTipsEnabled(object instance){
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)that).TeachingTipsEnabled;
        }
        private object get_1777_CoreContentView_IsDisposed(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_1778_CoreContentView_IsDebugEnabled(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1779_CoreContentView_Context(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.Context;
        }
        private object get_1780_CoreContentView_Icon(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.Icon;
        }
        private void set_1780_CoreContentView_Icon(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.Icon =(global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_1781_CoreContentView_IsNested(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsNested;
        }
        private void set_1781_CoreContentView_IsNested(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.IsNested =(bool)Value;
        }
        private object get_1782_CoreContentView_IsWizard(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsWizard;
        }
        private void set_1782_CoreContentView_IsWizard(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.IsWizard =(bool)Value;
        }
        private object get_1783_CoreContentView_IsNewWindow(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_1783_CoreContentView_IsNewWindow(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.IsNewWindow =(bool)Value;
        }
        private object get_1784_CoreContentView_IsPopup(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsPopup;
        }
        private void set_1784_CoreContentView_IsPopup(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.IsPopup =(bool)Value;
        }
        private object get_1785_CoreContentView_IsBlade(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsBlade;
        }
        private void set_1785_CoreContentView_IsBlade(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.IsBlade =(bool)Value;
        }
        private object get_1786_CoreContentView_IsSimpleView(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_1786_CoreContentView_IsSimpleView(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.IsSimpleView =(bool)Value;
        }
        private object get_1787_CoreContentView_VM(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.VM;
        }
        private void set_1787_CoreContentView_VM(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.VM =(global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel)Value;
        }
        private object get_1788_CoreContentView_NavigationObject(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_1788_CoreContentView_NavigationObject(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.NavigationObject =(global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_1789_CoreContentView_AutoProgress(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_1789_CoreContentView_AutoProgress(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.AutoProgress =(bool)Value;
        }
        private object get_1790_CoreContentView_BladeItems(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.BladeItems;
        }
    }
}
