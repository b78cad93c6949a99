namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_6327_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.FilterSelectedItemChanges = (global::System.Boolean) Value;
        }
        private object get_6328_BaseSelectedViewModel_Completed(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Completed;
        }
        private void set_6328_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.API.GroupViewModel>) Value;
        }
        private object get_6329_BaseSelectedViewModel_Cancelled(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Cancelled;
        }
        private void set_6329_BaseSelectedViewModel_Cancelled(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.GroupViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.API.GroupViewModel>) Value;
        }
        private object get_6330_BaseViewModel_Project(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Project;
        }
        private object get_6331_BaseViewModel_IsSimpleView(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsSimpleView;
        }
        private object get_6332_CoreViewModel_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_6333_CoreViewModel_Context(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Context;
        }
        private object get_6334_CoreViewModel_Title(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Title;
        }
        private void set_6334_CoreViewModel_Title(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.Title = (global::System.String) Value;
        }
        private object get_6335_CoreViewModel_InfoMessage(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.InfoMessage;
        }
        private void set_6335_CoreViewModel_InfoMessage(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.InfoMessage = (global::System.String) Value;
        }
        private object get_6336_CoreViewModel_CurrentUser(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.CurrentUser;
        }
        private object get_6337_CoreViewModel_CurrentUserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.CurrentUserId;
        }
        private object get_6338_CoreViewModel_IsLoggedIn(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsLoggedIn;
        }
        private object get_6339_CoreViewModel_UserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.UserId;
        }
        private void set_6339_CoreViewModel_UserId(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.UserId = (global::System.String) Value;
        }
        private object get_6340_CoreViewModel_DispatcherQueue(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.DispatcherQueue;
        }
        private object get_6341_CoreViewModel_NavigationParameter(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.NavigationParameter;
        }
        private void set_6341_CoreViewModel_NavigationParameter(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.NavigationParameter = (global::BrilaTro.UI.ViewModels.UserGroupsNavigation) Value;
        }
        private object get_6342_CoreViewModel_DisableNavigationPropertyChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.DisableNavigationPropertyChanges;
        }
        private object get_6343_CoreViewModel_DisablePropertyChangeTrigger(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.DisablePropertyChangeTrigger;
        }
        private object get_6344_CoreViewModel_UnsavedChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.UnsavedChanges;
        }
        private object get_6345_CoreViewModel_InitNavigation(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.InitNavigation;
        }
        private void set_6345_CoreViewModel_InitNavigation(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.InitNavigation = (global::System.Boolean) Value;
        }
        private object get_6346_CoreViewModel_IsRefreshing(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsRefreshing;
        }
        private void set_6346_CoreViewModel_IsRefreshing(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsRefreshing = (global::System.Boolean) Value;
        }
        private object get_6347_CoreViewModel_ForceRefresh(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.ForceRefresh;
        }
        private void set_6347_CoreViewModel_ForceRefresh(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.ForceRefresh = (global::System.Boolean) Value;
        }
        private object get_6348_CoreViewModel_CommandHistory(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.CommandHistory;
        }
        private void set_6348_CoreViewModel_CommandHistory(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, global::System.String>) Value;
        }
        private object get_6349_CoreViewModel_Command(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Command;
        }
        private object get_6350_CoreViewModel_RefreshCommand(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.RefreshCommand;
        }
        private void set_6350_CoreViewModel_RefreshCommand(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand) Value;
        }
        private object get_6351_CoreViewModel_ServiceTypes(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.ServiceTypes;
        }
        private void set_6351_CoreViewModel_ServiceTypes(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>) Value;
        }
        private object get_6352_CoreViewModel_DataTypes(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.DataTypes;
        }
        private void set_6352_CoreViewModel_DataTypes(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>) Value;
        }
        private object get_6353_CoreViewModel_Persistence(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Persistence;
        }
        private object get_6354_CoreViewModel_UserPreferences(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.UserPreferences;
        }
        private void set_6354_CoreViewModel_UserPreferences(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences) Value;
        }
        private object get_6355_CoreViewModel_BusyText(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BusyText;
        }
        private void set_6355_CoreViewModel_BusyText(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BusyText = (global::System.String) Value;
        }
        private object get_6356_CoreViewModel_IsBusy(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsBusy;
        }
        private void set_6356_CoreViewModel_IsBusy(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsBusy = (global::System.Boolean) Value;
        }
        private object get_6357_CoreViewModel_IsBlocking(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsBlocking;
        }
        private void set_6357_CoreViewModel_IsBlocking(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsBlocking = (global::System.Boolean) Value;
        }
        private object get_6358_CoreViewModel_BusyProgress(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BusyProgress;
        }
        private void set_6358_CoreViewModel_BusyProgress(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BusyProgress = (global::System.Double) Value;
        }
        private object get_6359_CoreViewModel_Disposed(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Disposed;
        }
        private void set_6359_CoreViewModel_Disposed(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.Disposed = (global::System.Boolean) Value;
        }
        private object get_6360_CoreViewModel_CancelAll(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.CancelAll;
        }
        private void set_6360_CoreViewModel_CancelAll(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.CancelAll = (global::System.Threading.CancellationTokenSource) Value;
        }
        private object get_6361_UserGroupEditViewModel_IsNew(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupEditViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupEditViewModel)instance;
            return that.IsNew;
        }
        private object get_6362_UserGroupManagementViewModel_EditGroupRoleCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.EditGroupRoleCommand;
        }
        private object get_6363_UserGroupManagementViewModel_GroupRoleDetailsCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.GroupRoleDetailsCommand;
        }
        private object get_6364_UserGroupManagementViewModel_ManageGroupRoleCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.ManageGroupRoleCommand;
        }
        private object get_6365_UserGroupManagementViewModel_RemoveFromRoleCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.RemoveFromRoleCommand;
        }
        private object get_6366_UserGroupManagementViewModel_OnEditRole(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.OnEditRole;
        }
        private void set_6366_UserGroupManagementViewModel_OnEditRole(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.OnEditRole = (global::System.Action<global::BrilaTro.API.GroupRoleViewModel>) Value;
        }
        private object get_6367_UserGroupManagementViewModel_OnRoleDetails(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.OnRoleDetails;
        }
        private void set_6367_UserGroupManagementViewModel_OnRoleDetails(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.OnRoleDetails = (global::System.Action<global::BrilaTro.API.GroupRoleViewModel>) Value;
        }
        private object get_6368_UserGroupManagementViewModel_EditRoleUserCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.EditRoleUserCommand;
        }
        private object get_6369_UserGroupManagementViewModel_RoleUserDetailsCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.RoleUserDetailsCommand;
        }
        private object get_6370_UserGroupManagementViewModel_ManageWorkflowCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.ManageWorkflowCommand;
        }
        private object get_6371_UserGroupManagementViewModel_TransferCreditCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.TransferCreditCommand;
        }
        private object get_6372_UserGroupManagementViewModel_ViewUserTransactionsCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.ViewUserTransactionsCommand;
        }
        private object get_6373_UserGroupManagementViewModel_ViewAuditCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.ViewAuditCommand;
        }
        private object get_6374_UserGroupManagementViewModel_ViewServiceEventCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.ViewServiceEventCommand;
        }
        private object get_6375_UserGroupManagementViewModel_RemoveUserLinkCommand(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.RemoveUserLinkCommand;
        }
        private object get_6376_UserGroupManagementViewModel_OnEditRoleUser(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.OnEditRoleUser;
        }
        private void set_6376_UserGroupManagementViewModel_OnEditRoleUser(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.OnEditRoleUser = (global::System.Action<global::BrilaTro.Common.ViewModels.UserGroupUserRolesViewModel>) Value;
        }
        private object get_6377_UserGroupManagementViewModel_OnRoleUserDetails(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.OnRoleUserDetails;
        }
        private void set_6377_UserGroupManagementViewModel_OnRoleUserDetails(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.OnRoleUserDetails = (global::System.Action<global::BrilaTro.Common.ViewModels.UserGroupUserRolesViewModel>) Value;
        }
        private object get_6378_UserGroupManagementViewModel_OnTransferCredits(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.OnTransferCredits;
        }
        private void set_6378_UserGroupManagementViewModel_OnTransferCredits(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.OnTransferCredits = (global::System.Action<global::BrilaTro.Common.ViewModels.UserGroupUserRolesViewModel>) Value;
        }
        private object get_6379_UserGroupManagementViewModel_OnInviteUserAdded(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.OnInviteUserAdded;
        }
        private void set_6379_UserGroupManagementViewModel_OnInviteUserAdded(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.OnInviteUserAdded = (global::System.Action) Value;
        }
        private object get_6380_UserGroupManagementViewModel_OnExistingInviteUserAdded(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.OnExistingInviteUserAdded;
        }
        private void set_6380_UserGroupManagementViewModel_OnExistingInviteUserAdded(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.OnExistingInviteUserAdded = (global::System.Action) Value;
        }
        private object get_6381_UserGroupManagementViewModel_InviteEmail(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.InviteEmail;
        }
        private void set_6381_UserGroupManagementViewModel_InviteEmail(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.InviteEmail = (global::System.String) Value;
        }
        private object get_6382_UserGroupManagementViewModel_InviteMessage(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.InviteMessage;
        }
        private void set_6382_UserGroupManagementViewModel_InviteMessage(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.InviteMessage = (global::System.String) Value;
        }
        private object get_6383_UserGroupManagementViewModel_UserSearchText(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.UserSearchText;
        }
        private void set_6383_UserGroupManagementViewModel_UserSearchText(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.UserSearchText = (global::System.String) Value;
        }
        private object get_6384_UserGroupManagementViewModel_IsSuggestionOpen(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.IsSuggestionOpen;
        }
        private void set_6384_UserGroupManagementViewModel_IsSuggestionOpen(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.IsSuggestionOpen = (global::System.Boolean) Value;
        }
        private object get_6385_UserGroupManagementViewModel_VisibleData(object instance)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            return that.VisibleData;
        }
        private void set_6385_UserGroupManagementViewModel_VisibleData(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel that = (global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel)instance;
            that.VisibleData = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupRoleViewModel>) Value;
        }
    }
}
