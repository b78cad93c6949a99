#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private void set_3888_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;

        }
        private global::System.Object get_3889_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsNested;
        }
        private void set_3889_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsNested = (bool)Value;

        }
        private global::System.Object get_3890_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsWizard;
        }
        private void set_3890_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsWizard = (bool)Value;

        }
        private global::System.Object get_3891_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_3891_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsNewWindow = (bool)Value;

        }
        private global::System.Object get_3892_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsPopup;
        }
        private void set_3892_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsPopup = (bool)Value;

        }
        private global::System.Object get_3893_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsBlade;
        }
        private void set_3893_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsBlade = (bool)Value;

        }
        private global::System.Object get_3894_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_3894_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsSimpleView = (bool)Value;

        }
        private global::System.Object get_3895_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.VM;
        }
        private void set_3895_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.VM = (global::BrilaTro.Common.ViewModels.SearchUsersViewModel)Value;

        }
        private global::System.Object get_3896_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_3896_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;

        }
        private global::System.Object get_3897_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_3897_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.AutoProgress = (bool)Value;

        }
        private global::System.Object get_3898_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.BladeItems;
        }
        private void set_3898_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;

        }
        private global::System.Object get_3899_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_3899_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.DisableBladeView = (bool)Value;

        }
        private global::System.Object get_3900_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_3900_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<global::System.Int32>)Value;

        }
        private global::System.Object get_3901_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_3901_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<global::System.Int32>)Value;

        }
        private global::System.Object get_3902_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_3902_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.BladeViewStyle = (global::System.String)Value;

        }
        private global::System.Object get_3903_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_3903_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.AutoProgress = (bool)Value;

        }
        private global::System.Object get_3904_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)that).TeachingTipsEnabled;
        }
        private global::System.Object get_3905_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsDisposed;
        }
        private global::System.Object get_3906_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private global::System.Object get_3907_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.Context;
        }
        private global::System.Object get_3908_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.Icon;
        }
        private void set_3908_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;

        }
        private global::System.Object get_3909_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsNested;
        }
        private void set_3909_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsNested = (bool)Value;

        }
        private global::System.Object get_3910_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsWizard;
        }
        private void set_3910_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsWizard = (bool)Value;

        }
        private global::System.Object get_3911_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_3911_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsNewWindow = (bool)Value;

        }
        private global::System.Object get_3912_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsPopup;
        }
        private void set_3912_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsPopup = (bool)Value;

        }
        private global::System.Object get_3913_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsBlade;
        }
        private void set_3913_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsBlade = (bool)Value;

        }
        private global::System.Object get_3914_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_3914_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsSimpleView = (bool)Value;

        }
        private global::System.Object get_3915_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.VM;
        }
        private void set_3915_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel)Value;

        }
        private global::System.Object get_3916_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_3916_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;

        }
        private global::System.Object get_3917_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.BladeItems;
        }
        private void set_3917_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;

        }
        private global::System.Object get_3918_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_3918_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.DisableBladeView = (bool)Value;

        }
        private global::System.Object get_3919_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_3919_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<global::System.Int32>)Value;

        }
        private global::System.Object get_3920_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_3920_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<global::System.Int32>)Value;

        }
        private global::System.Object get_3921_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that =
                (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemEscalationViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.BladeViewStyle;
        }
    }
}

#pragma warning restore 108
#pragma warning restore 114
