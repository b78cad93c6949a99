#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_4776_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TrainExecutionParameter, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.FilterSelectedItemChanges = (global::System.Boolean)Value;
        }
        private object get_4777_BaseSelectedViewModel_Completed(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TrainExecutionParameter, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.Completed;
        }
        private void set_4777_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TrainExecutionParameter, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.Common.ViewModels.TrainExecutionParameter>)Value;
        }
        private object get_4778_BaseSelectedViewModel_Cancelled(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TrainExecutionParameter, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.Cancelled;
        }
        private void set_4778_BaseSelectedViewModel_Cancelled(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TrainExecutionParameter, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.Common.ViewModels.TrainExecutionParameter>)Value;
        }
        private object get_4779_BaseViewModel_Project(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.Project;
        }
        private object get_4780_BaseViewModel_IsSimpleView(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.IsSimpleView;
        }
        private object get_4781_CoreViewModel_IsDebugEnabled(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.IsDebugEnabled;
        }
        private object get_4782_CoreViewModel_Context(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.Context;
        }
        private object get_4783_CoreViewModel_Title(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.Title;
        }
        private void set_4783_CoreViewModel_Title(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.Title = (global::System.String)Value;
        }
        private object get_4784_CoreViewModel_InfoMessage(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.InfoMessage;
        }
        private void set_4784_CoreViewModel_InfoMessage(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.InfoMessage = (global::System.String)Value;
        }
        private object get_4785_CoreViewModel_CurrentUser(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.CurrentUser;
        }
        private object get_4786_CoreViewModel_CurrentUserId(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.CurrentUserId;
        }
        private object get_4787_CoreViewModel_IsLoggedIn(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.IsLoggedIn;
        }
        private object get_4788_CoreViewModel_UserId(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.UserId;
        }
        private void set_4788_CoreViewModel_UserId(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.UserId = (global::System.String)Value;
        }
        private object get_4789_CoreViewModel_DispatcherQueue(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.DispatcherQueue;
        }
        private object get_4790_CoreViewModel_NavigationParameter(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.NavigationParameter;
        }
        private void set_4790_CoreViewModel_NavigationParameter(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.NavigationParameter = (global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter)Value;
        }
        private object get_4791_CoreViewModel_DisableNavigationPropertyChanges(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.DisableNavigationPropertyChanges;
        }
        private object get_4792_CoreViewModel_DisablePropertyChangeTrigger(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.DisablePropertyChangeTrigger;
        }
        private object get_4793_CoreViewModel_UnsavedChanges(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.UnsavedChanges;
        }
        private object get_4794_CoreViewModel_InitNavigation(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.InitNavigation;
        }
        private void set_4794_CoreViewModel_InitNavigation(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.InitNavigation = (global::System.Boolean)Value;
        }
        private object get_4795_CoreViewModel_IsRefreshing(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.IsRefreshing;
        }
        private void set_4795_CoreViewModel_IsRefreshing(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.IsRefreshing = (global::System.Boolean)Value;
        }
        private object get_4796_CoreViewModel_ForceRefresh(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.ForceRefresh;
        }
        private void set_4796_CoreViewModel_ForceRefresh(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.ForceRefresh = (global::System.Boolean)Value;
        }
        private object get_4797_CoreViewModel_CommandHistory(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.CommandHistory;
        }
        private void set_4797_CoreViewModel_CommandHistory(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, global::System.String>)Value;
        }
        private object get_4798_CoreViewModel_Command(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.Command;
        }
        private object get_4799_CoreViewModel_RefreshCommand(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.RefreshCommand;
        }
        private void set_4799_CoreViewModel_RefreshCommand(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }
        private object get_4800_CoreViewModel_ServiceTypes(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.ServiceTypes;
        }
        private void set_4800_CoreViewModel_ServiceTypes(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
        }
        private object get_4801_CoreViewModel_DataTypes(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.DataTypes;
        }
        private void set_4801_CoreViewModel_DataTypes(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
        }
        private object get_4802_CoreViewModel_Persistence(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.Persistence;
        }
        private object get_4803_CoreViewModel_UserPreferences(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.UserPreferences;
        }
        private void set_4803_CoreViewModel_UserPreferences(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
        }
        private object get_4804_CoreViewModel_BusyText(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.BusyText;
        }
        private void set_4804_CoreViewModel_BusyText(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.BusyText = (global::System.String)Value;
        }
        private object get_4805_CoreViewModel_IsBusy(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.IsBusy;
        }
        private void set_4805_CoreViewModel_IsBusy(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.IsBusy = (global::System.Boolean)Value;
        }
        private object get_4806_CoreViewModel_IsBlocking(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.IsBlocking;
        }
        private void set_4806_CoreViewModel_IsBlocking(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.IsBlocking = (global::System.Boolean)Value;
        }
        private object get_4807_CoreViewModel_BusyProgress(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.BusyProgress;
        }
        private void set_4807_CoreViewModel_BusyProgress(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.BusyProgress = (global::System.Double)Value;
        }
        private object get_4808_CoreViewModel_Disposed(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.Disposed;
        }
        private void set_4808_CoreViewModel_Disposed(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.Disposed = (global::System.Boolean)Value;
        }
        private object get_4809_CoreViewModel_CancelAll(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.CancelAll;
        }
        private void set_4809_CoreViewModel_CancelAll(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
        }
        private object get_4810_ErrorsViewModel_ErrorText(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.ErrorsViewModel)instance;
            return that.ErrorText;
        }
        private void set_4810_ErrorsViewModel_ErrorText(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.ErrorsViewModel)instance;
            that.ErrorText = (global::System.String)Value;
        }
        private object get_4811_ErrorsViewModel_ErrorHtml(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.ErrorsViewModel)instance;
            return that.ErrorHtml;
        }
        private void set_4811_ErrorsViewModel_ErrorHtml(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.ErrorsViewModel)instance;
            that.ErrorHtml = (global::System.String)Value;
        }
        private object get_4812_BaseDataViewModel_DeleteCommand(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DeleteCommand;
        }
        private object get_4813_BaseDataViewModel_UndeleteCommand(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.UndeleteCommand;
        }
        private object get_4814_BaseDataViewModel_Data(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Data;
        }
        private void set_4814_BaseDataViewModel_Data(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Error>)Value;
        }
        private object get_4815_BaseDataViewModel_DataFetchSize(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DataFetchSize;
        }
        private void set_4815_BaseDataViewModel_DataFetchSize(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.DataFetchSize = (global::System.Int32)Value;
        }
        private object get_4816_BaseDataViewModel_IncrementalData(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IncrementalData;
        }
        private void set_4816_BaseDataViewModel_IncrementalData(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IncrementalData = (global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.Core.Error>)Value;
        }
        private object get_4817_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.AutoTriggerSelectedItemOnDataSet;
        }
        private void set_4817_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.AutoTriggerSelectedItemOnDataSet = (global::System.Boolean)Value;
        }
        private object get_4818_BaseDataViewModel_AnyChecked(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.AnyChecked;
        }
        private object get_4819_BaseDataViewModel_RebindChildrenOnChanged(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.RebindChildrenOnChanged;
        }
        private object get_4820_BaseDataViewModel_BindChildrenName(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.BindChildrenName;
        }
        private object get_4821_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.PrevSelectedItem;
        }
        private void set_4821_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.Core.Error)Value;
        }
        private object get_4822_BaseSelectedViewModel_SelectedItem(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.SelectedItem;
        }
        private void set_4822_BaseSelectedViewModel_SelectedItem(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.Core.Error)Value;
        }
        private object get_4823_BaseSelectedViewModel_SelectedItems(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.SelectedItems;
        }
        private void set_4823_BaseSelectedViewModel_SelectedItems(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Error>)Value;
        }
        private object get_4824_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
    }
}

#pragma warning restore 1591
