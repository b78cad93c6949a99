#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private object get_3776_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.TeachingTipsEnabled;
        }
        private object get_3777_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsDisposed;
        }
        private object get_3778_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsDebugEnabled;
        }
        private object get_3779_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.Context;
        }
        private object get_3780_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.Icon;
        }
        private void set_3780_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_3781_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsNested;
        }
        private void set_3781_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IsNested = (bool)Value;
        }
        private object get_3782_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsWizard;
        }
        private void set_3782_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IsWizard = (bool)Value;
        }
        private object get_3783_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsNewWindow;
        }
        private void set_3783_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IsNewWindow = (bool)Value;
        }
        private object get_3784_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsPopup;
        }
        private void set_3784_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IsPopup = (bool)Value;
        }
        private object get_3785_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsBlade;
        }
        private void set_3785_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IsBlade = (bool)Value;
        }
        private object get_3786_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsSimpleView;
        }
        private void set_3786_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IsSimpleView = (bool)Value;
        }
        private object get_3787_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.VM;
        }
        private void set_3787_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.VerificationsViewModel)Value;
        }
        private object get_3788_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.NavigationObject;
        }
        private void set_3788_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_3789_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.AutoProgress;
        }
        private void set_3789_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.AutoProgress = (bool)Value;
        }
        private object get_3790_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeItems;
        }
        private void set_3790_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_3791_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.DisableBladeView;
        }
        private void set_3791_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.DisableBladeView = (bool)Value;
        }
        private object get_3792_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewColumn;
        }
        private void set_3792_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewColumn = (global::System.Nullable<int>)Value;
        }
        private object get_3793_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewRow;
        }
        private void set_3793_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewRow = (global::System.Nullable<int>)Value;
        }
        private object get_3794_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewStyle;
        }
        private void set_3794_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationsViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewStyle = (global::System.String)Value;
        }
        private object get_3795_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.TeachingTipsEnabled;
        }
        private object get_3796_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_3797_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_3798_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.Context;
        }
        private object get_3799_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.Icon;
        }
        private void set_3799_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_3800_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.IsNested;
        }
        private void set_3800_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.IsNested = (bool)Value;
        }
        private object get_3801_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.IsWizard;
        }
        private void set_3801_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.IsWizard = (bool)Value;
        }
        private object get_3802_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_3802_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.IsNewWindow = (bool)Value;
        }
        private object get_3803_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.IsPopup;
        }
        private void set_3803_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.IsPopup = (bool)Value;
        }
        private object get_3804_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.IsBlade;
        }
        private void set_3804_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.IsBlade = (bool)Value;
        }
        private object get_3805_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_3805_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.IsSimpleView = (bool)Value;
        }
        private object get_3806_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.VM;
        }
        private void set_3806_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.WorkItemsViewModel)Value;
        }
        private object get_3807_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_3807_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_3808_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_3808_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.AutoProgress = (bool)Value;
        }
        private object get_3809_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.BladeItems;
        }
        private void set_3809_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_3810_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_3810_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.DisableBladeView = (bool)Value;
        }
        private object get_3811_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_3811_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<int>)Value;
        }
        private object get_3812_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_3812_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<int>)Value;
        }
        private object get_3813_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            return that.BladeViewStyle;
        }
    }
}

#pragma warning restore 1591
