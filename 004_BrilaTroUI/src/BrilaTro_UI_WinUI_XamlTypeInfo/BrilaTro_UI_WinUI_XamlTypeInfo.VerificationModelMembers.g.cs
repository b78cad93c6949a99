namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Collections.Generic;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private object get_7701_VerificationsHeatmapViewModel_UserCount(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationsHeatmapViewModel)instance;
            return that.UserCount;
        }
        private void set_7701_VerificationsHeatmapViewModel_UserCount(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationsHeatmapViewModel)instance;
            that.UserCount = (global::System.Int32)Value;
        }
        private object get_7702_VerificationsHeatmapViewModel_Providers(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationsHeatmapViewModel)instance;
            return that.Providers;
        }
        private void set_7702_VerificationsHeatmapViewModel_Providers(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationsHeatmapViewModel)instance;
            that.Providers = (global::System.Collections.Generic.List<global::System.String>)Value;
        }
        private object get_7703_VerificationsHeatmapViewModel_ConfidenceValues(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationsHeatmapViewModel)instance;
            return that.ConfidenceValues;
        }
        private void set_7703_VerificationsHeatmapViewModel_ConfidenceValues(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationsHeatmapViewModel)instance;
            that.ConfidenceValues = (global::System.Collections.Generic.List<global::System.Dynamic.ExpandoObject>)Value;
        }
        private object get_7704_VerificationsHeatmapViewModel_UsageValues(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationsHeatmapViewModel)instance;
            return that.UsageValues;
        }
        private void set_7704_VerificationsHeatmapViewModel_UsageValues(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationsHeatmapViewModel)instance;
            that.UsageValues = (global::System.Collections.Generic.List<global::System.Dynamic.ExpandoObject>)Value;
        }
        private object get_7705_VerificationsHeatmapViewModel_ChargeValues(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationsHeatmapViewModel)instance;
            return that.ChargeValues;
        }
        private void set_7705_VerificationsHeatmapViewModel_ChargeValues(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationsHeatmapViewModel)instance;
            that.ChargeValues = (global::System.Collections.Generic.List<global::System.Dynamic.ExpandoObject>)Value;
        }
        private object get_7706_BaseDataViewModel_DeleteCommand(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.DeleteCommand;
        }
        private object get_7707_BaseDataViewModel_UndeleteCommand(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.UndeleteCommand;
        }
        private object get_7708_BaseDataViewModel_Data(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.Data;
        }
        private void set_7708_BaseDataViewModel_Data(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.VerificationViewModel>)Value;
        }
        private object get_7709_BaseDataViewModel_DataFetchSize(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.DataFetchSize;
        }
        private void set_7709_BaseDataViewModel_DataFetchSize(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.DataFetchSize = (global::System.Int32)Value;
        }
        private object get_7710_BaseDataViewModel_IncrementalData(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IncrementalData;
        }
        private void set_7710_BaseDataViewModel_IncrementalData(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IncrementalData = (global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.VerificationViewModel>)Value;
        }
        private object get_7711_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.AutoTriggerSelectedItemOnDataSet;
        }
        private void set_7711_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.AutoTriggerSelectedItemOnDataSet = (global::System.Boolean)Value;
        }
        private object get_7712_BaseDataViewModel_AnyChecked(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.AnyChecked;
        }
        private object get_7713_BaseDataViewModel_RebindChildrenOnChanged(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.RebindChildrenOnChanged;
        }
        private object get_7714_BaseDataViewModel_BindChildrenName(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BindChildrenName;
        }
        private object get_7715_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.PrevSelectedItem;
        }
        private void set_7715_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.PrevSelectedItem = (global::BrilaTro.API.VerificationViewModel)Value;
        }
        private object get_7716_BaseSelectedViewModel_SelectedItem(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.SelectedItem;
        }
        private void set_7716_BaseSelectedViewModel_SelectedItem(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.SelectedItem = (global::BrilaTro.API.VerificationViewModel)Value;
        }
        private object get_7717_BaseSelectedViewModel_SelectedItems(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.SelectedItems;
        }
        private void set_7717_BaseSelectedViewModel_SelectedItems(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.VerificationViewModel>)Value;
        }
        private object get_7718_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        private void set_7718_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.ProcessSelectedItemsCollectionChanged = (global::System.Boolean)Value;
        }
        private object get_7719_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_7719_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.FilterSelectedItemChanges = (global::System.Boolean)Value;
        }
        private object get_7720_BaseSelectedViewModel_Completed(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.Completed;
        }
        private void set_7720_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.API.VerificationViewModel>)Value;
        }
        private object get_7721_BaseSelectedViewModel_Cancelled(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.Cancelled;
        }
        private void set_7721_BaseSelectedViewModel_Cancelled(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.API.VerificationViewModel>)Value;
        }
        private object get_7722_VerificationViewModel_ShowHierarchyCommand(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            return that.ShowHierarchyCommand;
        }
        private object get_7723_VerificationViewModel_Data(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            return that.Data;
        }
        private void set_7723_VerificationViewModel_Data(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            that.Data = (global::BrilaTro.API.DocumentDataViewModel)Value;
        }
        private object get_7724_VerificationViewModel_VerVM(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            return that.VerVM;
        }
        private void set_7724_VerificationViewModel_VerVM(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            that.VerVM = (global::BrilaTro.UI.ViewModels.VerificationsViewModel)Value;
        }
        private object get_7725_VerificationViewModel_WorkItemsVM(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            return that.WorkItemsVM;
        }
        private void set_7725_VerificationViewModel_WorkItemsVM(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            that.WorkItemsVM = (global::BrilaTro.UI.ViewModels.WorkItemsViewModel)Value;
        }
        private object get_7726_VerificationViewModel_ProviderScale(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            return that.ProviderScale;
        }
        private void set_7726_VerificationViewModel_ProviderScale(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            that.ProviderScale = (global::System.Double)Value;
        }
        private object get_7727_VerificationViewModel_Preview(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            return that.Preview;
        }
        private void set_7727_VerificationViewModel_Preview(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            that.Preview = (global::Microsoft.UI.Xaml.Media.ImageSource)Value;
        }
        private object get_7728_VerificationViewModel_CanVerify(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            return that.CanVerify;
        }
        private void set_7728_VerificationViewModel_CanVerify(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            that.CanVerify = (global::System.Boolean)Value;
        }
        private object get_7729_VerificationViewModel_CanRerun(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            return that.CanRerun;
        }
        private void set_7729_VerificationViewModel_CanRerun(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            that.CanRerun = (global::System.Boolean)Value;
        }
        private object get_7730_VerificationViewModel_CanDefine(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            return that.CanDefine;
        }
        private void set_7730_VerificationViewModel_CanDefine(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            that.CanDefine = (global::System.Boolean)Value;
        }
        private object get_7731_VerificationViewModel_CanDiff(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            return that.CanDiff;
        }
        private void set_7731_VerificationViewModel_CanDiff(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            that.CanDiff = (global::System.Boolean)Value;
        }
        private object get_7732_VerificationViewModel_IsAdvanced(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            return that.IsAdvanced;
        }
        private void set_7732_VerificationViewModel_IsAdvanced(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.VerificationViewModel)instance;
            that.IsAdvanced = (global::System.Boolean)Value;
        }
        private object get_7733_BasePersistenceSelectedViewModel_Categories(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.Categories;
        }
        private object get_7734_BasePersistenceSelectedViewModel_Services(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.Services;
        }
        private object get_7735_BasePersistenceSelectedViewModel_Service(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.Service;
        }
        private object get_7736_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.PrevSelectedItem;
        }
        private void set_7736_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.UI.Models.FieldInfoHierarchy)Value;
        }
        private object get_7737_BaseSelectedViewModel_SelectedItem(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.SelectedItem;
        }
        private void set_7737_BaseSelectedViewModel_SelectedItem(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.UI.Models.FieldInfoHierarchy)Value;
        }
        private object get_7738_BaseSelectedViewModel_SelectedItems(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.SelectedItems;
        }
        private void set_7738_BaseSelectedViewModel_SelectedItems(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.UI.Models.FieldInfoHierarchy>)Value;
        }
        private object get_7739_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        private void set_7739_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (global::System.Boolean)Value;
        }
        private object get_7740_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_7740_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.FilterSelectedItemChanges = (global::System.Boolean)Value;
        }
        private object get_7741_BaseSelectedViewModel_Completed(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.Completed;
        }
        private void set_7741_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.UI.Models.FieldInfoHierarchy>)Value;
        }
        private object get_7742_BaseSelectedViewModel_Cancelled(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.Cancelled;
        }
        private void set_7742_BaseSelectedViewModel_Cancelled(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.UI.Models.FieldInfoHierarchy>)Value;
        }
        private object get_7743_ServiceWizardViewModel_UseTreeView(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.UseTreeView;
        }
        private object get_7744_ServiceWizardViewModel_SelectedWizard(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.SelectedWizard;
        }
        private void set_7744_ServiceWizardViewModel_SelectedWizard(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.SelectedWizard = (global::BrilaTro.Common.ViewModels.WizardViewModel)Value;
        }
        private object get_7745_ServiceWizardViewModel_GridVM(object instance)
        {
            var that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.GridVM;
        }
    }
}
