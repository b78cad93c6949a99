#pragma warning disable 1591

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_1811_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewColumn;
        }
        private void set_1811_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewColumn = (global::System.Nullable<int>) Value;
        }
        private object get_1812_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewRow;
        }
        private void set_1812_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewRow = (global::System.Nullable<int>) Value;
        }
        private object get_1813_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewStyle;
        }
        private void set_1813_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewStyle = (string) Value;
        }
        private object get_1814_GenericPage_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ReportsView, global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ReportsView, global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1815_GenericPage_VM(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ReportsView, global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ReportsView, global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.VM;
        }
        private object get_1816_GenericPage_VW(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ReportsView, global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ReportsView, global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.VW;
        }
        private object get_1817_GenericPage_Icon(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ReportsView, global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ReportsView, global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.Icon;
        }
        private void set_1817_GenericPage_Icon(object instance, object Value)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ReportsView, global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ReportsView, global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource) Value;
        }
        private object get_1818_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.TeachingTipsEnabled;
        }
        private object get_1819_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_1820_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1821_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.Context;
        }
        private object get_1822_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.Icon;
        }
        private void set_1822_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource) Value;
        }
        private object get_1823_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsNested;
        }
        private void set_1823_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.IsNested = (bool) Value;
        }
        private object get_1824_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsWizard;
        }
        private void set_1824_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.IsWizard = (bool) Value;
        }
        private object get_1825_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_1825_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.IsNewWindow = (bool) Value;
        }
        private object get_1826_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsPopup;
        }
        private void set_1826_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.IsPopup = (bool) Value;
        }
        private object get_1827_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsBlade;
        }
        private void set_1827_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.IsBlade = (bool) Value;
        }
        private object get_1828_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_1828_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.IsSimpleView = (bool) Value;
        }
        private object get_1829_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.VM;
        }
        private void set_1829_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.VM = (global::BrilaTro.Common.ViewModels.ReportsViewModel) Value;
        }
        private object get_1830_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_1830_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject) Value;
        }
        private object get_1831_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_1831_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.AutoProgress = (bool) Value;
        }
        private object get_1832_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.BladeItems;
        }
        private void set_1832_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>) Value;
        }
        private object get_1833_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_1833_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.DisableBladeView = (bool) Value;
        }
        private object get_1834_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_1834_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<int>) Value;
        }
        private object get_1835_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_1835_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<int>) Value;
        }
        private object get_1836_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_1836_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ReportsViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.BladeViewStyle = (string) Value;
        }
        private object get_1837_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.TeachingTipsEnabled;
        }
        private object get_1838_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_1839_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1840_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.Context;
        }
        private object get_1841_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.Icon;
        }
        private void set_1841_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource) Value;
        }
        private object get_1842_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsNested;
        }
        private void set_1842_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsNested = (bool) Value;
        }
        private object get_1843_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsWizard;
        }
        private void set_1843_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsWizard = (bool) Value;
        }
        private object get_1844_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_1844_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsNewWindow = (bool) Value;
        }
        private object get_1845_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsPopup;
        }
        private void set_1845_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsPopup = (bool) Value;
        }
        private object get_1846_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsBlade;
        }
        private void set_1846_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsBlade = (bool) Value;
        }
        private object get_1847_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_1847_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsSimpleView = (bool) Value;
        }
        private object get_1848_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.VM;
        }
        private void set_1848_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.VM = (global::BrilaTro.Common.ViewModels.SearchUsersViewModel) Value;
        }
        private object get_1849_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_1849_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject) Value;
        }
        private object get_1850_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SearchUsersViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.AutoProgress;
        }
    }
}

#pragma warning restore 1591
