#pragma warning disable 168
#pragma warning disable 219

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private object get_1957_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_1957_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<int>)Value;
        }
        private object get_1958_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_1958_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<int>)Value;
        }
        private object get_1959_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)that).TeachingTipsEnabled;
        }
        private object get_1960_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_1961_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1962_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Context;
        }
        private object get_1963_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Icon;
        }
        private void set_1963_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_1964_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsNested;
        }
        private void set_1964_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsNested = (bool)Value;
        }
        private object get_1965_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsWizard;
        }
        private void set_1965_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsWizard = (bool)Value;
        }
        private object get_1966_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_1966_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsNewWindow = (bool)Value;
        }
        private object get_1967_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsPopup;
        }
        private void set_1967_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsPopup = (bool)Value;
        }
        private object get_1968_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsBlade;
        }
        private void set_1968_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsBlade = (bool)Value;
        }
        private object get_1969_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_1969_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsSimpleView = (bool)Value;
        }
        private object get_1970_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.VM;
        }
        private void set_1970_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel)Value;
        }
        private object get_1971_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_1971_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_1972_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeItems;
        }
        private void set_1972_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_1973_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_1973_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.DisableBladeView = (bool)Value;
        }
        private object get_1974_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_1974_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditUserViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeViewStyle = (string)Value;
        }
        private object get_1975_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_1975_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.AutoProgress = (bool)Value;
        }
        private object get_1976_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)that).TeachingTipsEnabled;
        }
        private object get_1977_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_1978_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1979_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Context;
        }
        private object get_1980_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Icon;
        }
        private void set_1980_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_1981_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsNested;
        }
        private void set_1981_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsNested = (bool)Value;
        }
        private object get_1982_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsWizard;
        }
        private void set_1982_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsWizard = (bool)Value;
        }
        private object get_1983_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_1983_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsNewWindow = (bool)Value;
        }
        private object get_1984_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsPopup;
        }
        private void set_1984_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsPopup = (bool)Value;
        }
        private object get_1985_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsBlade;
        }
        private void set_1985_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsBlade = (bool)Value;
        }
        private object get_1986_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_1986_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsSimpleView = (bool)Value;
        }
        private object get_1987_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.VM;
        }
        private void set_1987_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel)Value;
        }
        private object get_1988_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_1988_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_1989_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeItems;
        }
        private void set_1989_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_1990_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_1990_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.DisableBladeView = (bool)Value;
        }
        private object get_1991_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_1991_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<int>)Value;
        }
    }
}
