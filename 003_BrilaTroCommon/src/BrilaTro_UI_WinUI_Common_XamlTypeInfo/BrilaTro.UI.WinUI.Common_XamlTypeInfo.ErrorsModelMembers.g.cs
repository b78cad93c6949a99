#pragma warning disable 1591

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    internal partial class XamlTypeInfoProvider
    {
        // Property getters and setters.

        private object get_2668_CoreViewModel_BusyProgress(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.BusyProgress;
        }

        private void set_2668_CoreViewModel_BusyProgress(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.BusyProgress = (double)Value;
        }

        private object get_2669_CoreViewModel_Disposed(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.Disposed;
        }

        private void set_2669_CoreViewModel_Disposed(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.Disposed = (bool)Value;
        }

        private object get_2670_CoreViewModel_CancelAll(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            return that.CancelAll;
        }

        private void set_2670_CoreViewModel_CancelAll(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>)instance;
            that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
        }

        private object get_2671_ErrorsViewModel_ErrorText(object instance)
        {
            global::BrilaTro.Common.ViewModels.ErrorsViewModel that = (global::BrilaTro.Common.ViewModels.ErrorsViewModel)instance;
            return that.ErrorText;
        }

        private void set_2671_ErrorsViewModel_ErrorText(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.ErrorsViewModel that = (global::BrilaTro.Common.ViewModels.ErrorsViewModel)instance;
            that.ErrorText = (string)Value;
        }

        private object get_2672_ErrorsViewModel_ErrorHtml(object instance)
        {
            global::BrilaTro.Common.ViewModels.ErrorsViewModel that = (global::BrilaTro.Common.ViewModels.ErrorsViewModel)instance;
            return that.ErrorHtml;
        }

        private void set_2672_ErrorsViewModel_ErrorHtml(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.ErrorsViewModel that = (global::BrilaTro.Common.ViewModels.ErrorsViewModel)instance;
            that.ErrorHtml = (string)Value;
        }

        private object get_2673_BaseDataViewModel_DeleteCommand(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DeleteCommand;
        }

        private object get_2674_BaseDataViewModel_UndeleteCommand(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.UndeleteCommand;
        }

        private object get_2675_BaseDataViewModel_Data(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Data;
        }

        private void set_2675_BaseDataViewModel_Data(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Error>)Value;
        }

        private object get_2676_BaseDataViewModel_DataFetchSize(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DataFetchSize;
        }

        private void set_2676_BaseDataViewModel_DataFetchSize(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.DataFetchSize = (int)Value;
        }

        private object get_2677_BaseDataViewModel_IncrementalData(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IncrementalData;
        }

        private void set_2677_BaseDataViewModel_IncrementalData(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IncrementalData = (global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.Core.Error>)Value;
        }

        private object get_2678_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.AutoTriggerSelectedItemOnDataSet;
        }

        private void set_2678_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.AutoTriggerSelectedItemOnDataSet = (bool)Value;
        }

        private object get_2679_BaseDataViewModel_AnyChecked(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.AnyChecked;
        }

        private object get_2680_BaseDataViewModel_RebindChildrenOnChanged(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.RebindChildrenOnChanged;
        }

        private object get_2681_BaseDataViewModel_BindChildrenName(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.BindChildrenName;
        }

        private object get_2682_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.PrevSelectedItem;
        }

        private void set_2682_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.Core.Error)Value;
        }

        private object get_2683_BaseSelectedViewModel_SelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.SelectedItem;
        }

        private void set_2683_BaseSelectedViewModel_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.Core.Error)Value;
        }

        private object get_2684_BaseSelectedViewModel_SelectedItems(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.SelectedItems;
        }

        private void set_2684_BaseSelectedViewModel_SelectedItems(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Error>)Value;
        }

        private object get_2685_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }

        private void set_2685_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (bool)Value;
        }

        private object get_2686_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }

        private void set_2686_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.FilterSelectedItemChanges = (bool)Value;
        }

        private object get_2687_BaseSelectedViewModel_Completed(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Completed;
        }

        private void set_2687_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.Core.Error>)Value;
        }

        private object get_2688_BaseSelectedViewModel_Cancelled(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Cancelled;
        }

        private void set_2688_BaseSelectedViewModel_Cancelled(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.Core.Error>)Value;
        }

        private object get_2689_BaseViewModel_Project(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Project;
        }

        private object get_2690_BaseViewModel_IsSimpleView(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsSimpleView;
        }

        private object get_2691_CoreViewModel_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsDebugEnabled;
        }

        private object get_2692_CoreViewModel_Context(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Context;
        }

        private object get_2693_CoreViewModel_Title(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Title;
        }

        private void set_2693_CoreViewModel_Title(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.Title = (string)Value;
        }

        private object get_2694_CoreViewModel_InfoMessage(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.InfoMessage;
        }

        private void set_2694_CoreViewModel_InfoMessage(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.InfoMessage = (string)Value;
        }

        private object get_2695_CoreViewModel_CurrentUser(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.CurrentUser;
        }

        private object get_2696_CoreViewModel_CurrentUserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.CurrentUserId;
        }

        private object get_2697_CoreViewModel_IsLoggedIn(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsLoggedIn;
        }

        private object get_2698_CoreViewModel_UserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.UserId;
        }

        private void set_2698_CoreViewModel_UserId(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.UserId = (string)Value;
        }

        private object get_2699_CoreViewModel_DispatcherQueue(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DispatcherQueue;
        }

        private object get_2700_CoreViewModel_NavigationParameter(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.NavigationParameter;
        }

        private void set_2700_CoreViewModel_NavigationParameter(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.NavigationParameter = (global::BrilaTro.Common.ViewModels.ErrorsNavigation)Value;
        }

        private object get_2701_CoreViewModel_DisableNavigationPropertyChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DisableNavigationPropertyChanges;
        }

        private object get_2702_CoreViewModel_DisablePropertyChangeTrigger(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DisablePropertyChangeTrigger;
        }

        private object get_2703_CoreViewModel_UnsavedChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.UnsavedChanges;
        }

        private object get_2704_CoreViewModel_InitNavigation(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.InitNavigation;
        }

        private void set_2704_CoreViewModel_InitNavigation(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.InitNavigation = (bool)Value;
        }

        private object get_2705_CoreViewModel_IsRefreshing(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsRefreshing;
        }

        private void set_2705_CoreViewModel_IsRefreshing(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsRefreshing = (bool)Value;
        }

        private object get_2706_CoreViewModel_ForceRefresh(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.ForceRefresh;
        }

        private void set_2706_CoreViewModel_ForceRefresh(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.ForceRefresh = (bool)Value;
        }

        private object get_2707_CoreViewModel_CommandHistory(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.CommandHistory;
        }

        private void set_2707_CoreViewModel_CommandHistory(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, string>)Value;
        }

        private object get_2708_CoreViewModel_Command(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Command;
        }

        private object get_2709_CoreViewModel_RefreshCommand(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.RefreshCommand;
        }

        private void set_2709_CoreViewModel_RefreshCommand(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }

        private object get_2710_CoreViewModel_ServiceTypes(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.ServiceTypes;
        }

        private void set_2710_CoreViewModel_ServiceTypes(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
        }

        private object get_2711_CoreViewModel_DataTypes(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DataTypes;
        }

        private void set_2711_CoreViewModel_DataTypes(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
        }

        private object get_2712_CoreViewModel_Persistence(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Persistence;
        }

        private object get_2713_CoreViewModel_UserPreferences(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.UserPreferences;
        }

        private void set_2713_CoreViewModel_UserPreferences(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
        }

        private object get_2714_CoreViewModel_BusyText(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.BusyText;
        }

        private void set_2714_CoreViewModel_BusyText(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.BusyText = (string)Value;
        }

        private object get_2715_CoreViewModel_IsBusy(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsBusy;
        }

        private void set_2715_CoreViewModel_IsBusy(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsBusy = (bool)Value;
        }

        private object get_2716_CoreViewModel_IsBlocking(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsBlocking;
        }

        private void set_2716_CoreViewModel_IsBlocking(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsBlocking = (bool)Value;
        }
    }
}

#pragma warning restore 1591
