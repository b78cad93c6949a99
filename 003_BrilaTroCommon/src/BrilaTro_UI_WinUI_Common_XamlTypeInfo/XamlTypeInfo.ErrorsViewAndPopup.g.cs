#pragma warning disable 1591

#pragma warning disable 1591
namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo {
    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    internal partial class XamlTypeInfoProvider 
    {
        private void set_1418_CoreContentView_AutoProgress(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.AutoProgress = (global::System.Boolean)Value;
        }
        private object get_1419_CoreContentView_BladeItems(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.BladeItems;
        }
        private void set_1419_CoreContentView_BladeItems(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_1420_CoreContentView_DisableBladeView(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.DisableBladeView;
        }
        private void set_1420_CoreContentView_DisableBladeView(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.DisableBladeView = (global::System.Boolean)Value;
        }
        private object get_1421_CoreContentView_BladeViewColumn(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.BladeViewColumn;
        }
        private void set_1421_CoreContentView_BladeViewColumn(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.BladeViewColumn = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_1422_CoreContentView_BladeViewRow(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.BladeViewRow;
        }
        private void set_1422_CoreContentView_BladeViewRow(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.BladeViewRow = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_1423_CoreContentView_BladeViewStyle(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.BladeViewStyle;
        }
        private void set_1423_CoreContentView_BladeViewStyle(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.BladeViewStyle = (global::System.String)Value;
        }
        private object get_1424_GenericPage_IsDebugEnabled(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ErrorsView, global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ErrorsView, global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1425_GenericPage_VM(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ErrorsView, global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ErrorsView, global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.VM;
        }
        private object get_1426_GenericPage_VW(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ErrorsView, global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ErrorsView, global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.VW;
        }
        private object get_1427_GenericPage_Icon(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ErrorsView, global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ErrorsView, global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Icon;
        }
        private void set_1427_GenericPage_Icon(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ErrorsView, global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ErrorsView, global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_1428_BaseContentView_TeachingTipsEnabled(object instance) {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.TeachingTipsEnabled;
        }
        private object get_1429_CoreContentView_IsDisposed(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_1430_CoreContentView_IsDebugEnabled(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1431_CoreContentView_Context(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Context;
        }
        private object get_1432_CoreContentView_Icon(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Icon;
        }
        private void set_1432_CoreContentView_Icon(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_1433_CoreContentView_IsNested(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsNested;
        }
        private void set_1433_CoreContentView_IsNested(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsNested = (global::System.Boolean)Value;
        }
        private object get_1434_CoreContentView_IsWizard(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsWizard;
        }
        private void set_1434_CoreContentView_IsWizard(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsWizard = (global::System.Boolean)Value;
        }
        private object get_1435_CoreContentView_IsNewWindow(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_1435_CoreContentView_IsNewWindow(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsNewWindow = (global::System.Boolean)Value;
        }
        private object get_1436_CoreContentView_IsPopup(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsPopup;
        }
        private void set_1436_CoreContentView_IsPopup(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsPopup = (global::System.Boolean)Value;
        }
        private object get_1437_CoreContentView_IsBlade(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsBlade;
        }
        private void set_1437_CoreContentView_IsBlade(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsBlade = (global::System.Boolean)Value;
        }
        private object get_1438_CoreContentView_IsSimpleView(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_1438_CoreContentView_IsSimpleView(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsSimpleView = (global::System.Boolean)Value;
        }
        private object get_1439_CoreContentView_VM(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.VM;
        }
        private void set_1439_CoreContentView_VM(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.VM = (global::BrilaTro.Common.ViewModels.ErrorsViewModel)Value;
        }
        private object get_1440_CoreContentView_NavigationObject(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_1440_CoreContentView_NavigationObject(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_1441_CoreContentView_AutoProgress(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_1441_CoreContentView_AutoProgress(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.AutoProgress = (global::System.Boolean)Value;
        }
        private object get_1442_CoreContentView_BladeItems(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.BladeItems;
        }
        private void set_1442_CoreContentView_BladeItems(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_1443_CoreContentView_DisableBladeView(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_1443_CoreContentView_DisableBladeView(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.DisableBladeView = (global::System.Boolean)Value;
        }
        private object get_1444_CoreContentView_BladeViewColumn(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_1444_CoreContentView_BladeViewColumn(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_1445_CoreContentView_BladeViewRow(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_1445_CoreContentView_BladeViewRow(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_1446_CoreContentView_BladeViewStyle(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_1446_CoreContentView_BladeViewStyle(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.BladeViewStyle = (global::System.String)Value;
        }
        private object get_1447_GenericPopup_Popup(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.Popup;
        }
        private object get_1448_GenericPopup_DialogResult(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.DialogResult;
        }
        private void set_1448_GenericPopup_DialogResult(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.DialogResult = (global::Microsoft.UI.Xaml.Controls.ContentDialogResult)Value;
        }
        private object get_1449_GenericPopup_PopupContent(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.PopupContent;
        }
        private void set_1449_GenericPopup_PopupContent(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.PopupContent = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_1450_GenericPopup_IsOpen(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.IsOpen;
        }
        private void set_1450_GenericPopup_IsOpen(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.IsOpen = (global::System.Boolean)Value;
        }
        private object get_1451_GenericPopup_IsModalOpen(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.IsModalOpen;
        }
        private void set_1451_GenericPopup_IsModalOpen(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.IsModalOpen = (global::System.Boolean)Value;
        }
        private object get_1452_GenericPopup_IsLightDismissEnabled(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.IsLightDismissEnabled;
        }
        private void set_1452_GenericPopup_IsLightDismissEnabled(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.IsLightDismissEnabled = (global::System.Boolean)Value;
        }
        private object get_1453_GenericPopup_ShowButtons(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.ShowButtons;
        }
        private void set_1453_GenericPopup_ShowButtons(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.ShowButtons = (global::System.Boolean)Value;
        }
        private object get_1454_GenericPopup_CanManipulate(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.CanManipulate;
        }
        private void set_1454_GenericPopup_CanManipulate(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.CanManipulate = (global::System.Boolean)Value;
        }
        private object get_1455_GenericPopup_FullSizeDesired(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.FullSizeDesired;
        }
        private void set_1455_GenericPopup_FullSizeDesired(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.FullSizeDesired = (global::System.Boolean)Value;
        }
        private object get_1456_GenericPopup_MaxWidth(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.MaxWidth;
        }
        private void set_1456_GenericPopup_MaxWidth(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.MaxWidth = (global::System.Double)Value;
        }
        private object get_1457_GenericPopup_Title(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.Title;
        }
        private void set_1457_GenericPopup_Title(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.Title = (global::System.String)Value;
        }
        private object get_1458_GenericPopup_PrimaryButtonText(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.PrimaryButtonText;
        }
        private void set_1458_GenericPopup_PrimaryButtonText(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.PrimaryButtonText = (global::System.String)Value;
        }
        private object get_1459_GenericPopup_SecondaryButtonText(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.SecondaryButtonText;
        }
        private void set_1459_GenericPopup_SecondaryButtonText(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.SecondaryButtonText = (global::System.String)Value;
        }
        private object get_1460_GenericPopup_CloseButtonText(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.CloseButtonText;
        }
        private void set_1460_GenericPopup_CloseButtonText(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.CloseButtonText = (global::System.String)Value;
        }
        private object get_1461_GenericPopup_PrimaryButtonCommand(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.PrimaryButtonCommand;
        }
        private void set_1461_GenericPopup_PrimaryButtonCommand(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.PrimaryButtonCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_1462_GenericPopup_PrimaryButtonCommandParameter(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.PrimaryButtonCommandParameter;
        }
        private void set_1462_GenericPopup_PrimaryButtonCommandParameter(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.PrimaryButtonCommandParameter = (global::System.Object)Value;
        }
        private object get_1463_GenericPopup_SecondaryButtonCommand(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.SecondaryButtonCommand;
        }
        private void set_1463_GenericPopup_SecondaryButtonCommand(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            that.SecondaryButtonCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_1464_GenericPopup_SecondaryButtonCommandParameter(object instance) {
            global::BrilaTro.Common.Views.GenericPopup that = (global::BrilaTro.Common.Views.GenericPopup)instance;
            return that.SecondaryButtonCommandParameter;
        }
    }
}

#pragma warning restore 1591
