#pragma warning disable 1591
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0649
#nullable enable

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    using global::System;

    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    internal partial class XamlTypeInfoProvider
    {
        private object get_1836_SearchControl_SearchText(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.SearchText;
        }
        private void set_1836_SearchControl_SearchText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.SearchText = (global::System.String) Value;
        }
        private object get_1837_SearchControl_TooltipText(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            return that.TooltipText;
        }
        private void set_1837_SearchControl_TooltipText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>)instance;
            that.TooltipText = (global::System.String) Value;
        }
        private object get_1838_DocumentsResultsControl_ParameterConfigureCommand(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsControl that = (global::BrilaTro.UI.Views.DocumentsResultsControl)instance;
            return that.ParameterConfigureCommand;
        }
        private void set_1838_DocumentsResultsControl_ParameterConfigureCommand(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsControl that = (global::BrilaTro.UI.Views.DocumentsResultsControl)instance;
            that.ParameterConfigureCommand = (global::CommunityToolkit.Mvvm.Input.IRelayCommand<BrilaTro.UI.Models.FieldInfoHierarchy>) Value;
        }
        private object get_1839_DocumentsResultsControl_Field(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsControl that = (global::BrilaTro.UI.Views.DocumentsResultsControl)instance;
            return that.Field;
        }
        private void set_1839_DocumentsResultsControl_Field(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsControl that = (global::BrilaTro.UI.Views.DocumentsResultsControl)instance;
            that.Field = (global::BrilaTro.UI.Models.FieldInfoHierarchy) Value;
        }
        private object get_1840_DocumentsResultsControl_ViewChildrenCommand(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsControl that = (global::BrilaTro.UI.Views.DocumentsResultsControl)instance;
            return that.ViewChildrenCommand;
        }
        private void set_1840_DocumentsResultsControl_ViewChildrenCommand(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsControl that = (global::BrilaTro.UI.Views.DocumentsResultsControl)instance;
            that.ViewChildrenCommand = (global::CommunityToolkit.Mvvm.Input.IRelayCommand<BrilaTro.UI.Models.FieldInfoHierarchy>) Value;
        }
        private object get_1841_DocumentsResultsControl_ParameterRefreshCommand(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsControl that = (global::BrilaTro.UI.Views.DocumentsResultsControl)instance;
            return that.ParameterRefreshCommand;
        }
        private void set_1841_DocumentsResultsControl_ParameterRefreshCommand(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsControl that = (global::BrilaTro.UI.Views.DocumentsResultsControl)instance;
            that.ParameterRefreshCommand = (global::CommunityToolkit.Mvvm.Input.IRelayCommand<BrilaTro.UI.Models.FieldInfoHierarchy>) Value;
        }
        private object get_1842_DocumentsResultsBladeItemControl_Field(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            return that.Field;
        }
        private void set_1842_DocumentsResultsBladeItemControl_Field(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            that.Field = (global::BrilaTro.UI.Models.FieldInfoHierarchy) Value;
        }
        private object get_1843_DocumentsResultsBladeItemControl_ParameterConfigureCommand(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            return that.ParameterConfigureCommand;
        }
        private void set_1843_DocumentsResultsBladeItemControl_ParameterConfigureCommand(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            that.ParameterConfigureCommand = (global::CommunityToolkit.Mvvm.Input.IRelayCommand<BrilaTro.UI.Models.FieldInfoHierarchy>) Value;
        }
        private object get_1844_DocumentsResultsBladeItemControl_ParameterRefreshCommand(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            return that.ParameterRefreshCommand;
        }
        private void set_1844_DocumentsResultsBladeItemControl_ParameterRefreshCommand(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            that.ParameterRefreshCommand = (global::CommunityToolkit.Mvvm.Input.IRelayCommand<BrilaTro.UI.Models.FieldInfoHierarchy>) Value;
        }
        private object get_1845_DocumentsResultsBladeItemControl_ViewChildrenCommand(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            return that.ViewChildrenCommand;
        }
        private void set_1845_DocumentsResultsBladeItemControl_ViewChildrenCommand(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            that.ViewChildrenCommand = (global::CommunityToolkit.Mvvm.Input.IRelayCommand<BrilaTro.UI.Models.FieldInfoHierarchy>) Value;
        }
        private object get_1846_DocumentsResultsBladeItemControl_ShowHidden(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            return that.ShowHidden;
        }
        private void set_1846_DocumentsResultsBladeItemControl_ShowHidden(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            that.ShowHidden = (global::System.Boolean) Value;
        }
        private object get_1847_DocumentsResultsBladeItemControl_IsBusy(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            return that.IsBusy;
        }
        private void set_1847_DocumentsResultsBladeItemControl_IsBusy(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            that.IsBusy = (global::System.Boolean) Value;
        }
        private object get_1848_DocumentsResultsBladeItemControl_FilteredData(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            return that.FilteredData;
        }
        private void set_1848_DocumentsResultsBladeItemControl_FilteredData(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl that = (global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl)instance;
            that.FilteredData = (global::System.Collections.Generic.List<global::BrilaTro.UI.Models.FieldInfoHierarchy>) Value;
        }
        private object get_1849_GenericPage_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsResultsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsResultsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1850_GenericPage_VM(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsResultsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsResultsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.VM;
        }
        private object get_1851_GenericPage_VW(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsResultsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsResultsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.VW;
        }
        private object get_1852_GenericPage_Icon(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsResultsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsResultsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.Icon;
        }
        private void set_1852_GenericPage_Icon(object instance, object Value)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsResultsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsResultsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource) Value;
        }
        private object get_1853_DocumentsResultsView_ViewChildrenCommand(object instance)
        {
            global::BrilaTro.UI.Views.DocumentsResultsView that = (global::BrilaTro.UI.Views.DocumentsResultsView)instance;
            return that.ViewChildrenCommand;
        }
        private void set_1853_DocumentsResultsView_ViewChildrenCommand(object instance, object Value)
        {
            global::BrilaTro.UI.Views.DocumentsResultsView that = (global::BrilaTro.UI.Views.DocumentsResultsView)instance;
            that.ViewChildrenCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand<BrilaTro.UI.Models.FieldInfoHierarchy>) Value;
        }
        private object get_1854_BladeView_ActiveBlades(object instance)
        {
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            return that.ActiveBlades;
        }
        private void set_1854_BladeView_ActiveBlades(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            that.ActiveBlades = (global::System.Collections.Generic.IList<global::BrilaTro.Helpers.Controls.BladeItem>) Value;
        }
        private object get_1855_BladeView_BladeMode(object instance)
        {
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            return that.BladeMode;
        }
        private void set_1855_BladeView_BladeMode(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            that.BladeMode = (global::BrilaTro.Helpers.Controls.BladeMode) Value;
        }
        private object get_1856_BladeView_AutoCollapseCountThreshold(object instance)
        {
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            return that.AutoCollapseCountThreshold;
        }
        private void set_1856_BladeView_AutoCollapseCountThreshold(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            that.AutoCollapseCountThreshold = (global::System.Int32) Value;
        }
        private object get_1857_GenericPage_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ExportView, global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ExportView, global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1858_GenericPage_VM(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ExportView, global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ExportView, global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.VM;
        }
        private object get_1859_GenericPage_VW(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ExportView, global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ExportView, global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.VW;
        }
        private object get_1860_GenericPage_Icon(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ExportView, global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ExportView, global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.Icon;
        }
        private void set_1860_GenericPage_Icon(object instance, object Value)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ExportView, global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ExportView, global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource) Value;
        }
        private object get_1861_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)that).TeachingTipsEnabled;
        }
        private object get_1862_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_1863_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1864_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.Context;
        }
        private object get_1865_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.Icon;
        }
        private void set_1865_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource) Value;
        }
        private object get_1866_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.IsNested;
        }
        private void set_1866_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.IsNested = (global::System.Boolean) Value;
        }
        private object get_1867_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.IsWizard;
        }
        private void set_1867_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.IsWizard = (global::System.Boolean) Value;
        }
        private object get_1868_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_1868_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.IsNewWindow = (global::System.Boolean) Value;
        }
        private object get_1869_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.IsPopup;
        }
        private void set_1869_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.IsPopup = (global::System.Boolean) Value;
        }
        private object get_1870_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.IsBlade;
        }
        private void set_1870_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.IsBlade = (global::System.Boolean) Value;
        }
        private object get_1871_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_1871_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.IsSimpleView = (global::System.Boolean) Value;
        }
        private object get_1872_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.VM;
        }
        private void set_1872_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.ExportViewModel) Value;
        }
        private object get_1873_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_1873_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject) Value;
        }
        private object get_1874_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_1874_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.AutoProgress = (global::System.Boolean) Value;
        }
        private object get_1875_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.BladeItems;
        }
        private void set_1875_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>) Value;
        }
        private object get_1876_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_1876_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.DisableBladeView = (global::System.Boolean) Value;
        }
        private object get_1877_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_1877_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.BladeViewColumn = (global::System.Int32?) Value;
        }
        private object get_1878_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_1878_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.BladeViewRow = (global::System.Int32?) Value;
        }
        private object get_1879_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_1879_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ExportViewModel, global::BrilaTro.UI.ViewModels.ExportNavigation>)instance;
            that.BladeViewStyle = (global::System.String) Value;
        }
        private object get_1880_GenericPage_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupAcceptInviteView, global::BrilaTro.UI.ViewModels.UserGroupAcceptInviteViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupAcceptInviteView, global::BrilaTro.UI.ViewModels.UserGroupAcceptInviteViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDebugEnabled;
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#nullable disable
