namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
private object get_6831_CoreViewModel_DataTypes(object instance)
{
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
return that.DataTypes;
}
private void set_6831_CoreViewModel_DataTypes(object instance, object Value) {
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
}
private object get_6832_CoreViewModel_Persistence(object instance)
{
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
return that.Persistence;
}
private object get_6833_CoreViewModel_UserPreferences(object instance)
{
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
return that.UserPreferences;
}
private void set_6833_CoreViewModel_UserPreferences(object instance, object Value) {
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
}
private object get_6834_CoreViewModel_BusyText(object instance)
{
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
return that.BusyText;
}
private void set_6834_CoreViewModel_BusyText(object instance, object Value) {
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
that.BusyText = (global::System.String)Value;
}
private object get_6835_CoreViewModel_IsBusy(object instance)
{
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
return that.IsBusy;
}
private void set_6835_CoreViewModel_IsBusy(object instance, object Value) {
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
that.IsBusy = (global::System.Boolean)Value;
}
private object get_6836_CoreViewModel_IsBlocking(object instance)
{
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
return that.IsBlocking;
}
private void set_6836_CoreViewModel_IsBlocking(object instance, object Value) {
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
that.IsBlocking = (global::System.Boolean)Value;
}
private object get_6837_CoreViewModel_BusyProgress(object instance)
{
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
return that.BusyProgress;
}
private void set_6837_CoreViewModel_BusyProgress(object instance, object Value) {
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
that.BusyProgress = (global::System.Double)Value;
}
private object get_6838_CoreViewModel_Disposed(object instance)
{
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
return that.Disposed;
}
private void set_6838_CoreViewModel_Disposed(object instance, object Value) {
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
that.Disposed = (global::System.Boolean)Value;
}
private object get_6839_CoreViewModel_CancelAll(object instance)
{
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
return that.CancelAll;
}
private void set_6839_CoreViewModel_CancelAll(object instance, object Value) {
var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
}
private object get_6840_ProjectCreateViewModel_LinkToGroup(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectCreateViewModel)instance;
return that.LinkToGroup;
}
private void set_6840_ProjectCreateViewModel_LinkToGroup(object instance, object Value) {
var that = (global::BrilaTro.UI.ViewModels.ProjectCreateViewModel)instance;
that.LinkToGroup = (global::System.Boolean)Value;
}
private object get_6841_ProjectCreateViewModel_SelectedUserGroup(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectCreateViewModel)instance;
return that.SelectedUserGroup;
}
private void set_6841_ProjectCreateViewModel_SelectedUserGroup(object instance, object Value) {
var that = (global::BrilaTro.UI.ViewModels.ProjectCreateViewModel)instance;
that.SelectedUserGroup = (global::BrilaTro.API.GroupViewModel)Value;
}
private object get_6842_ProjectCreateViewModel_UserGroups(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectCreateViewModel)instance;
return that.UserGroups;
}
private void set_6842_ProjectCreateViewModel_UserGroups(object instance, object Value) {
var that = (global::BrilaTro.UI.ViewModels.ProjectCreateViewModel)instance;
that.UserGroups = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupViewModel>)Value;
}
private object get_6843_BaseSelectedViewModel_PrevSelectedItem(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.PrevSelectedItem;
}
private void set_6843_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
that.PrevSelectedItem = (global::BrilaTro.Common.ViewModels.ProjectViewModel)Value;
}
private object get_6844_BaseSelectedViewModel_SelectedItem(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.SelectedItem;
}
private void set_6844_BaseSelectedViewModel_SelectedItem(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
that.SelectedItem = (global::BrilaTro.Common.ViewModels.ProjectViewModel)Value;
}
private object get_6845_BaseSelectedViewModel_SelectedItems(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.SelectedItems;
}
private void set_6845_BaseSelectedViewModel_SelectedItems(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.ProjectViewModel>)Value;
}
private object get_6846_ProjectViewModel_GroupId(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.ProjectViewModel)instance;
return that.GroupId;
}
private void set_6846_ProjectViewModel_GroupId(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.ProjectViewModel)instance;
that.GroupId = (global::System.Nullable<global::System.Int32>)Value;
}
private object get_6847_ProjectViewModel_GroupName(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.ProjectViewModel)instance;
return that.GroupName;
}
private void set_6847_ProjectViewModel_GroupName(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.ProjectViewModel)instance;
that.GroupName = (global::System.String)Value;
}
private object get_6848_ProjectViewModel_Classes(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.ProjectViewModel)instance;
return that.Classes;
}
private void set_6848_ProjectViewModel_Classes(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.ProjectViewModel)instance;
that.Classes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel>)Value;
}
private object get_6849_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.ProcessSelectedItemsCollectionChanged;
}
private void set_6849_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
that.ProcessSelectedItemsCollectionChanged = (global::System.Boolean)Value;
}
private object get_6850_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.FilterSelectedItemChanges;
}
private void set_6850_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
that.FilterSelectedItemChanges = (global::System.Boolean)Value;
}
private object get_6851_BaseSelectedViewModel_Completed(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.Completed;
}
private void set_6851_BaseSelectedViewModel_Completed(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
that.Completed = (global::System.Action<global::BrilaTro.Common.ViewModels.ProjectViewModel>)Value;
}
private object get_6852_BaseSelectedViewModel_Cancelled(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.Cancelled;
}
private void set_6852_BaseSelectedViewModel_Cancelled(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
that.Cancelled = (global::System.Action<global::BrilaTro.Common.ViewModels.ProjectViewModel>)Value;
}
private object get_6853_ProjectsViewModel_FilterAcceptCommand(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
return that.FilterAcceptCommand;
}
private object get_6854_ProjectsViewModel_DisableProjectCommand(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
return that.DisableProjectCommand;
}
private object get_6855_ProjectsViewModel_EnableProjectCommand(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
return that.EnableProjectCommand;
}
private object get_6856_ProjectsViewModel_ShowProjectCommand(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
return that.ShowProjectCommand;
}
private object get_6857_ProjectsViewModel_SortState(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
return that.SortState;
}
private void set_6857_ProjectsViewModel_SortState(object instance, object Value) {
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
that.SortState = (global::SortIconState)Value;
}
private object get_6858_ProjectsViewModel_Filter(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
return that.Filter;
}
private void set_6858_ProjectsViewModel_Filter(object instance, object Value) {
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
that.Filter = (global::System.String)Value;
}
private object get_6859_ProjectsViewModel_ShowDisabled(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
return that.ShowDisabled;
}
private void set_6859_ProjectsViewModel_ShowDisabled(object instance, object Value) {
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
that.ShowDisabled = (global::System.Boolean)Value;
}
private object get_6860_ProjectsViewModel_ShowEmpty(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
return that.ShowEmpty;
}
private void set_6860_ProjectsViewModel_ShowEmpty(object instance, object Value) {
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
that.ShowEmpty = (global::System.Boolean)Value;
}
private object get_6861_ProjectsViewModel_GroupViewModels(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
return that.GroupViewModels;
}
private void set_6861_ProjectsViewModel_GroupViewModels(object instance, object Value) {
var that = (global::BrilaTro.UI.ViewModels.ProjectsViewModel)instance;
that.GroupViewModels = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupViewModel>)Value;
}
private object get_6862_BaseDataViewModel_DeleteCommand(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.DeleteCommand;
}
private object get_6863_BaseDataViewModel_UndeleteCommand(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.UndeleteCommand;
}
private object get_6864_BaseDataViewModel_Data(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.Data;
}
private void set_6864_BaseDataViewModel_Data(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
that.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.ProjectViewModel>)Value;
}
private object get_6865_BaseDataViewModel_DataFetchSize(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.DataFetchSize;
}
private void set_6865_BaseDataViewModel_DataFetchSize(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
that.DataFetchSize = (global::System.Int32)Value;
}
private object get_6866_BaseDataViewModel_IncrementalData(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.IncrementalData;
}
private void set_6866_BaseDataViewModel_IncrementalData(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
that.IncrementalData = (global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.Common.ViewModels.ProjectViewModel>)Value;
}
private object get_6867_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.AutoTriggerSelectedItemOnDataSet;
}
private void set_6867_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance, object Value) {
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
that.AutoTriggerSelectedItemOnDataSet = (global::System.Boolean)Value;
}
private object get_6868_BaseDataViewModel_AnyChecked(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.AnyChecked;
}
private object get_6869_BaseDataViewModel_RebindChildrenOnChanged(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.RebindChildrenOnChanged;
}
private object get_6870_BaseDataViewModel_BindChildrenName(object instance)
{
var that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
return that.BindChildrenName;
}
private object get_6871_ProjectViewModel_ServiceDeleteCommand(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
return that.ServiceDeleteCommand;
}
private object get_6872_ProjectViewModel_ServiceWizardCommand(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
return that.ServiceWizardCommand;
}
private object get_6873_ProjectViewModel_ServiceDefinitionCommand(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
return that.ServiceDefinitionCommand;
}
private object get_6874_ProjectViewModel_ServiceTrainingCommand(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
return that.ServiceTrainingCommand;
}
private object get_6875_ProjectViewModel_ServiceInboxCommand(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
return that.ServiceInboxCommand;
}
private object get_6876_ProjectViewModel_ServiceOutboxCommand(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
return that.ServiceOutboxCommand;
}
private object get_6877_ProjectViewModel_IsProjectEmpty(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
return that.IsProjectEmpty;
}
private object get_6878_ProjectViewModel_IsOwner(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
return that.IsOwner;
}
private void set_6878_ProjectViewModel_IsOwner(object instance, object Value) {
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
that.IsOwner = (global::System.Boolean)Value;
}
private object get_6879_ProjectViewModel_CanConfigureCategories(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
return that.CanConfigureCategories;
}
private object get_6880_ProjectViewModel_IsManagement(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
return that.IsManagement;
}
private void set_6880_ProjectViewModel_IsManagement(object instance, object Value) {
var that = (global::BrilaTro.UI.ViewModels.ProjectViewModel)instance;
that.IsManagement = (global::System.Boolean)Value;
}
private object get_6881_BaseProjectViewModel_SelectedService(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
return that.SelectedService;
}
private void set_6881_BaseProjectViewModel_SelectedService(object instance, object Value) {
var that = (global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
that.SelectedService = (global::BrilaTro.API.ParameterDefViewModel)Value;
}
private object get_6882_BaseProjectViewModel_IsSystemProject(object instance)
{
var that = (global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
return that.IsSystemProject;
}
    }
}
