#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// BladeViewStyle_Set_3813
        /// </summary>
        private void set_3813_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkItemsViewModel, global::BrilaTro.UI.ViewModels.WorkItemsNavigation>)instance;
            that.BladeViewStyle = (string)(Value);
        }
        /// <summary>
        /// ParentPD_Get_3814
        /// </summary>
        private object get_3814_ServiceWizardControl_ParentPD(object instance)
        {
            var that = (global::BrilaTro.UI.Views.ServiceWizardControl)instance;
            return that.ParentPD;
        }
        /// <summary>
        /// ParentPD_Set_3814
        /// </summary>
        private void set_3814_ServiceWizardControl_ParentPD(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.Views.ServiceWizardControl)instance;
            that.ParentPD = (global::BrilaTro.API.ParameterDefViewModel)(Value);
        }
        /// <summary>
        /// Wizard_Get_3815
        /// </summary>
        private object get_3815_ServiceWizardControl_Wizard(object instance)
        {
            var that = (global::BrilaTro.UI.Views.ServiceWizardControl)instance;
            return that.Wizard;
        }
        /// <summary>
        /// Wizard_Set_3815
        /// </summary>
        private void set_3815_ServiceWizardControl_Wizard(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.Views.ServiceWizardControl)instance;
            that.Wizard = (global::BrilaTro.Common.ViewModels.WizardViewModel)(Value);
        }
        /// <summary>
        /// IsDebugEnabled_Get_3816
        /// </summary>
        private object get_3816_GenericPage_IsDebugEnabled(object instance)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceWizardView, global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsDebugEnabled;
        }
        /// <summary>
        /// VM_Get_3817
        /// </summary>
        private object get_3817_GenericPage_VM(object instance)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceWizardView, global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.VM;
        }
        /// <summary>
        /// VW_Get_3818
        /// </summary>
        private object get_3818_GenericPage_VW(object instance)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceWizardView, global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.VW;
        }
        /// <summary>
        /// Icon_Get_3819
        /// </summary>
        private object get_3819_GenericPage_Icon(object instance)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceWizardView, global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.Icon;
        }
        /// <summary>
        /// Icon_Set_3819
        /// </summary>
        private void set_3819_GenericPage_Icon(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceWizardView, global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)(Value);
        }
        /// <summary>
        /// TeachingTipsEnabled_Get_3820
        /// </summary>
        private object get_3820_BaseContentView_TeachingTipsEnabled(object instance)
        {
            var that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)that).TeachingTipsEnabled;
        }
        /// <summary>
        /// IsDisposed_Get_3821
        /// </summary>
        private object get_3821_CoreContentView_IsDisposed(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsDisposed;
        }
        /// <summary>
        /// IsDebugEnabled_Get_3822
        /// </summary>
        private object get_3822_CoreContentView_IsDebugEnabled(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsDebugEnabled;
        }
        /// <summary>
        /// Context_Get_3823
        /// </summary>
        private object get_3823_CoreContentView_Context(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.Context;
        }
        /// <summary>
        /// Icon_Get_3824
        /// </summary>
        private object get_3824_CoreContentView_Icon(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.Icon;
        }
        /// <summary>
        /// Icon_Set_3824
        /// </summary>
        private void set_3824_CoreContentView_Icon(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)(Value);
        }
        /// <summary>
        /// IsNested_Get_3825
        /// </summary>
        private object get_3825_CoreContentView_IsNested(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsNested;
        }
        /// <summary>
        /// IsNested_Set_3825
        /// </summary>
        private void set_3825_CoreContentView_IsNested(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.IsNested = (bool)(Value);
        }
        /// <summary>
        /// IsWizard_Get_3826
        /// </summary>
        private object get_3826_CoreContentView_IsWizard(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsWizard;
        }
        /// <summary>
        /// IsWizard_Set_3826
        /// </summary>
        private void set_3826_CoreContentView_IsWizard(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.IsWizard = (bool)(Value);
        }
        /// <summary>
        /// IsNewWindow_Get_3827
        /// </summary>
        private object get_3827_CoreContentView_IsNewWindow(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsNewWindow;
        }
        /// <summary>
        /// IsNewWindow_Set_3827
        /// </summary>
        private void set_3827_CoreContentView_IsNewWindow(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.IsNewWindow = (bool)(Value);
        }
        /// <summary>
        /// IsPopup_Get_3828
        /// </summary>
        private object get_3828_CoreContentView_IsPopup(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsPopup;
        }
        /// <summary>
        /// IsPopup_Set_3828
        /// </summary>
        private void set_3828_CoreContentView_IsPopup(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.IsPopup = (bool)(Value);
        }
        /// <summary>
        /// IsBlade_Get_3829
        /// </summary>
        private object get_3829_CoreContentView_IsBlade(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsBlade;
        }
        /// <summary>
        /// IsBlade_Set_3829
        /// </summary>
        private void set_3829_CoreContentView_IsBlade(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.IsBlade = (bool)(Value);
        }
        /// <summary>
        /// IsSimpleView_Get_3830
        /// </summary>
        private object get_3830_CoreContentView_IsSimpleView(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.IsSimpleView;
        }
        /// <summary>
        /// IsSimpleView_Set_3830
        /// </summary>
        private void set_3830_CoreContentView_IsSimpleView(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.IsSimpleView = (bool)(Value);
        }
        /// <summary>
        /// VM_Get_3831
        /// </summary>
        private object get_3831_CoreContentView_VM(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.VM;
        }
        /// <summary>
        /// VM_Set_3831
        /// </summary>
        private void set_3831_CoreContentView_VM(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)(Value);
        }
        /// <summary>
        /// NavigationObject_Get_3832
        /// </summary>
        private object get_3832_CoreContentView_NavigationObject(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.NavigationObject;
        }
        /// <summary>
        /// NavigationObject_Set_3832
        /// </summary>
        private void set_3832_CoreContentView_NavigationObject(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)(Value);
        }
        /// <summary>
        /// AutoProgress_Get_3833
        /// </summary>
        private object get_3833_CoreContentView_AutoProgress(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.AutoProgress;
        }
        /// <summary>
        /// AutoProgress_Set_3833
        /// </summary>
        private void set_3833_CoreContentView_AutoProgress(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.AutoProgress = (bool)(Value);
        }
        /// <summary>
        /// BladeItems_Get_3834
        /// </summary>
        private object get_3834_CoreContentView_BladeItems(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.BladeItems;
        }
        /// <summary>
        /// BladeItems_Set_3834
        /// </summary>
        private void set_3834_CoreContentView_BladeItems(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)(Value);
        }
        /// <summary>
        /// DisableBladeView_Get_3835
        /// </summary>
        private object get_3835_CoreContentView_DisableBladeView(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.DisableBladeView;
        }
        /// <summary>
        /// DisableBladeView_Set_3835
        /// </summary>
        private void set_3835_CoreContentView_DisableBladeView(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.DisableBladeView = (bool)(Value);
        }
        /// <summary>
        /// BladeViewColumn_Get_3836
        /// </summary>
        private object get_3836_CoreContentView_BladeViewColumn(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.BladeViewColumn;
        }
        /// <summary>
        /// BladeViewColumn_Set_3836
        /// </summary>
        private void set_3836_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.BladeViewColumn = (int?)(Value);
        }
        /// <summary>
        /// BladeViewRow_Get_3837
        /// </summary>
        private object get_3837_CoreContentView_BladeViewRow(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.BladeViewRow;
        }
        /// <summary>
        /// BladeViewRow_Set_3837
        /// </summary>
        private void set_3837_CoreContentView_BladeViewRow(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.BladeViewRow = (int?)(Value);
        }
        /// <summary>
        /// BladeViewStyle_Get_3838
        /// </summary>
        private object get_3838_CoreContentView_BladeViewStyle(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            return that.BladeViewStyle;
        }
        /// <summary>
        /// BladeViewStyle_Set_3838
        /// </summary>
        private void set_3838_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceWizardViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>)instance;
            that.BladeViewStyle = (string)(Value);
        }
        /// <summary>
        /// AutoProgress_Get_3839
        /// </summary>
        private object get_3839_CoreContentView_AutoProgress(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.AutoProgress;
        }
        /// <summary>
        /// AutoProgress_Set_3839
        /// </summary>
        private void set_3839_CoreContentView_AutoProgress(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.AutoProgress = (bool)(Value);
        }
        /// <summary>
        /// TeachingTipsEnabled_Get_3840
        /// </summary>
        private object get_3840_BaseContentView_TeachingTipsEnabled(object instance)
        {
            var that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)that).TeachingTipsEnabled;
        }
        /// <summary>
        /// IsDisposed_Get_3841
        /// </summary>
        private object get_3841_CoreContentView_IsDisposed(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsDisposed;
        }
        /// <summary>
        /// IsDebugEnabled_Get_3842
        /// </summary>
        private object get_3842_CoreContentView_IsDebugEnabled(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsDebugEnabled;
        }
        /// <summary>
        /// Context_Get_3843
        /// </summary>
        private object get_3843_CoreContentView_Context(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.Context;
        }
        /// <summary>
        /// Icon_Get_3844
        /// </summary>
        private object get_3844_CoreContentView_Icon(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.Icon;
        }
        /// <summary>
        /// Icon_Set_3844
        /// </summary>
        private void set_3844_CoreContentView_Icon(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)(Value);
        }
        /// <summary>
        /// IsNested_Get_3845
        /// </summary>
        private object get_3845_CoreContentView_IsNested(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsNested;
        }
        /// <summary>
        /// IsNested_Set_3845
        /// </summary>
        private void set_3845_CoreContentView_IsNested(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsNested = (bool)(Value);
        }
        /// <summary>
        /// IsWizard_Get_3846
        /// </summary>
        private object get_3846_CoreContentView_IsWizard(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsWizard;
        }
        /// <summary>
        /// IsWizard_Set_3846
        /// </summary>
        private void set_3846_CoreContentView_IsWizard(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsWizard = (bool)(Value);
        }
        /// <summary>
        /// IsNewWindow_Get_3847
        /// </summary>
        private object get_3847_CoreContentView_IsNewWindow(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsNewWindow;
        }
        /// <summary>
        /// IsNewWindow_Set_3847
        /// </summary>
        private void set_3847_CoreContentView_IsNewWindow(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsNewWindow = (bool)(Value);
        }
        /// <summary>
        /// IsPopup_Get_3848
        /// </summary>
        private object get_3848_CoreContentView_IsPopup(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsPopup;
        }
        /// <summary>
        /// IsPopup_Set_3848
        /// </summary>
        private void set_3848_CoreContentView_IsPopup(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsPopup = (bool)(Value);
        }
        /// <summary>
        /// IsBlade_Get_3849
        /// </summary>
        private object get_3849_CoreContentView_IsBlade(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsBlade;
        }
        /// <summary>
        /// IsBlade_Set_3849
        /// </summary>
        private void set_3849_CoreContentView_IsBlade(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsBlade = (bool)(Value);
        }
        /// <summary>
        /// IsSimpleView_Get_3850
        /// </summary>
        private object get_3850_CoreContentView_IsSimpleView(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.IsSimpleView;
        }
        /// <summary>
        /// IsSimpleView_Set_3850
        /// </summary>
        private void set_3850_CoreContentView_IsSimpleView(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.IsSimpleView = (bool)(Value);
        }
        /// <summary>
        /// VM_Get_3851
        /// </summary>
        private object get_3851_CoreContentView_VM(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.WorkFlowItemCreateViewModel, global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.VM;
        }
    }
}
#pragma warning restore 1591
