#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_3336_ClearNavigationFiltersButton_Nav(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            that.Nav = (global::BrilaTro.UI.ViewModels.ServiceEventsNavigation)Value;
        }

        private object get_3337_ClearNavigationFiltersButton_IgnoredPropertyNames(object instance)
        {
            global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            return that.IgnoredPropertyNames;
        }
        private void set_3337_ClearNavigationFiltersButton_IgnoredPropertyNames(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> that = (global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>)instance;
            that.IgnoredPropertyNames = (global::System.Collections.Generic.ICollection<global::System.String>)Value;
        }

        private object get_3338_GenericPage_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.IsDebugEnabled;
        }

        private object get_3339_GenericPage_VM(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.VM;
        }

        private object get_3340_GenericPage_VW(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.VW;
        }

        private object get_3341_GenericPage_Icon(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.Icon;
        }
        private void set_3341_GenericPage_Icon(object instance, object Value)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }

        private object get_3342_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)that).TeachingTipsEnabled;
        }

        private object get_3343_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.IsDisposed;
        }

        private object get_3344_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.IsDebugEnabled;
        }

        private object get_3345_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.Context;
        }

        private object get_3346_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.Icon;
        }
        private void set_3346_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }

        private object get_3347_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.IsNested;
        }
        private void set_3347_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.IsNested = (global::System.Boolean)Value;
        }

        private object get_3348_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.IsWizard;
        }
        private void set_3348_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.IsWizard = (global::System.Boolean)Value;
        }

        private object get_3349_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_3349_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.IsNewWindow = (global::System.Boolean)Value;
        }

        private object get_3350_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.IsPopup;
        }
        private void set_3350_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.IsPopup = (global::System.Boolean)Value;
        }

        private object get_3351_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.IsBlade;
        }
        private void set_3351_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.IsBlade = (global::System.Boolean)Value;
        }

        private object get_3352_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_3352_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.IsSimpleView = (global::System.Boolean)Value;
        }

        private object get_3353_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.VM;
        }
        private void set_3353_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.ServicesPricingViewModel)Value;
        }

        private object get_3354_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_3354_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }

        private object get_3355_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_3355_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.AutoProgress = (global::System.Boolean)Value;
        }

        private object get_3356_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.BladeItems;
        }
        private void set_3356_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }

        private object get_3357_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_3357_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.DisableBladeView = (global::System.Boolean)Value;
        }

        private object get_3358_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_3358_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<global::System.Int32>)Value;
        }

        private object get_3359_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_3359_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<global::System.Int32>)Value;
        }

        private object get_3360_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_3360_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>)instance;
            that.BladeViewStyle = (global::System.String)Value;
        }

        private object get_3361_GenericPage_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsDebugEnabled;
        }

        private object get_3362_GenericPage_VM(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.VM;
        }

        private object get_3363_GenericPage_VW(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.VW;
        }

        private object get_3364_GenericPage_Icon(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.Icon;
        }
        private void set_3364_GenericPage_Icon(object instance, object Value)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }

        private object get_3365_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)that).TeachingTipsEnabled;
        }

        private object get_3366_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsDisposed;
        }

        private object get_3367_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsDebugEnabled;
        }

        private object get_3368_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.Context;
        }

        private object get_3369_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.Icon;
        }
        private void set_3369_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }

        private object get_3370_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsNested;
        }
        private void set_3370_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.IsNested = (global::System.Boolean)Value;
        }

        private object get_3371_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsWizard;
        }
        private void set_3371_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.IsWizard = (global::System.Boolean)Value;
        }

        private object get_3372_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_3372_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.IsNewWindow = (global::System.Boolean)Value;
        }

        private object get_3373_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsPopup;
        }
        private void set_3373_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.IsPopup = (global::System.Boolean)Value;
        }

        private object get_3374_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsBlade;
        }
        private void set_3374_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.IsBlade = (global::System.Boolean)Value;
        }

        private object get_3375_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsSimpleView;
        }
    }
}

#pragma warning restore 1591
