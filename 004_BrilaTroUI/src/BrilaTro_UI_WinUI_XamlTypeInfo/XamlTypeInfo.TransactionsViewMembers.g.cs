#nullable disable
#pragma warning disable 0169

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    /// <summary>
    /// Provides information about XAML types used in an application.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal partial class XamlTypeInfoProvider
    {
        private void set_3635_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_3636_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.IsNested;
        }
        private void set_3636_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.IsNested = (bool)Value;
        }
        private object get_3637_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.IsWizard;
        }
        private void set_3637_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.IsWizard = (bool)Value;
        }
        private object get_3638_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.IsNewWindow;
        }
        private void set_3638_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.IsNewWindow = (bool)Value;
        }
        private object get_3639_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.IsPopup;
        }
        private void set_3639_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.IsPopup = (bool)Value;
        }
        private object get_3640_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.IsBlade;
        }
        private void set_3640_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.IsBlade = (bool)Value;
        }
        private object get_3641_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.IsSimpleView;
        }
        private void set_3641_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.IsSimpleView = (bool)Value;
        }
        private object get_3642_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.VM;
        }
        private void set_3642_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.VM = (global::BrilaTro.UI.ViewModels.TransactionServiceViewModel)Value;
        }
        private object get_3643_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.NavigationObject;
        }
        private void set_3643_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_3644_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.AutoProgress;
        }
        private void set_3644_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.AutoProgress = (bool)Value;
        }
        private object get_3645_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.BladeItems;
        }
        private void set_3645_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_3646_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.DisableBladeView;
        }
        private void set_3646_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.DisableBladeView = (bool)Value;
        }
        private object get_3647_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.BladeViewColumn;
        }
        private void set_3647_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.BladeViewColumn = (global::System.Nullable<int>)Value;
        }
        private object get_3648_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.BladeViewRow;
        }
        private void set_3648_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.BladeViewRow = (global::System.Nullable<int>)Value;
        }
        private object get_3649_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            return that.BladeViewStyle;
        }
        private void set_3649_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel , global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> )instance;
            that.BladeViewStyle = (string)Value;
        }
        private object get_3650_GenericPage_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView , global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView , global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.IsDebugEnabled;
        }
        private object get_3651_GenericPage_VM(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView , global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView , global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.VM;
        }
        private object get_3652_GenericPage_VW(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView , global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView , global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.VW;
        }
        private object get_3653_GenericPage_Icon(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView , global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView , global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.Icon;
        }
        private void set_3653_GenericPage_Icon(object instance, object Value)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView , global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView , global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_3654_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )that).TeachingTipsEnabled;
        }
        private object get_3655_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.IsDisposed;
        }
        private object get_3656_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.IsDebugEnabled;
        }
        private object get_3657_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.Context;
        }
        private object get_3658_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.Icon;
        }
        private void set_3658_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_3659_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.IsNested;
        }
        private void set_3659_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.IsNested = (bool)Value;
        }
        private object get_3660_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.IsWizard;
        }
        private void set_3660_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.IsWizard = (bool)Value;
        }
        private object get_3661_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.IsNewWindow;
        }
        private void set_3661_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.IsNewWindow = (bool)Value;
        }
        private object get_3662_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.IsPopup;
        }
        private void set_3662_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.IsPopup = (bool)Value;
        }
        private object get_3663_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.IsBlade;
        }
        private void set_3663_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.IsBlade = (bool)Value;
        }
        private object get_3664_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.IsSimpleView;
        }
        private void set_3664_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.IsSimpleView = (bool)Value;
        }
        private object get_3665_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.VM;
        }
        private void set_3665_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.VM = (global::BrilaTro.UI.ViewModels.TransactionViewModel)Value;
        }
        private object get_3666_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.NavigationObject;
        }
        private void set_3666_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_3667_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.AutoProgress;
        }
        private void set_3667_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.AutoProgress = (bool)Value;
        }
        private object get_3668_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.BladeItems;
        }
        private void set_3668_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_3669_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.DisableBladeView;
        }
        private void set_3669_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.DisableBladeView = (bool)Value;
        }
        private object get_3670_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.BladeViewColumn;
        }
        private void set_3670_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.BladeViewColumn = (global::System.Nullable<int>)Value;
        }
        private object get_3671_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            return that.BladeViewRow;
        }
        private void set_3671_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation >  that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel , global::BrilaTro.UI.ViewModels.TransactionsNavigation> )instance;
            that.BladeViewRow = (global::System.Nullable<int>)Value;
        }
    }
}
