#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_4824_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (global::System.Boolean)Value;
        }
        private object get_4825_BaseSelectedViewModel_FilterSelectedItemChanges(object instance) {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_4825_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.FilterSelectedItemChanges = (global::System.Boolean)Value;
        }
        private object get_4826_BaseSelectedViewModel_Completed(object instance) {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Completed;
        }
        private void set_4826_BaseSelectedViewModel_Completed(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.Core.Error>)Value;
        }
        private object get_4827_BaseSelectedViewModel_Cancelled(object instance) {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Cancelled;
        }
        private void set_4827_BaseSelectedViewModel_Cancelled(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.Core.Error>)Value;
        }
        private object get_4828_BaseViewModel_Project(object instance) {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Project;
        }
        private object get_4829_BaseViewModel_IsSimpleView(object instance) {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsSimpleView;
        }
        private object get_4830_CoreViewModel_IsDebugEnabled(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_4831_CoreViewModel_Context(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Context;
        }
        private object get_4832_CoreViewModel_Title(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Title;
        }
        private void set_4832_CoreViewModel_Title(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.Title = (global::System.String)Value;
        }
        private object get_4833_CoreViewModel_InfoMessage(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.InfoMessage;
        }
        private void set_4833_CoreViewModel_InfoMessage(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.InfoMessage = (global::System.String)Value;
        }
        private object get_4834_CoreViewModel_CurrentUser(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.CurrentUser;
        }
        private object get_4835_CoreViewModel_CurrentUserId(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.CurrentUserId;
        }
        private object get_4836_CoreViewModel_IsLoggedIn(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsLoggedIn;
        }
        private object get_4837_CoreViewModel_UserId(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.UserId;
        }
        private void set_4837_CoreViewModel_UserId(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.UserId = (global::System.String)Value;
        }
        private object get_4838_CoreViewModel_DispatcherQueue(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DispatcherQueue;
        }
        private object get_4839_CoreViewModel_NavigationParameter(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.NavigationParameter;
        }
        private void set_4839_CoreViewModel_NavigationParameter(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.NavigationParameter = (global::BrilaTro.Common.ViewModels.ErrorsNavigation)Value;
        }
        private object get_4840_CoreViewModel_DisableNavigationPropertyChanges(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DisableNavigationPropertyChanges;
        }
        private object get_4841_CoreViewModel_DisablePropertyChangeTrigger(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DisablePropertyChangeTrigger;
        }
        private object get_4842_CoreViewModel_UnsavedChanges(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.UnsavedChanges;
        }
        private object get_4843_CoreViewModel_InitNavigation(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.InitNavigation;
        }
        private void set_4843_CoreViewModel_InitNavigation(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.InitNavigation = (global::System.Boolean)Value;
        }
        private object get_4844_CoreViewModel_IsRefreshing(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsRefreshing;
        }
        private void set_4844_CoreViewModel_IsRefreshing(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsRefreshing = (global::System.Boolean)Value;
        }
        private object get_4845_CoreViewModel_ForceRefresh(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.ForceRefresh;
        }
        private void set_4845_CoreViewModel_ForceRefresh(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.ForceRefresh = (global::System.Boolean)Value;
        }
        private object get_4846_CoreViewModel_CommandHistory(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.CommandHistory;
        }
        private void set_4846_CoreViewModel_CommandHistory(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, global::System.String>)Value;
        }
        private object get_4847_CoreViewModel_Command(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Command;
        }
        private object get_4848_CoreViewModel_RefreshCommand(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.RefreshCommand;
        }
        private void set_4848_CoreViewModel_RefreshCommand(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }
        private object get_4849_CoreViewModel_ServiceTypes(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.ServiceTypes;
        }
        private void set_4849_CoreViewModel_ServiceTypes(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
        }
        private object get_4850_CoreViewModel_DataTypes(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.DataTypes;
        }
        private void set_4850_CoreViewModel_DataTypes(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
        }
        private object get_4851_CoreViewModel_Persistence(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Persistence;
        }
        private object get_4852_CoreViewModel_UserPreferences(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.UserPreferences;
        }
        private void set_4852_CoreViewModel_UserPreferences(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
        }
        private object get_4853_CoreViewModel_BusyText(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.BusyText;
        }
        private void set_4853_CoreViewModel_BusyText(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.BusyText = (global::System.String)Value;
        }
        private object get_4854_CoreViewModel_IsBusy(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsBusy;
        }
        private void set_4854_CoreViewModel_IsBusy(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsBusy = (global::System.Boolean)Value;
        }
        private object get_4855_CoreViewModel_IsBlocking(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.IsBlocking;
        }
        private void set_4855_CoreViewModel_IsBlocking(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.IsBlocking = (global::System.Boolean)Value;
        }
        private object get_4856_CoreViewModel_BusyProgress(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.BusyProgress;
        }
        private void set_4856_CoreViewModel_BusyProgress(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.BusyProgress = (global::System.Double)Value;
        }
        private object get_4857_CoreViewModel_Disposed(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.Disposed;
        }
        private void set_4857_CoreViewModel_Disposed(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.Disposed = (global::System.Boolean)Value;
        }
        private object get_4858_CoreViewModel_CancelAll(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            return that.CancelAll;
        }
        private void set_4858_CoreViewModel_CancelAll(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>)instance;
            that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
        }
        private object get_4859_GroupedPaymentsViewModel_Project(object instance) {
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel that = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)instance;
            return that.Project;
        }
        private void set_4859_GroupedPaymentsViewModel_Project(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel that = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)instance;
            that.Project = (global::System.String)Value;
        }
        private object get_4860_GroupedPaymentsViewModel_TotalPayments(object instance) {
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel that = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)instance;
            return that.TotalPayments;
        }
        private void set_4860_GroupedPaymentsViewModel_TotalPayments(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel that = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)instance;
            that.TotalPayments = (global::System.Double)Value;
        }
        private object get_4861_GroupedPaymentsViewModel_LastPaymentAmount(object instance) {
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel that = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)instance;
            return that.LastPaymentAmount;
        }
        private void set_4861_GroupedPaymentsViewModel_LastPaymentAmount(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel that = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)instance;
            that.LastPaymentAmount = (global::System.Double)Value;
        }
        private object get_4862_GroupedPaymentsViewModel_LastPayment(object instance) {
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel that = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)instance;
            return that.LastPayment;
        }
        private void set_4862_GroupedPaymentsViewModel_LastPayment(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel that = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)instance;
            that.LastPayment = (global::System.DateTime)Value;
        }
        private object get_4863_GroupedPaymentsViewModel_EditableValueState(object instance) {
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel that = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)instance;
            return that.EditableValueState;
        }
        private void set_4863_GroupedPaymentsViewModel_EditableValueState(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel that = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)instance;
            that.EditableValueState = (global::DorsaFen.EditableState)Value;
        }
        private object get_4864_BaseGroup_Group(object instance) {
            global::BrilaTro.Common.BaseGroup<global::System.Nullable<global::System.Int32>,global::BrilaTro.API.PaymentViewModel> that = (global::BrilaTro.Common.BaseGroup<global::System.Nullable<global::System.Int32>,global::BrilaTro.API.PaymentViewModel>)instance;
            return that.Group;
        }
        private void set_4864_BaseGroup_Group(object instance, object Value) {
            global::BrilaTro.Common.BaseGroup<global::System.Nullable<global::System.Int32>,global::BrilaTro.API.PaymentViewModel> that = (global::BrilaTro.Common.BaseGroup<global::System.Nullable<global::System.Int32>,global::BrilaTro.API.PaymentViewModel>)instance;
            that.Group = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_4865_BaseGroup_Items(object instance) {
            global::BrilaTro.Common.BaseGroup<global::System.Nullable<global::System.Int32>,global::BrilaTro.API.PaymentViewModel> that = (global::BrilaTro.Common.BaseGroup<global::System.Nullable<global::System.Int32>,global::BrilaTro.API.PaymentViewModel>)instance;
            return that.Items;
        }
        private void set_4865_BaseGroup_Items(object instance, object Value) {
            global::BrilaTro.Common.BaseGroup<global::System.Nullable<global::System.Int32>,global::BrilaTro.API.PaymentViewModel> that = (global::BrilaTro.Common.BaseGroup<global::System.Nullable<global::System.Int32>,global::BrilaTro.API.PaymentViewModel>)instance;
            that.Items = (global::System.Collections.Generic.IList<global::BrilaTro.API.PaymentViewModel>)Value;
        }
        private object get_4866_PaymentViewModel_Id(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.Id;
        }
        private void set_4866_PaymentViewModel_Id(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.Id = (global::System.Int32)Value;
        }
        private object get_4867_PaymentViewModel_UserId(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.UserId;
        }
        private void set_4867_PaymentViewModel_UserId(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.UserId = (global::System.String)Value;
        }
        private object get_4868_PaymentViewModel_ProjectId(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.ProjectId;
        }
        private void set_4868_PaymentViewModel_ProjectId(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.ProjectId = (global::System.Int32)Value;
        }
        private object get_4869_PaymentViewModel_BundleId(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.BundleId;
        }
        private void set_4869_PaymentViewModel_BundleId(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.BundleId = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_4870_PaymentViewModel_Amount(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.Amount;
        }
        private void set_4870_PaymentViewModel_Amount(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.Amount = (global::System.Decimal)Value;
        }
        private object get_4871_PaymentViewModel_Status(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.Status;
        }
        private void set_4871_PaymentViewModel_Status(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.Status = (global::BrilaTro.API.PaymentStatus)Value;
        }
        private object get_4872_PaymentViewModel_Reference(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.Reference;
        }
        private void set_4872_PaymentViewModel_Reference(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.Reference = (global::System.String)Value;
        }
        private object get_4873_PaymentViewModel_Description(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.Description;
        }
        private void set_4873_PaymentViewModel_Description(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.Description = (global::System.String)Value;
        }
        private object get_4874_PaymentViewModel_ResultCode(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.ResultCode;
        }
        private void set_4874_PaymentViewModel_ResultCode(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.ResultCode = (global::System.String)Value;
        }
        private object get_4875_PaymentViewModel_Result(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.Result;
        }
        private void set_4875_PaymentViewModel_Result(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.Result = (global::System.String)Value;
        }
        private object get_4876_PaymentViewModel_Reason(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.Reason;
        }
        private void set_4876_PaymentViewModel_Reason(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.Reason = (global::System.String)Value;
        }
        private object get_4877_PaymentViewModel_Error(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.Error;
        }
        private void set_4877_PaymentViewModel_Error(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.Error = (global::System.String)Value;
        }
        private object get_4878_PaymentViewModel_Data(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.Data;
        }
        private void set_4878_PaymentViewModel_Data(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.Data = (global::System.String)Value;
        }
        private object get_4879_PaymentViewModel_DTC(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.DTC;
        }
        private void set_4879_PaymentViewModel_DTC(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.DTC = (global::System.DateTime)Value;
        }
        private object get_4880_PaymentViewModel_DTM(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.DTM;
        }
        private void set_4880_PaymentViewModel_DTM(object instance, object Value) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            that.DTM = (global::System.DateTime)Value;
        }
        private object get_4881_PaymentViewModel_ProductCode(object instance) {
            global::BrilaTro.API.PaymentViewModel that = (global::BrilaTro.API.PaymentViewModel)instance;
            return that.ProductCode;
        }
    }
}

#pragma warning restore 1591
