namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_3168_BaseDataViewModel_DataFetchSize(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.DataFetchSize = (int)Value;
        }
        private object get_3169_BaseDataViewModel_IncrementalData(object instance)
        {
            BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IncrementalData;
        }
        private void set_3169_BaseDataViewModel_IncrementalData(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IncrementalData = (Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.GroupRoleUserViewModel>)Value;
        }
        private object get_3170_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance)
        {
            BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.AutoTriggerSelectedItemOnDataSet;
        }
        private void set_3170_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.AutoTriggerSelectedItemOnDataSet = (bool)Value;
        }
        private object get_3171_BaseDataViewModel_AnyChecked(object instance)
        {
            BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.AnyChecked;
        }
        private object get_3172_BaseDataViewModel_RebindChildrenOnChanged(object instance)
        {
            BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.RebindChildrenOnChanged;
        }
        private object get_3173_BaseDataViewModel_BindChildrenName(object instance)
        {
            BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.BindChildrenName;
        }
        private object get_3174_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.PrevSelectedItem;
        }
        private void set_3174_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.API.GroupRoleUserViewModel)Value;
        }
        private object get_3175_BaseSelectedViewModel_SelectedItem(object instance)
        {
            BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.SelectedItem;
        }
        private void set_3175_BaseSelectedViewModel_SelectedItem(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.API.GroupRoleUserViewModel)Value;
        }
        private object get_3176_BaseSelectedViewModel_SelectedItems(object instance)
        {
            BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.SelectedItems;
        }
        private void set_3176_BaseSelectedViewModel_SelectedItems(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupRoleUserViewModel>)Value;
        }
        private object get_3177_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        private void set_3177_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (bool)Value;
        }
        private object get_3178_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_3178_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.FilterSelectedItemChanges = (bool)Value;
        }
        private object get_3179_BaseSelectedViewModel_Completed(object instance)
        {
            BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.Completed;
        }
        private void set_3179_BaseSelectedViewModel_Completed(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.API.GroupRoleUserViewModel>)Value;
        }
        private object get_3180_BaseSelectedViewModel_Cancelled(object instance)
        {
            BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.Cancelled;
        }
        private void set_3180_BaseSelectedViewModel_Cancelled(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupRoleUserViewModel, global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.API.GroupRoleUserViewModel>)Value;
        }
        private object get_3181_BaseViewModel_Project(object instance)
        {
            BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.Project;
        }
        private object get_3182_BaseViewModel_IsSimpleView(object instance)
        {
            BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsSimpleView;
        }
        private object get_3183_CoreViewModel_IsDebugEnabled(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_3184_CoreViewModel_Context(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.Context;
        }
        private object get_3185_CoreViewModel_Title(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.Title;
        }
        private void set_3185_CoreViewModel_Title(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.Title = (string)Value;
        }
        private object get_3186_CoreViewModel_InfoMessage(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.InfoMessage;
        }
        private void set_3186_CoreViewModel_InfoMessage(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.InfoMessage = (string)Value;
        }
        private object get_3187_CoreViewModel_CurrentUser(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.CurrentUser;
        }
        private object get_3188_CoreViewModel_CurrentUserId(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.CurrentUserId;
        }
        private object get_3189_CoreViewModel_IsLoggedIn(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsLoggedIn;
        }
        private object get_3190_CoreViewModel_UserId(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.UserId;
        }
        private void set_3190_CoreViewModel_UserId(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.UserId = (string)Value;
        }
        private object get_3191_CoreViewModel_DispatcherQueue(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.DispatcherQueue;
        }
        private object get_3192_CoreViewModel_NavigationParameter(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.NavigationParameter;
        }
        private void set_3192_CoreViewModel_NavigationParameter(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.NavigationParameter = (global::BrilaTro.Common.ViewModels.SearchUsersNavigation)Value;
        }
        private object get_3193_CoreViewModel_DisableNavigationPropertyChanges(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.DisableNavigationPropertyChanges;
        }
        private object get_3194_CoreViewModel_DisablePropertyChangeTrigger(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.DisablePropertyChangeTrigger;
        }
        private object get_3195_CoreViewModel_UnsavedChanges(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.UnsavedChanges;
        }
        private object get_3196_CoreViewModel_InitNavigation(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.InitNavigation;
        }
        private void set_3196_CoreViewModel_InitNavigation(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.InitNavigation = (bool)Value;
        }
        private object get_3197_CoreViewModel_IsRefreshing(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsRefreshing;
        }
        private void set_3197_CoreViewModel_IsRefreshing(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsRefreshing = (bool)Value;
        }
        private object get_3198_CoreViewModel_ForceRefresh(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.ForceRefresh;
        }
        private void set_3198_CoreViewModel_ForceRefresh(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.ForceRefresh = (bool)Value;
        }
        private object get_3199_CoreViewModel_CommandHistory(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.CommandHistory;
        }
        private void set_3199_CoreViewModel_CommandHistory(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, string>)Value;
        }
        private object get_3200_CoreViewModel_Command(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.Command;
        }
        private object get_3201_CoreViewModel_RefreshCommand(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.RefreshCommand;
        }
        private void set_3201_CoreViewModel_RefreshCommand(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }
        private object get_3202_CoreViewModel_ServiceTypes(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.ServiceTypes;
        }
        private void set_3202_CoreViewModel_ServiceTypes(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
        }
        private object get_3203_CoreViewModel_DataTypes(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.DataTypes;
        }
        private void set_3203_CoreViewModel_DataTypes(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
        }
        private object get_3204_CoreViewModel_Persistence(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.Persistence;
        }
        private object get_3205_CoreViewModel_UserPreferences(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.UserPreferences;
        }
        private void set_3205_CoreViewModel_UserPreferences(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
        }
        private object get_3206_CoreViewModel_BusyText(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.BusyText;
        }
        private void set_3206_CoreViewModel_BusyText(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.BusyText = (string)Value;
        }
        private object get_3207_CoreViewModel_IsBusy(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsBusy;
        }
        private void set_3207_CoreViewModel_IsBusy(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsBusy = (bool)Value;
        }
        private object get_3208_CoreViewModel_IsBlocking(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.IsBlocking;
        }
        private void set_3208_CoreViewModel_IsBlocking(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.IsBlocking = (bool)Value;
        }
        private object get_3209_CoreViewModel_BusyProgress(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.BusyProgress;
        }
        private void set_3209_CoreViewModel_BusyProgress(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.BusyProgress = (double)Value;
        }
        private object get_3210_CoreViewModel_Disposed(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.Disposed;
        }
        private void set_3210_CoreViewModel_Disposed(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.Disposed = (bool)Value;
        }
        private object get_3211_CoreViewModel_CancelAll(object instance)
        {
            BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            return that.CancelAll;
        }
        private void set_3211_CoreViewModel_CancelAll(object instance, object Value)
        { 
             BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation> that = (BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.SearchUsersNavigation>)instance;
            that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
        }
        private object get_3212_ServiceTypeChargeViewModel_ServiceType(object instance)
        {
            BrilaTro.Common.ViewModels.ServiceTypeChargeViewModel that = (BrilaTro.Common.ViewModels.ServiceTypeChargeViewModel)instance;
            return that.ServiceType;
        }
        private void set_3212_ServiceTypeChargeViewModel_ServiceType(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.ServiceTypeChargeViewModel that = (BrilaTro.Common.ViewModels.ServiceTypeChargeViewModel)instance;
            that.ServiceType = (global::BrilaTro.API.ServiceTypeViewModel)Value;
        }
        private object get_3213_ServiceTypeChargeViewModel_AvailableServiceTypes(object instance)
        {
            BrilaTro.Common.ViewModels.ServiceTypeChargeViewModel that = (BrilaTro.Common.ViewModels.ServiceTypeChargeViewModel)instance;
            return that.AvailableServiceTypes;
        }
        private void set_3213_ServiceTypeChargeViewModel_AvailableServiceTypes(object instance, object Value)
        { 
             BrilaTro.Common.ViewModels.ServiceTypeChargeViewModel that = (BrilaTro.Common.ViewModels.ServiceTypeChargeViewModel)instance;
            that.AvailableServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
        }
        private object get_3214_BaseDataViewModel_DeleteCommand(object instance)
        {
            BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
            return that.DeleteCommand;
        }
    }
}
