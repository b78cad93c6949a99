#pragma warning disable 1591
namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_2910_NotificationsViewModel_LoadingMoreItems(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.NotificationsViewModel that = (global::BrilaTro.Common.ViewModels.NotificationsViewModel)instance;
            that.LoadingMoreItems = (bool)Value;
        }
        private object get_2911_BaseDataViewModel_DeleteCommand(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.DeleteCommand;
        }
        private object get_2912_BaseDataViewModel_UndeleteCommand(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.UndeleteCommand;
        }
        private object get_2913_BaseDataViewModel_Data(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.Data;
        }
        private void set_2913_BaseDataViewModel_Data(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationViewModel>)Value;
        }
        private object get_2914_BaseDataViewModel_DataFetchSize(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.DataFetchSize;
        }
        private void set_2914_BaseDataViewModel_DataFetchSize(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.DataFetchSize = (int)Value;
        }
        private object get_2915_BaseDataViewModel_IncrementalData(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.IncrementalData;
        }
        private void set_2915_BaseDataViewModel_IncrementalData(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.IncrementalData = (global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.NotificationViewModel>)Value;
        }
        private object get_2916_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.AutoTriggerSelectedItemOnDataSet;
        }
        private void set_2916_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.AutoTriggerSelectedItemOnDataSet = (bool)Value;
        }
        private object get_2917_BaseDataViewModel_AnyChecked(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.AnyChecked;
        }
        private object get_2918_BaseDataViewModel_RebindChildrenOnChanged(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.RebindChildrenOnChanged;
        }
        private object get_2919_BaseDataViewModel_BindChildrenName(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.BindChildrenName;
        }
        private object get_2920_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.PrevSelectedItem;
        }
        private void set_2920_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.API.NotificationViewModel)Value;
        }
        private object get_2921_BaseSelectedViewModel_SelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.SelectedItem;
        }
        private void set_2921_BaseSelectedViewModel_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.API.NotificationViewModel)Value;
        }
        private object get_2922_BaseSelectedViewModel_SelectedItems(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.SelectedItems;
        }
        private void set_2922_BaseSelectedViewModel_SelectedItems(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationViewModel>)Value;
        }
        private object get_2923_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        private void set_2923_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (bool)Value;
        }
        private object get_2924_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_2924_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.FilterSelectedItemChanges = (bool)Value;
        }
        private object get_2925_BaseSelectedViewModel_Completed(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.Completed;
        }
        private void set_2925_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.API.NotificationViewModel>)Value;
        }
        private object get_2926_BaseSelectedViewModel_Cancelled(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.Cancelled;
        }
        private void set_2926_BaseSelectedViewModel_Cancelled(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.API.NotificationViewModel>)Value;
        }
        private object get_2927_BaseViewModel_Project(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.Project;
        }
        private object get_2928_BaseViewModel_IsSimpleView(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.IsSimpleView;
        }
        private object get_2929_CoreViewModel_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_2930_CoreViewModel_Context(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.Context;
        }
        private object get_2931_CoreViewModel_Title(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.Title;
        }
        private void set_2931_CoreViewModel_Title(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.Title = (string)Value;
        }
        private object get_2932_CoreViewModel_InfoMessage(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.InfoMessage;
        }
        private void set_2932_CoreViewModel_InfoMessage(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.InfoMessage = (string)Value;
        }
        private object get_2933_CoreViewModel_CurrentUser(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.CurrentUser;
        }
        private object get_2934_CoreViewModel_CurrentUserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.CurrentUserId;
        }
        private object get_2935_CoreViewModel_IsLoggedIn(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.IsLoggedIn;
        }
        private object get_2936_CoreViewModel_UserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.UserId;
        }
        private void set_2936_CoreViewModel_UserId(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.UserId = (string)Value;
        }
        private object get_2937_CoreViewModel_DispatcherQueue(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.DispatcherQueue;
        }
        private object get_2938_CoreViewModel_NavigationParameter(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.NavigationParameter;
        }
        private void set_2938_CoreViewModel_NavigationParameter(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.NavigationParameter = (global::BrilaTro.Common.ViewModels.NotificationsNavigation)Value;
        }
        private object get_2939_CoreViewModel_DisableNavigationPropertyChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.DisableNavigationPropertyChanges;
        }
        private object get_2940_CoreViewModel_DisablePropertyChangeTrigger(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.DisablePropertyChangeTrigger;
        }
        private object get_2941_CoreViewModel_UnsavedChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.UnsavedChanges;
        }
        private object get_2942_CoreViewModel_InitNavigation(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.InitNavigation;
        }
        private void set_2942_CoreViewModel_InitNavigation(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.InitNavigation = (bool)Value;
        }
        private object get_2943_CoreViewModel_IsRefreshing(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.IsRefreshing;
        }
        private void set_2943_CoreViewModel_IsRefreshing(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.IsRefreshing = (bool)Value;
        }
        private object get_2944_CoreViewModel_ForceRefresh(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.ForceRefresh;
        }
        private void set_2944_CoreViewModel_ForceRefresh(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.ForceRefresh = (bool)Value;
        }
        private object get_2945_CoreViewModel_CommandHistory(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.CommandHistory;
        }
        private void set_2945_CoreViewModel_CommandHistory(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, string>)Value;
        }
        private object get_2946_CoreViewModel_Command(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.Command;
        }
        private object get_2947_CoreViewModel_RefreshCommand(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.RefreshCommand;
        }
        private void set_2947_CoreViewModel_RefreshCommand(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }
        private object get_2948_CoreViewModel_ServiceTypes(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.ServiceTypes;
        }
        private void set_2948_CoreViewModel_ServiceTypes(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
        }
        private object get_2949_CoreViewModel_DataTypes(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.DataTypes;
        }
        private void set_2949_CoreViewModel_DataTypes(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
        }
        private object get_2950_CoreViewModel_Persistence(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.Persistence;
        }
        private object get_2951_CoreViewModel_UserPreferences(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.UserPreferences;
        }
        private void set_2951_CoreViewModel_UserPreferences(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
        }
        private object get_2952_CoreViewModel_BusyText(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.BusyText;
        }
        private void set_2952_CoreViewModel_BusyText(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.BusyText = (string)Value;
        }
        private object get_2953_CoreViewModel_IsBusy(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.IsBusy;
        }
        private void set_2953_CoreViewModel_IsBusy(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.IsBusy = (bool)Value;
        }
        private object get_2954_CoreViewModel_IsBlocking(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.IsBlocking;
        }
        private void set_2954_CoreViewModel_IsBlocking(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.IsBlocking = (bool)Value;
        }
        private object get_2955_CoreViewModel_BusyProgress(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.BusyProgress;
        }
        private void set_2955_CoreViewModel_BusyProgress(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.BusyProgress = (double)Value;
        }
        private object get_2956_CoreViewModel_Disposed(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.Disposed;
        }
        private void set_2956_CoreViewModel_Disposed(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.Disposed = (bool)Value;
        }
        private object get_2957_CoreViewModel_CancelAll(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            return that.CancelAll;
        }
        private void set_2957_CoreViewModel_CancelAll(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>)instance;
            that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
        }
        private object get_2958_PaymentsNavigation_FilterChartGroup(object instance)
        {
            global::BrilaTro.Common.ViewModels.PaymentsNavigation that = (global::BrilaTro.Common.ViewModels.PaymentsNavigation)instance;
            return that.FilterChartGroup;
        }
    }
}
