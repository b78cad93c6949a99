namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    using CommunityToolkit.Mvvm.Input;
    using BrilaTro.Common.ViewModels;
    using BrilaTro.Core.ViewModels;
    
    // Provides metadata about available XAML types for the hosting assembly. This allows introspecting across the whole Application for XAML types.
    partial class XamlTypeInfoProvider
    {
        // Property Getters
        object get_5107_CoreViewModel_ForceRefresh(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.ForceRefresh; }
        object get_5108_CoreViewModel_CommandHistory(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.CommandHistory; }
        object get_5109_CoreViewModel_Command(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.Command; }
        object get_5110_CoreViewModel_RefreshCommand(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.RefreshCommand; }
        object get_5111_CoreViewModel_ServiceTypes(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.ServiceTypes; }
        object get_5112_CoreViewModel_DataTypes(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.DataTypes; }
        object get_5113_CoreViewModel_Persistence(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.Persistence; }
        object get_5114_CoreViewModel_UserPreferences(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.UserPreferences; }
        object get_5115_CoreViewModel_BusyText(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.BusyText; }
        object get_5116_CoreViewModel_IsBusy(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.IsBusy; }
        object get_5117_CoreViewModel_IsBlocking(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.IsBlocking; }
        object get_5118_CoreViewModel_BusyProgress(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.BusyProgress; }
        object get_5119_CoreViewModel_Disposed(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.Disposed; }
        object get_5120_CoreViewModel_CancelAll(object instance) { CoreViewModel<PaymentsNavigation> that = (CoreViewModel<PaymentsNavigation>)instance; return that.CancelAll; }
        object get_5121_PurchaseViewModel_Service(object instance) { PurchaseViewModel that = (PurchaseViewModel)instance; return that.Service; }
        object get_5122_PurchaseViewModel_PaymentHTML(object instance) { PurchaseViewModel that = (PurchaseViewModel)instance; return that.PaymentHTML; }
        object get_5123_BaseSelectedViewModel_PrevSelectedItem(object instance) { BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter> that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; return that.PrevSelectedItem; }
        object get_5124_BaseSelectedViewModel_SelectedItem(object instance) { BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter> that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; return that.SelectedItem; }
        object get_5125_BaseSelectedViewModel_SelectedItems(object instance) { BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter> that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; return that.SelectedItems; }
        object get_5126_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance) { BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter> that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; return that.ProcessSelectedItemsCollectionChanged; }
        object get_5127_BaseSelectedViewModel_FilterSelectedItemChanges(object instance) { BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter> that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; return that.FilterSelectedItemChanges; }
        object get_5128_BaseSelectedViewModel_Completed(object instance) { BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter> that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; return that.Completed; }
        object get_5129_BaseSelectedViewModel_Cancelled(object instance) { BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter> that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; return that.Cancelled; }
        object get_5130_ProcessViewModel_AutoClose(object instance) { ProcessViewModel that = (ProcessViewModel)instance; return that.AutoClose; }
        object get_5131_ProcessViewModel_WorkerId(object instance) { ProcessViewModel that = (ProcessViewModel)instance; return that.WorkerId; }
        object get_5132_ProcessViewModel_CanRunBackground(object instance) { ProcessViewModel that = (ProcessViewModel)instance; return that.CanRunBackground; }
        object get_5133_ProcessViewModel_IsLogVisible(object instance) { ProcessViewModel that = (ProcessViewModel)instance; return that.IsLogVisible; }
        object get_5134_ProcessViewModel_ProgressLogHeader(object instance) { ProcessViewModel that = (ProcessViewModel)instance; return that.ProgressLogHeader; }
        object get_5135_ProcessViewModel_SelectedLog(object instance) { ProcessViewModel that = (ProcessViewModel)instance; return that.SelectedLog; }
        object get_5136_ProcessViewModel_Log(object instance) { ProcessViewModel that = (ProcessViewModel)instance; return that.Log; }
        object get_5137_LogEvent_TimeStamp(object instance) { LogEvent that = (LogEvent)instance; return that.TimeStamp; }
        object get_5138_LogEvent_Message(object instance) { LogEvent that = (LogEvent)instance; return that.Message; }
        object get_5139_LogEvent_Exception(object instance) { LogEvent that = (LogEvent)instance; return that.Exception; }
        object get_5140_LogEvent_Context(object instance) { LogEvent that = (LogEvent)instance; return that.Context; }
        object get_5141_LogEvent_Level(object instance) { LogEvent that = (LogEvent)instance; return that.Level; }
        object get_5142_BaseDataViewModel_DeleteCommand(object instance) { BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter> that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; return that.DeleteCommand; }
        object get_5143_BaseDataViewModel_UndeleteCommand(object instance) { BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter> that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; return that.UndeleteCommand; }
        object get_5144_BaseDataViewModel_Data(object instance) { BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter> that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; return that.Data; }
        object get_5145_LogEvent_Timestamp(object instance) { BrilaTro.API.LogEvent that = (BrilaTro.API.LogEvent)instance; return that.Timestamp; }
        object get_5146_LogEvent_Level(object instance) { BrilaTro.API.LogEvent that = (BrilaTro.API.LogEvent)instance; return that.Level; }
        object get_5147_LogEvent_Message(object instance) { BrilaTro.API.LogEvent that = (BrilaTro.API.LogEvent)instance; return that.Message; }
        object get_5148_LogEvent_Exception(object instance) { BrilaTro.API.LogEvent that = (BrilaTro.API.LogEvent)instance; return that.Exception; }
        object get_5149_LogEvent_Context(object instance) { BrilaTro.API.LogEvent that = (BrilaTro.API.LogEvent)instance; return that.Context; }
        object get_5150_BaseDataViewModel_DataFetchSize(object instance) { BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter> that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; return that.DataFetchSize; }
        object get_5151_BaseDataViewModel_IncrementalData(object instance) { BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter> that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; return that.IncrementalData; }
        object get_5152_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance) { BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter> that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; return that.AutoTriggerSelectedItemOnDataSet; }
        object get_5153_BaseDataViewModel_AnyChecked(object instance) { BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter> that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; return that.AnyChecked; }
        object get_5154_BaseDataViewModel_RebindChildrenOnChanged(object instance) { BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter> that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; return that.RebindChildrenOnChanged; }
        object get_5155_BaseDataViewModel_BindChildrenName(object instance) { BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter> that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; return that.BindChildrenName; }
        object get_5156_BaseSelectedViewModel_PrevSelectedItem(object instance) { BaseSelectedViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter> that = (BaseSelectedViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; return that.PrevSelectedItem; }

        // Property Setters
        void set_5107_CoreViewModel_ForceRefresh(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.ForceRefresh = (bool)Value; }
        void set_5108_CoreViewModel_CommandHistory(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, global::System.String>)Value; }
        void set_5110_CoreViewModel_RefreshCommand(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.RefreshCommand = (AsyncRelayCommand)Value; }
        void set_5111_CoreViewModel_ServiceTypes(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value; }
        void set_5112_CoreViewModel_DataTypes(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value; }
        void set_5114_CoreViewModel_UserPreferences(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.UserPreferences = (UserPreferences)Value; }
        void set_5115_CoreViewModel_BusyText(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.BusyText = (global::System.String)Value; }
        void set_5116_CoreViewModel_IsBusy(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.IsBusy = (bool)Value; }
        void set_5117_CoreViewModel_IsBlocking(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.IsBlocking = (bool)Value; }
        void set_5118_CoreViewModel_BusyProgress(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.BusyProgress = (double)Value; }
        void set_5119_CoreViewModel_Disposed(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.Disposed = (bool)Value; }
        void set_5120_CoreViewModel_CancelAll(object instance, object Value) { var that = (CoreViewModel<PaymentsNavigation>)instance; that.CancelAll = (global::System.Threading.CancellationTokenSource)Value; }
        void set_5121_PurchaseViewModel_Service(object instance, object Value) { var that = (PurchaseViewModel)instance; that.Service = (global::BrilaTro.API.ServiceTypeViewModel)Value; }
        void set_5122_PurchaseViewModel_PaymentHTML(object instance, object Value) { var that = (PurchaseViewModel)instance; that.PaymentHTML = (global::System.String)Value; }
        void set_5123_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value) { var that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; that.PrevSelectedItem = (BrilaTro.API.BundlesViewModel)Value; }
        void set_5124_BaseSelectedViewModel_SelectedItem(object instance, object Value) { var that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; that.SelectedItem = (BrilaTro.API.BundlesViewModel)Value; }
        void set_5125_BaseSelectedViewModel_SelectedItems(object instance, object Value) { var that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.BundlesViewModel>)Value; }
        void set_5126_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value) { var that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; that.ProcessSelectedItemsCollectionChanged = (global::System.Boolean)Value; }
        void set_5127_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value) { var that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; that.FilterSelectedItemChanges = (global::System.Boolean)Value; }
        void set_5128_BaseSelectedViewModel_Completed(object instance, object Value) { var that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; that.Completed = (global::System.Action<BrilaTro.API.BundlesViewModel>)Value; }
        void set_5129_BaseSelectedViewModel_Cancelled(object instance, object Value) { var that = (BaseSelectedViewModel<BrilaTro.API.BundlesViewModel, BaseNavigationParameter>)instance; that.Cancelled = (global::System.Action<BrilaTro.API.BundlesViewModel>)Value; }
        void set_5130_ProcessViewModel_AutoClose(object instance, object Value) { var that = (ProcessViewModel)instance; that.AutoClose = (bool)Value; }
        void set_5131_ProcessViewModel_WorkerId(object instance, object Value) { var that = (ProcessViewModel)instance; that.WorkerId = (global::System.Guid)Value; }
        void set_5132_ProcessViewModel_CanRunBackground(object instance, object Value) { var that = (ProcessViewModel)instance; that.CanRunBackground = (bool)Value; }
        void set_5133_ProcessViewModel_IsLogVisible(object instance, object Value) { var that = (ProcessViewModel)instance; that.IsLogVisible = (bool)Value; }
        void set_5134_ProcessViewModel_ProgressLogHeader(object instance, object Value) { var that = (ProcessViewModel)instance; that.ProgressLogHeader = (global::System.String)Value; }
        void set_5135_ProcessViewModel_SelectedLog(object instance, object Value) { var that = (ProcessViewModel)instance; that.SelectedLog = (LogEvent)Value; }
        void set_5136_ProcessViewModel_Log(object instance, object Value) { var that = (ProcessViewModel)instance; that.Log = (global::System.Collections.ObjectModel.ObservableCollection<LogEvent>)Value; }
        void set_5137_LogEvent_TimeStamp(object instance, object Value) { var that = (LogEvent)instance; that.TimeStamp = (global::System.DateTime)Value; }
        void set_5138_LogEvent_Message(object instance, object Value) { var that = (LogEvent)instance; that.Message = (global::System.String)Value; }
        void set_5139_LogEvent_Exception(object instance, object Value) { var that = (LogEvent)instance; that.Exception = (global::System.String)Value; }
        void set_5140_LogEvent_Context(object instance, object Value) { var that = (LogEvent)instance; that.Context = (global::System.String)Value; }
        void set_5141_LogEvent_Level(object instance, object Value) { var that = (LogEvent)instance; that.Level = (global::System.String)Value; }
        void set_5144_BaseDataViewModel_Data(object instance, object Value) { var that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; that.Data = (global::System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.LogEvent>)Value; }
        void set_5145_LogEvent_Timestamp(object instance, object Value) { var that = (BrilaTro.API.LogEvent)instance; that.Timestamp = (global::System.DateTime)Value; }
        void set_5146_LogEvent_Level(object instance, object Value) { var that = (BrilaTro.API.LogEvent)instance; that.Level = (global::System.String)Value; }
        void set_5147_LogEvent_Message(object instance, object Value) { var that = (BrilaTro.API.LogEvent)instance; that.Message = (global::System.String)Value; }
        void set_5148_LogEvent_Exception(object instance, object Value) { var that = (BrilaTro.API.LogEvent)instance; that.Exception = (global::System.String)Value; }
        void set_5149_LogEvent_Context(object instance, object Value) { var that = (BrilaTro.API.LogEvent)instance; that.Context = (global::System.String)Value; }
        void set_5150_BaseDataViewModel_DataFetchSize(object instance, object Value) { var that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; that.DataFetchSize = (global::System.Int32)Value; }
        void set_5151_BaseDataViewModel_IncrementalData(object instance, object Value) { var that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; that.IncrementalData = (global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<BrilaTro.API.LogEvent>)Value; }
        void set_5152_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance, object Value) { var that = (BaseDataViewModel<BrilaTro.API.LogEvent, BaseNavigationParameter>)instance; that.AutoTriggerSelectedItemOnDataSet = (global::System.Boolean)Value; }
    }
}
