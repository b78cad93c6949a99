#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private object get_6883_BaseProjectViewModel_Categories(object instance)
        {
            global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Categories;
        }
        private object get_6884_BaseProjectViewModel_Services(object instance)
        {
            global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Services;
        }
        private object get_6885_BaseProjectViewModel_Summary(object instance)
        {
            global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Summary;
        }
        private void set_6885_BaseProjectViewModel_Summary(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.Summary = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DocumentsSummary>)Value;
        }
        private object get_6886_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.PrevSelectedItem;
        }
        private void set_6886_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.API.ProjectViewModel)Value;
        }
        private object get_6887_BaseSelectedViewModel_SelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.SelectedItem;
        }
        private void set_6887_BaseSelectedViewModel_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.API.ProjectViewModel)Value;
        }
        private object get_6888_BaseSelectedViewModel_SelectedItems(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.SelectedItems;
        }
        private void set_6888_BaseSelectedViewModel_SelectedItems(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ProjectViewModel>)Value;
        }
        private object get_6889_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        private void set_6889_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (bool)Value;
        }
        private object get_6890_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_6890_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.FilterSelectedItemChanges = (bool)Value;
        }
        private object get_6891_BaseSelectedViewModel_Completed(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Completed;
        }
        private void set_6891_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.API.ProjectViewModel>)Value;
        }
        private object get_6892_BaseSelectedViewModel_Cancelled(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Cancelled;
        }
        private void set_6892_BaseSelectedViewModel_Cancelled(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.API.ProjectViewModel>)Value;
        }
        private object get_6893_BaseViewModel_Project(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Project;
        }
        private object get_6894_BaseViewModel_IsSimpleView(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsSimpleView;
        }
        private object get_6895_CoreViewModel_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_6896_CoreViewModel_Context(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Context;
        }
        private object get_6897_CoreViewModel_Title(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Title;
        }
        private void set_6897_CoreViewModel_Title(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.Title = (string)Value;
        }
        private object get_6898_CoreViewModel_InfoMessage(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.InfoMessage;
        }
        private void set_6898_CoreViewModel_InfoMessage(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.InfoMessage = (string)Value;
        }
        private object get_6899_CoreViewModel_CurrentUser(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.CurrentUser;
        }
        private object get_6900_CoreViewModel_CurrentUserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.CurrentUserId;
        }
        private object get_6901_CoreViewModel_IsLoggedIn(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsLoggedIn;
        }
        private object get_6902_CoreViewModel_UserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.UserId;
        }
        private void set_6902_CoreViewModel_UserId(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.UserId = (string)Value;
        }
        private object get_6903_CoreViewModel_DispatcherQueue(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.DispatcherQueue;
        }
        private object get_6904_CoreViewModel_NavigationParameter(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.NavigationParameter;
        }
        private void set_6904_CoreViewModel_NavigationParameter(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.NavigationParameter = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)Value;
        }
        private object get_6905_CoreViewModel_DisableNavigationPropertyChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.DisableNavigationPropertyChanges;
        }
        private object get_6906_CoreViewModel_DisablePropertyChangeTrigger(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.DisablePropertyChangeTrigger;
        }
        private object get_6907_CoreViewModel_UnsavedChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.UnsavedChanges;
        }
        private object get_6908_CoreViewModel_InitNavigation(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.InitNavigation;
        }
        private void set_6908_CoreViewModel_InitNavigation(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.InitNavigation = (bool)Value;
        }
        private object get_6909_CoreViewModel_IsRefreshing(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsRefreshing;
        }
        private void set_6909_CoreViewModel_IsRefreshing(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.IsRefreshing = (bool)Value;
        }
        private object get_6910_CoreViewModel_ForceRefresh(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.ForceRefresh;
        }
        private void set_6910_CoreViewModel_ForceRefresh(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.ForceRefresh = (bool)Value;
        }
        private object get_6911_CoreViewModel_CommandHistory(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.CommandHistory;
        }
        private void set_6911_CoreViewModel_CommandHistory(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime,string>)Value;
        }
        private object get_6912_CoreViewModel_Command(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Command;
        }
        private object get_6913_CoreViewModel_RefreshCommand(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.RefreshCommand;
        }
        private void set_6913_CoreViewModel_RefreshCommand(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }
        private object get_6914_CoreViewModel_ServiceTypes(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.ServiceTypes;
        }
        private void set_6914_CoreViewModel_ServiceTypes(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
        }
        private object get_6915_CoreViewModel_DataTypes(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.DataTypes;
        }
        private void set_6915_CoreViewModel_DataTypes(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
        }
        private object get_6916_CoreViewModel_Persistence(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Persistence;
        }
        private object get_6917_CoreViewModel_UserPreferences(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.UserPreferences;
        }
        private void set_6917_CoreViewModel_UserPreferences(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
        }
        private object get_6918_CoreViewModel_BusyText(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.BusyText;
        }
        private void set_6918_CoreViewModel_BusyText(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.BusyText = (string)Value;
        }
        private object get_6919_CoreViewModel_IsBusy(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsBusy;
        }
        private void set_6919_CoreViewModel_IsBusy(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.IsBusy = (bool)Value;
        }
        private object get_6920_CoreViewModel_IsBlocking(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsBlocking;
        }
        private void set_6920_CoreViewModel_IsBlocking(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.IsBlocking = (bool)Value;
        }
        private object get_6921_CoreViewModel_BusyProgress(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.BusyProgress;
        }
        private void set_6921_CoreViewModel_BusyProgress(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.BusyProgress = (double)Value;
        }
        private object get_6922_CoreViewModel_Disposed(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Disposed;
        }
        private void set_6922_CoreViewModel_Disposed(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.Disposed = (bool)Value;
        }
        private object get_6923_CoreViewModel_CancelAll(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.CancelAll;
        }
        private void set_6923_CoreViewModel_CancelAll(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
        }
        private object get_6924_ServiceEventsNavigation_EventTypeFilter(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventsNavigation that = (global::BrilaTro.UI.ViewModels.ServiceEventsNavigation)instance;
            return that.EventTypeFilter;
        }
        private void set_6924_ServiceEventsNavigation_EventTypeFilter(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventsNavigation that = (global::BrilaTro.UI.ViewModels.ServiceEventsNavigation)instance;
            that.EventTypeFilter = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceEventType>)Value;
        }
        private object get_6925_ServiceEventsNavigation_EventStatusFilter(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventsNavigation that = (global::BrilaTro.UI.ViewModels.ServiceEventsNavigation)instance;
            return that.EventStatusFilter;
        }
        private void set_6925_ServiceEventsNavigation_EventStatusFilter(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventsNavigation that = (global::BrilaTro.UI.ViewModels.ServiceEventsNavigation)instance;
            that.EventStatusFilter = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceEventStatus>)Value;
        }
        private object get_6926_ServiceEventsViewModel_FilteredData(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventsViewModel that = (global::BrilaTro.UI.ViewModels.ServiceEventsViewModel)instance;
            return that.FilteredData;
        }
        private void set_6926_ServiceEventsViewModel_FilteredData(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventsViewModel that = (global::BrilaTro.UI.ViewModels.ServiceEventsViewModel)instance;
            that.FilteredData = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.UI.ViewModels.ServiceEventViewModel>)Value;
        }
        private object get_6927_ServiceEventViewModel_ProjectName(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventViewModel that = (global::BrilaTro.UI.ViewModels.ServiceEventViewModel)instance;
            return that.ProjectName;
        }
        private void set_6927_ServiceEventViewModel_ProjectName(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventViewModel that = (global::BrilaTro.UI.ViewModels.ServiceEventViewModel)instance;
            that.ProjectName = (string)Value;
        }
        private object get_6928_ServiceEventViewModel_ServiceName(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventViewModel that = (global::BrilaTro.UI.ViewModels.ServiceEventViewModel)instance;
            return that.ServiceName;
        }
        private void set_6928_ServiceEventViewModel_ServiceName(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventViewModel that = (global::BrilaTro.UI.ViewModels.ServiceEventViewModel)instance;
            that.ServiceName = (string)Value;
        }
        private object get_6929_ServiceEventViewModel_Duration(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventViewModel that = (global::BrilaTro.UI.ViewModels.ServiceEventViewModel)instance;
            return that.Duration;
        }
        private object get_6930_ServiceEventViewModel_AvgDuration(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceEventViewModel that = (global::BrilaTro.UI.ViewModels.ServiceEventViewModel)instance;
            return that.AvgDuration;
        }
        private object get_6931_ServiceEventViewModel_Id(object instance)
        {
            global::BrilaTro.API.ServiceEventViewModel that = (global::BrilaTro.API.ServiceEventViewModel)instance;
            return that.Id;
        }
        private void set_6931_ServiceEventViewModel_Id(object instance, object Value)
        {
            global::BrilaTro.API.ServiceEventViewModel that = (global::BrilaTro.API.ServiceEventViewModel)instance;
            that.Id = (int)Value;
        }
        private object get_6932_ServiceEventViewModel_UserId(object instance)
        {
            global::BrilaTro.API.ServiceEventViewModel that = (global::BrilaTro.API.ServiceEventViewModel)instance;
            return that.UserId;
        }
        private void set_6932_ServiceEventViewModel_UserId(object instance, object Value)
        {
            global::BrilaTro.API.ServiceEventViewModel that = (global::BrilaTro.API.ServiceEventViewModel)instance;
            that.UserId = (string)Value;
        }
        private object get_6933_ServiceEventViewModel_ProjectId(object instance)
        {
            global::BrilaTro.API.ServiceEventViewModel that = (global::BrilaTro.API.ServiceEventViewModel)instance;
            return that.ProjectId;
        }
        private void set_6933_ServiceEventViewModel_ProjectId(object instance, object Value)
        {
            global::BrilaTro.API.ServiceEventViewModel that = (global::BrilaTro.API.ServiceEventViewModel)instance;
            that.ProjectId = (int)Value;
        }
        private object get_6934_ServiceEventViewModel_ServiceId(object instance)
        {
            global::BrilaTro.API.ServiceEventViewModel that = (global::BrilaTro.API.ServiceEventViewModel)instance;
            return that.ServiceId;
        }
    }
}

#pragma warning restore 1591
