#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_7339_BaseVirtualizedGroupViewModel_Data(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseVirtualizedGroupViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)Value;
        }
        private object get_7340_TransactionsAuditGroup_DebitProjectId(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            return that.DebitProjectId;
        }
        private void set_7340_TransactionsAuditGroup_DebitProjectId(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            that.DebitProjectId = (global::System.Int32)Value;
        }
        private object get_7341_TransactionsAuditGroup_DebitProjectName(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            return that.DebitProjectName;
        }
        private void set_7341_TransactionsAuditGroup_DebitProjectName(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            that.DebitProjectName = (global::System.String)Value;
        }
        private object get_7342_TransactionsAuditGroup_DebitServiceId(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            return that.DebitServiceId;
        }
        private void set_7342_TransactionsAuditGroup_DebitServiceId(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            that.DebitServiceId = (global::System.Int32?)Value;
        }
        private object get_7343_TransactionsAuditGroup_DebitServiceName(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            return that.DebitServiceName;
        }
        private void set_7343_TransactionsAuditGroup_DebitServiceName(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            that.DebitServiceName = (global::System.String)Value;
        }
        private object get_7344_TransactionsAuditGroup_DebitCount(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            return that.DebitCount;
        }
        private void set_7344_TransactionsAuditGroup_DebitCount(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            that.DebitCount = (global::System.Int32)Value;
        }
        private object get_7345_TransactionsAuditGroup_DebitSum(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            return that.DebitSum;
        }
        private void set_7345_TransactionsAuditGroup_DebitSum(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            that.DebitSum = (global::System.Double)Value;
        }
        private object get_7346_TransactionsAuditGroup_LastTxnDate(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            return that.LastTxnDate;
        }
        private void set_7346_TransactionsAuditGroup_LastTxnDate(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            that.LastTxnDate = (global::System.DateTime?)Value;
        }
        private object get_7347_TransactionsAuditGroup_Credits(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            return that.Credits;
        }
        private void set_7347_TransactionsAuditGroup_Credits(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)instance;
            that.Credits = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.TransactionsAuditViewModel>)Value;
        }
        private object get_7348_BaseVirtualizedGroup_Group(object instance)
        {
            var that = (global::BrilaTro.Common.BaseVirtualizedGroup<global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)instance;
            return that.Group;
        }
        private void set_7348_BaseVirtualizedGroup_Group(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.BaseVirtualizedGroup<global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)instance;
            that.Group = (global::BrilaTro.API.TransactionsAuditViewModel)Value;
        }
        private object get_7349_BaseVirtualizedGroup_Items(object instance)
        {
            var that = (global::BrilaTro.Common.BaseVirtualizedGroup<global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)instance;
            return that.Items;
        }
        private void set_7349_BaseVirtualizedGroup_Items(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.BaseVirtualizedGroup<global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)instance;
            that.Items = (global::System.Collections.Generic.IList<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)Value;
        }
        private object get_7350_BaseVirtualizedGroup_VirtualizedItems(object instance)
        {
            var that = (global::BrilaTro.Common.BaseVirtualizedGroup<global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)instance;
            return that.VirtualizedItems;
        }
        private void set_7350_BaseVirtualizedGroup_VirtualizedItems(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.BaseVirtualizedGroup<global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)instance;
            that.VirtualizedItems = (global::System.Collections.Generic.IList<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)Value;
        }
        private object get_7351_BaseVirtualizedGroup_LoadStep(object instance)
        {
            var that = (global::BrilaTro.Common.BaseVirtualizedGroup<global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)instance;
            return that.LoadStep;
        }
        private void set_7351_BaseVirtualizedGroup_LoadStep(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.BaseVirtualizedGroup<global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)instance;
            that.LoadStep = (global::System.Int32)Value;
        }
        private object get_7352_BaseVirtualizedGroup_HasMoreItems(object instance)
        {
            var that = (global::BrilaTro.Common.BaseVirtualizedGroup<global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)instance;
            return that.HasMoreItems;
        }
        private object get_7353_BaseVirtualizedGroupViewModel_AutoTriggerSelectedItemOnDataSet(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseVirtualizedGroupViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.AutoTriggerSelectedItemOnDataSet;
        }
        private void set_7353_BaseVirtualizedGroupViewModel_AutoTriggerSelectedItemOnDataSet(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseVirtualizedGroupViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.AutoTriggerSelectedItemOnDataSet = (global::System.Boolean)Value;
        }
        private object get_7354_BaseVirtualizedGroupViewModel_AnyChecked(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseVirtualizedGroupViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.AnyChecked;
        }
        private object get_7355_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.PrevSelectedItem;
        }
        private void set_7355_BaseSelectedViewModel_PrevSelectedItem(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)Value;
        }
        private object get_7356_BaseSelectedViewModel_SelectedItem(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.SelectedItem;
        }
        private void set_7356_BaseSelectedViewModel_SelectedItem(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.Common.ViewModels.TransactionsAuditGroup)Value;
        }
        private object get_7357_BaseSelectedViewModel_SelectedItems(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.SelectedItems;
        }
        private void set_7357_BaseSelectedViewModel_SelectedItems(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)Value;
        }
        private object get_7358_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        private void set_7358_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (global::System.Boolean)Value;
        }
        private object get_7359_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_7359_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.FilterSelectedItemChanges = (global::System.Boolean)Value;
        }
        private object get_7360_BaseSelectedViewModel_Completed(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.Completed;
        }
        private void set_7360_BaseSelectedViewModel_Completed(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)Value;
        }
        private object get_7361_BaseSelectedViewModel_Cancelled(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.Cancelled;
        }
        private void set_7361_BaseSelectedViewModel_Cancelled(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup>)Value;
        }
        private object get_7362_BaseViewModel_Project(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.Project;
        }
        private object get_7363_BaseViewModel_IsSimpleView(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.IsSimpleView;
        }
        private object get_7364_CoreViewModel_IsDebugEnabled(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_7365_CoreViewModel_Context(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.Context;
        }
        private object get_7366_CoreViewModel_Title(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.Title;
        }
        private void set_7366_CoreViewModel_Title(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.Title = (global::System.String)Value;
        }
        private object get_7367_CoreViewModel_InfoMessage(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.InfoMessage;
        }
        private void set_7367_CoreViewModel_InfoMessage(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.InfoMessage = (global::System.String)Value;
        }
        private object get_7368_CoreViewModel_CurrentUser(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.CurrentUser;
        }
        private object get_7369_CoreViewModel_CurrentUserId(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.CurrentUserId;
        }
        private object get_7370_CoreViewModel_IsLoggedIn(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.IsLoggedIn;
        }
        private object get_7371_CoreViewModel_UserId(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.UserId;
        }
        private void set_7371_CoreViewModel_UserId(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.UserId = (global::System.String)Value;
        }
        private object get_7372_CoreViewModel_DispatcherQueue(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.DispatcherQueue;
        }
        private object get_7373_CoreViewModel_NavigationParameter(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.NavigationParameter;
        }
        private void set_7373_CoreViewModel_NavigationParameter(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.NavigationParameter = (global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation)Value;
        }
        private object get_7374_CoreViewModel_DisableNavigationPropertyChanges(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.DisableNavigationPropertyChanges;
        }
        private object get_7375_CoreViewModel_DisablePropertyChangeTrigger(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.DisablePropertyChangeTrigger;
        }
        private object get_7376_CoreViewModel_UnsavedChanges(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.UnsavedChanges;
        }
        private object get_7377_CoreViewModel_InitNavigation(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.InitNavigation;
        }
        private void set_7377_CoreViewModel_InitNavigation(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.InitNavigation = (global::System.Boolean)Value;
        }
        private object get_7378_CoreViewModel_IsRefreshing(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.IsRefreshing;
        }
        private void set_7378_CoreViewModel_IsRefreshing(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.IsRefreshing = (global::System.Boolean)Value;
        }
        private object get_7379_CoreViewModel_ForceRefresh(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.ForceRefresh;
        }
        private void set_7379_CoreViewModel_ForceRefresh(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.ForceRefresh = (global::System.Boolean)Value;
        }
        private object get_7380_CoreViewModel_CommandHistory(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.CommandHistory;
        }
        private void set_7380_CoreViewModel_CommandHistory(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, global::System.String>)Value;
        }
        private object get_7381_CoreViewModel_Command(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.Command;
        }
        private object get_7382_CoreViewModel_RefreshCommand(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            return that.RefreshCommand;
        }
        private void set_7382_CoreViewModel_RefreshCommand(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }
    }
}
