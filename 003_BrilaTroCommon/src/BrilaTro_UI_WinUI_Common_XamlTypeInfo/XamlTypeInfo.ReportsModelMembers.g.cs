#pragma warning disable 1591

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        // Property Getters
        global::System.Object get_3056_BaseSelectedViewModel_FilterSelectedItemChanges(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.FilterSelectedItemChanges;
        }
        global::System.Object get_3057_BaseSelectedViewModel_Completed(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.Completed;
        }
        global::System.Object get_3058_BaseSelectedViewModel_Cancelled(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.Cancelled;
        }
        global::System.Object get_3059_BaseDataViewModel_DeleteCommand(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.DeleteCommand;
        }
        global::System.Object get_3060_BaseDataViewModel_UndeleteCommand(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.UndeleteCommand;
        }
        global::System.Object get_3061_BaseDataViewModel_Data(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.Data;
        }
        global::System.Object get_3062_BaseDataViewModel_DataFetchSize(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.DataFetchSize;
        }
        global::System.Object get_3063_BaseDataViewModel_IncrementalData(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IncrementalData;
        }
        global::System.Object get_3064_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.AutoTriggerSelectedItemOnDataSet;
        }
        global::System.Object get_3065_BaseDataViewModel_AnyChecked(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.AnyChecked;
        }
        global::System.Object get_3066_BaseDataViewModel_RebindChildrenOnChanged(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.RebindChildrenOnChanged;
        }
        global::System.Object get_3067_BaseDataViewModel_BindChildrenName(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.BindChildrenName;
        }
        global::System.Object get_3068_BaseSelectedViewModel_PrevSelectedItem(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.PrevSelectedItem;
        }
        global::System.Object get_3069_BaseSelectedViewModel_SelectedItem(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.SelectedItem;
        }
        global::System.Object get_3070_BaseSelectedViewModel_SelectedItems(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.SelectedItems;
        }
        global::System.Object get_3071_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        global::System.Object get_3072_BaseSelectedViewModel_FilterSelectedItemChanges(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }
        global::System.Object get_3073_BaseSelectedViewModel_Completed(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.Completed;
        }
        global::System.Object get_3074_BaseSelectedViewModel_Cancelled(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.Cancelled;
        }
        global::System.Object get_3075_BaseViewModel_Project(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.Project;
        }
        global::System.Object get_3076_BaseViewModel_IsSimpleView(global::System.Object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsSimpleView;
        }
        global::System.Object get_3077_CoreViewModel_IsDebugEnabled(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        global::System.Object get_3078_CoreViewModel_Context(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.Context;
        }
        global::System.Object get_3079_CoreViewModel_Title(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.Title;
        }
        global::System.Object get_3080_CoreViewModel_InfoMessage(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.InfoMessage;
        }
        global::System.Object get_3081_CoreViewModel_CurrentUser(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.CurrentUser;
        }
        global::System.Object get_3082_CoreViewModel_CurrentUserId(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.CurrentUserId;
        }
        global::System.Object get_3083_CoreViewModel_IsLoggedIn(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsLoggedIn;
        }
        global::System.Object get_3084_CoreViewModel_UserId(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.UserId;
        }
        global::System.Object get_3085_CoreViewModel_DispatcherQueue(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.DispatcherQueue;
        }
        global::System.Object get_3086_CoreViewModel_NavigationParameter(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.NavigationParameter;
        }
        global::System.Object get_3087_CoreViewModel_DisableNavigationPropertyChanges(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.DisableNavigationPropertyChanges;
        }
        global::System.Object get_3088_CoreViewModel_DisablePropertyChangeTrigger(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.DisablePropertyChangeTrigger;
        }
        global::System.Object get_3089_CoreViewModel_UnsavedChanges(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.UnsavedChanges;
        }
        global::System.Object get_3090_CoreViewModel_InitNavigation(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.InitNavigation;
        }
        global::System.Object get_3091_CoreViewModel_IsRefreshing(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsRefreshing;
        }
        global::System.Object get_3092_CoreViewModel_ForceRefresh(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.ForceRefresh;
        }
        global::System.Object get_3093_CoreViewModel_CommandHistory(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.CommandHistory;
        }
        global::System.Object get_3094_CoreViewModel_Command(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.Command;
        }
        global::System.Object get_3095_CoreViewModel_RefreshCommand(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.RefreshCommand;
        }
        global::System.Object get_3096_CoreViewModel_ServiceTypes(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.ServiceTypes;
        }
        global::System.Object get_3097_CoreViewModel_DataTypes(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.DataTypes;
        }
        global::System.Object get_3098_CoreViewModel_Persistence(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.Persistence;
        }
        global::System.Object get_3099_CoreViewModel_UserPreferences(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.UserPreferences;
        }
        global::System.Object get_3100_CoreViewModel_BusyText(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.BusyText;
        }
        global::System.Object get_3101_CoreViewModel_IsBusy(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsBusy;
        }
        global::System.Object get_3102_CoreViewModel_IsBlocking(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            return that.IsBlocking;
        }


        // Property Setters
        void set_3056_BaseSelectedViewModel_FilterSelectedItemChanges(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.FilterSelectedItemChanges = (bool)Value;
        }
        void set_3057_BaseSelectedViewModel_Completed(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.API.LogEvent>)Value;
        }
        void set_3058_BaseSelectedViewModel_Cancelled(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.API.LogEvent>)Value;
        }
        void set_3061_BaseDataViewModel_Data(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.PaymentViewModel>)Value;
        }
        void set_3062_BaseDataViewModel_DataFetchSize(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.DataFetchSize = (int)Value;
        }
        void set_3063_BaseDataViewModel_IncrementalData(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.IncrementalData = (global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.PaymentViewModel>)Value;
        }
        void set_3064_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.AutoTriggerSelectedItemOnDataSet = (bool)Value;
        }
        void set_3068_BaseSelectedViewModel_PrevSelectedItem(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.API.PaymentViewModel)Value;
        }
        void set_3069_BaseSelectedViewModel_SelectedItem(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.API.PaymentViewModel)Value;
        }
        void set_3070_BaseSelectedViewModel_SelectedItems(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.PaymentViewModel>)Value;
        }
        void set_3071_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (bool)Value;
        }
        void set_3072_BaseSelectedViewModel_FilterSelectedItemChanges(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.FilterSelectedItemChanges = (bool)Value;
        }
        void set_3073_BaseSelectedViewModel_Completed(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.API.PaymentViewModel>)Value;
        }
        void set_3074_BaseSelectedViewModel_Cancelled(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.API.PaymentViewModel>)Value;
        }
        void set_3079_CoreViewModel_Title(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.Title = (global::System.String)Value;
        }
        void set_3080_CoreViewModel_InfoMessage(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.InfoMessage = (global::System.String)Value;
        }
        void set_3084_CoreViewModel_UserId(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.UserId = (global::System.String)Value;
        }
        void set_3086_CoreViewModel_NavigationParameter(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.NavigationParameter = (global::BrilaTro.Common.ViewModels.ReportsNavigation)Value;
        }
        void set_3090_CoreViewModel_InitNavigation(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.InitNavigation = (global::System.Boolean)Value;
        }
        void set_3091_CoreViewModel_IsRefreshing(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.IsRefreshing = (global::System.Boolean)Value;
        }
        void set_3092_CoreViewModel_ForceRefresh(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.ForceRefresh = (global::System.Boolean)Value;
        }
        void set_3093_CoreViewModel_CommandHistory(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, global::System.String>)Value;
        }
        void set_3095_CoreViewModel_RefreshCommand(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }
        void set_3096_CoreViewModel_ServiceTypes(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
        }
        void set_3097_CoreViewModel_DataTypes(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
        }
        void set_3099_CoreViewModel_UserPreferences(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
        }
        void set_3100_CoreViewModel_BusyText(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.BusyText = (global::System.String)Value;
        }
        void set_3101_CoreViewModel_IsBusy(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.IsBusy = (global::System.Boolean)Value;
        }
        void set_3102_CoreViewModel_IsBlocking(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>)instance;
            that.IsBlocking = (global::System.Boolean)Value;
        }

    }
}
#pragma warning restore 1591
