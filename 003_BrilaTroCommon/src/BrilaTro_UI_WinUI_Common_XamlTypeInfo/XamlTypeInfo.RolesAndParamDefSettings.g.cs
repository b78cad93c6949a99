#pragma warning disable 1591

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_2299_BaseSelectedViewModel_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.SelectedItem = (global::BrilaTro.API.RoleViewModel)Value;
        }
        private object get_2300_BaseSelectedViewModel_SelectedItems(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.SelectedItems;
        }
        private void set_2300_BaseSelectedViewModel_SelectedItems(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.RoleViewModel>)Value;
        }
        private object get_2301_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        private void set_2301_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.ProcessSelectedItemsCollectionChanged = (bool)Value;
        }
        private object get_2302_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_2302_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.FilterSelectedItemChanges = (bool)Value;
        }
        private object get_2303_BaseSelectedViewModel_Completed(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.Completed;
        }
        private void set_2303_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.API.RoleViewModel>)Value;
        }
        private object get_2304_BaseSelectedViewModel_Cancelled(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.Cancelled;
        }
        private void set_2304_BaseSelectedViewModel_Cancelled(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.API.RoleViewModel>)Value;
        }
        private object get_2305_BaseViewModel_Project(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.Project;
        }
        private object get_2306_BaseViewModel_IsSimpleView(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.IsSimpleView;
        }
        private object get_2307_CoreViewModel_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.IsDebugEnabled;
        }
        private object get_2308_CoreViewModel_Context(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.Context;
        }
        private object get_2309_CoreViewModel_Title(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.Title;
        }
        private void set_2309_CoreViewModel_Title(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.Title = (string)Value;
        }
        private object get_2310_CoreViewModel_InfoMessage(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.InfoMessage;
        }
        private void set_2310_CoreViewModel_InfoMessage(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.InfoMessage = (string)Value;
        }
        private object get_2311_CoreViewModel_CurrentUser(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.CurrentUser;
        }
        private object get_2312_CoreViewModel_CurrentUserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.CurrentUserId;
        }
        private object get_2313_CoreViewModel_IsLoggedIn(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.IsLoggedIn;
        }
        private object get_2314_CoreViewModel_UserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.UserId;
        }
        private void set_2314_CoreViewModel_UserId(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.UserId = (string)Value;
        }
        private object get_2315_CoreViewModel_DispatcherQueue(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.DispatcherQueue;
        }
        private object get_2316_CoreViewModel_NavigationParameter(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.NavigationParameter;
        }
        private void set_2316_CoreViewModel_NavigationParameter(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.NavigationParameter = (global::BrilaTro.Common.ViewModels.RolesNavigationParameter)Value;
        }
        private object get_2317_CoreViewModel_DisableNavigationPropertyChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.DisableNavigationPropertyChanges;
        }
        private object get_2318_CoreViewModel_DisablePropertyChangeTrigger(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.DisablePropertyChangeTrigger;
        }
        private object get_2319_CoreViewModel_UnsavedChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.UnsavedChanges;
        }
        private object get_2320_CoreViewModel_InitNavigation(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.InitNavigation;
        }
        private void set_2320_CoreViewModel_InitNavigation(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.InitNavigation = (bool)Value;
        }
        private object get_2321_CoreViewModel_IsRefreshing(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.IsRefreshing;
        }
        private void set_2321_CoreViewModel_IsRefreshing(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.IsRefreshing = (bool)Value;
        }
        private object get_2322_CoreViewModel_ForceRefresh(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.ForceRefresh;
        }
        private void set_2322_CoreViewModel_ForceRefresh(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.ForceRefresh = (bool)Value;
        }
        private object get_2323_CoreViewModel_CommandHistory(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.CommandHistory;
        }
        private void set_2323_CoreViewModel_CommandHistory(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, string>)Value;
        }
        private object get_2324_CoreViewModel_Command(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.Command;
        }
        private object get_2325_CoreViewModel_RefreshCommand(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.RefreshCommand;
        }
        private void set_2325_CoreViewModel_RefreshCommand(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }
        private object get_2326_CoreViewModel_ServiceTypes(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.ServiceTypes;
        }
        private void set_2326_CoreViewModel_ServiceTypes(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
        }
        private object get_2327_CoreViewModel_DataTypes(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.DataTypes;
        }
        private void set_2327_CoreViewModel_DataTypes(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
        }
        private object get_2328_CoreViewModel_Persistence(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.Persistence;
        }
        private object get_2329_CoreViewModel_UserPreferences(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.UserPreferences;
        }
        private void set_2329_CoreViewModel_UserPreferences(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
        }
        private object get_2330_CoreViewModel_BusyText(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.BusyText;
        }
        private void set_2330_CoreViewModel_BusyText(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.BusyText = (string)Value;
        }
        private object get_2331_CoreViewModel_IsBusy(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.IsBusy;
        }
        private void set_2331_CoreViewModel_IsBusy(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.IsBusy = (bool)Value;
        }
        private object get_2332_CoreViewModel_IsBlocking(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.IsBlocking;
        }
        private void set_2332_CoreViewModel_IsBlocking(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.IsBlocking = (bool)Value;
        }
        private object get_2333_CoreViewModel_BusyProgress(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.BusyProgress;
        }
        private void set_2333_CoreViewModel_BusyProgress(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.BusyProgress = (double)Value;
        }
        private object get_2334_CoreViewModel_Disposed(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.Disposed;
        }
        private void set_2334_CoreViewModel_Disposed(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.Disposed = (bool)Value;
        }
        private object get_2335_CoreViewModel_CancelAll(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            return that.CancelAll;
        }
        private void set_2335_CoreViewModel_CancelAll(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>)instance;
            that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
        }
        private object get_2336_SettingsOption_Option(object instance)
        {
            global::BrilaTro.Common.ViewModels.SettingsOption that = (global::BrilaTro.Common.ViewModels.SettingsOption)instance;
            return that.Option;
        }
        private void set_2336_SettingsOption_Option(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.SettingsOption that = (global::BrilaTro.Common.ViewModels.SettingsOption)instance;
            that.Option = (global::DorsaFen.BaseOption)Value;
        }
        private object get_2337_SettingsOption_ValueType(object instance)
        {
            global::BrilaTro.Common.ViewModels.SettingsOption that = (global::BrilaTro.Common.ViewModels.SettingsOption)instance;
            return that.ValueType;
        }
        private void set_2337_SettingsOption_ValueType(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.SettingsOption that = (global::BrilaTro.Common.ViewModels.SettingsOption)instance;
            that.ValueType = (global::System.Nullable<global::BrilaTro.API.ValueType>)Value;
        }
        private object get_2338_SettingsOption_DefaultValue(object instance)
        {
            global::BrilaTro.Common.ViewModels.SettingsOption that = (global::BrilaTro.Common.ViewModels.SettingsOption)instance;
            return that.DefaultValue;
        }
        private void set_2338_SettingsOption_DefaultValue(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.SettingsOption that = (global::BrilaTro.Common.ViewModels.SettingsOption)instance;
            that.DefaultValue = (string)Value;
        }
        private object get_2339_ParameterDefSettingViewModel_Id(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.Id;
        }
        private void set_2339_ParameterDefSettingViewModel_Id(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.Id = (int)Value;
        }
        private object get_2340_ParameterDefSettingViewModel_ParameterDefId(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.ParameterDefId;
        }
        private void set_2340_ParameterDefSettingViewModel_ParameterDefId(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.ParameterDefId = (int)Value;
        }
        private object get_2341_ParameterDefSettingViewModel_Type(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.Type;
        }
        private void set_2341_ParameterDefSettingViewModel_Type(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.Type = (global::BrilaTro.API.SettingType)Value;
        }
        private object get_2342_ParameterDefSettingViewModel_Status(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.Status;
        }
        private void set_2342_ParameterDefSettingViewModel_Status(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.Status = (global::BrilaTro.API.SettingStatus)Value;
        }
        private object get_2343_ParameterDefSettingViewModel_DTC(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.DTC;
        }
        private void set_2343_ParameterDefSettingViewModel_DTC(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.DTC = (global::System.DateTime)Value;
        }
        private object get_2344_ParameterDefSettingViewModel_DTM(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.DTM;
        }
        private void set_2344_ParameterDefSettingViewModel_DTM(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.DTM = (global::System.DateTime)Value;
        }
        private object get_2345_ParameterDefSettingViewModel_Comment(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.Comment;
        }
        private void set_2345_ParameterDefSettingViewModel_Comment(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.Comment = (string)Value;
        }
        private object get_2346_ParameterDefSettingViewModel_Info(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.Info;
        }
        private void set_2346_ParameterDefSettingViewModel_Info(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.Info = (string)Value;
        }
        private object get_2347_ParameterDefSettingViewModel_Data(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.Data;
        }
        private void set_2347_ParameterDefSettingViewModel_Data(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.Data = (string)Value;
        }
        private object get_2348_ParameterDefSettingViewModel_MinValue(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.MinValue;
        }
        private void set_2348_ParameterDefSettingViewModel_MinValue(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.MinValue = (string)Value;
        }
        private object get_2349_ParameterDefSettingViewModel_MaxValue(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.MaxValue;
        }
        private void set_2349_ParameterDefSettingViewModel_MaxValue(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.MaxValue = (string)Value;
        }
        private object get_2350_ParameterDefSettingViewModel_Confidence(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.Confidence;
        }
        private void set_2350_ParameterDefSettingViewModel_Confidence(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.Confidence = (global::System.Nullable<float>)Value;
        }
        private object get_2351_ParameterDefSettingViewModel_MinConfidence(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.MinConfidence;
        }
        private void set_2351_ParameterDefSettingViewModel_MinConfidence(object instance, object Value)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            that.MinConfidence = (global::System.Nullable<float>)Value;
        }
        private object get_2352_ParameterDefSettingViewModel_MaxConfidence(object instance)
        {
            global::BrilaTro.API.ParameterDefSettingViewModel that = (global::BrilaTro.API.ParameterDefSettingViewModel)instance;
            return that.MaxConfidence;
        }
    }
}

#pragma warning restore 1591
