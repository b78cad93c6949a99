#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_6782_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation>)instance;
            that.FilterSelectedItemChanges = (global::System.Boolean)Value;
        }
        private object get_6783_BaseSelectedViewModel_Completed(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation>)instance;
            return that.Completed;
        }
        private void set_6783_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation>)instance;
            that.Completed = (global::System.Action<BrilaTro.API.ParameterDefViewModel>)Value;
        }
        private object get_6784_BaseSelectedViewModel_Cancelled(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation>)instance;
            return that.Cancelled;
        }
        private void set_6784_BaseSelectedViewModel_Cancelled(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation>)instance;
            that.Cancelled = (global::System.Action<BrilaTro.API.ParameterDefViewModel>)Value;
        }
        private object get_6785_CategoriesNavigation_TrainingOptions(object instance)
        {
            global::BrilaTro.UI.ViewModels.CategoriesNavigation that = (global::BrilaTro.UI.ViewModels.CategoriesNavigation)instance;
            return that.TrainingOptions;
        }
        private void set_6785_CategoriesNavigation_TrainingOptions(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.CategoriesNavigation that = (global::BrilaTro.UI.ViewModels.CategoriesNavigation)instance;
            that.TrainingOptions = (global::BrilaTro.API.CategoryTrainingOptions)Value;
        }
        private object get_6786_ProjectCategoriesViewModel_CanOverrideServiceSettings(object instance)
        {
            global::BrilaTro.UI.ViewModels.ProjectCategoriesViewModel that = (global::BrilaTro.UI.ViewModels.ProjectCategoriesViewModel)instance;
            return that.CanOverrideServiceSettings;
        }
        private object get_6787_ProjectCategoriesViewModel_TableTrainingOptionsList(object instance)
        {
            global::BrilaTro.UI.ViewModels.ProjectCategoriesViewModel that = (global::BrilaTro.UI.ViewModels.ProjectCategoriesViewModel)instance;
            return that.TableTrainingOptionsList;
        }
        private void set_6787_ProjectCategoriesViewModel_TableTrainingOptionsList(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ProjectCategoriesViewModel that = (global::BrilaTro.UI.ViewModels.ProjectCategoriesViewModel)instance;
            that.TableTrainingOptionsList = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.StringListKeyValuePair>)Value;
        }
        private object get_6788_ProjectCategoriesViewModel_TableColumnMappingDictionary(object instance)
        {
            global::BrilaTro.UI.ViewModels.ProjectCategoriesViewModel that = (global::BrilaTro.UI.ViewModels.ProjectCategoriesViewModel)instance;
            return that.TableColumnMappingDictionary;
        }
        private void set_6788_ProjectCategoriesViewModel_TableColumnMappingDictionary(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ProjectCategoriesViewModel that = (global::BrilaTro.UI.ViewModels.ProjectCategoriesViewModel)instance;
            that.TableColumnMappingDictionary = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.StringDictionaryKeyValuePair>)Value;
        }
        private object get_6789_BasePersistenceDataViewModel_Categories(object instance)
        {
            global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.Categories;
        }
        private object get_6790_BasePersistenceDataViewModel_Services(object instance)
        {
            global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.Services;
        }
        private object get_6791_BasePersistenceDataViewModel_Service(object instance)
        {
            global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.Service;
        }
        private object get_6792_BasePersistenceDataViewModel_ServiceType(object instance)
        {
            global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.ServiceType;
        }
        private object get_6793_BaseDataViewModel_DeleteCommand(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.DeleteCommand;
        }
        private object get_6794_BaseDataViewModel_UndeleteCommand(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.UndeleteCommand;
        }
        private object get_6795_BaseDataViewModel_Data(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.Data;
        }
        private void set_6795_BaseDataViewModel_Data(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ClassesViewModel>)Value;
        }
        private object get_6796_BaseDataViewModel_DataFetchSize(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.DataFetchSize;
        }
        private void set_6796_BaseDataViewModel_DataFetchSize(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.DataFetchSize = (global::System.Int32)Value;
        }
        private object get_6797_BaseDataViewModel_IncrementalData(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.IncrementalData;
        }
        private void set_6797_BaseDataViewModel_IncrementalData(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.IncrementalData = (global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<BrilaTro.API.ClassesViewModel>)Value;
        }
        private object get_6798_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.AutoTriggerSelectedItemOnDataSet;
        }
        private void set_6798_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.AutoTriggerSelectedItemOnDataSet = (global::System.Boolean)Value;
        }
        private object get_6799_BaseDataViewModel_AnyChecked(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.AnyChecked;
        }
        private object get_6800_BaseDataViewModel_RebindChildrenOnChanged(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.RebindChildrenOnChanged;
        }
        private object get_6801_BaseDataViewModel_BindChildrenName(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.BindChildrenName;
        }
        private object get_6802_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.PrevSelectedItem;
        }
        private void set_6802_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.API.ClassesViewModel)Value;
        }
        private object get_6803_BaseSelectedViewModel_SelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.SelectedItem;
        }
        private void set_6803_BaseSelectedViewModel_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.API.ClassesViewModel)Value;
        }
        private object get_6804_BaseSelectedViewModel_SelectedItems(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.SelectedItems;
        }
        private void set_6804_BaseSelectedViewModel_SelectedItems(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ClassesViewModel>)Value;
        }
        private object get_6805_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        private void set_6805_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (global::System.Boolean)Value;
        }
        private object get_6806_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_6806_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.FilterSelectedItemChanges = (global::System.Boolean)Value;
        }
        private object get_6807_BaseSelectedViewModel_Completed(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.Completed;
        }
        private void set_6807_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.Completed = (global::System.Action<BrilaTro.API.ClassesViewModel>)Value;
        }
        private object get_6808_BaseSelectedViewModel_Cancelled(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.Cancelled;
        }
        private void set_6808_BaseSelectedViewModel_Cancelled(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ClassesViewModel, global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.Cancelled = (global::System.Action<BrilaTro.API.ClassesViewModel>)Value;
        }
        private object get_6809_BaseViewModel_Project(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.Project;
        }
        private object get_6810_BaseViewModel_IsSimpleView(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.IsSimpleView;
        }
        private object get_6811_CoreViewModel_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_6812_CoreViewModel_Context(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.Context;
        }
        private object get_6813_CoreViewModel_Title(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.Title;
        }
        private void set_6813_CoreViewModel_Title(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.Title = (global::System.String)Value;
        }
        private object get_6814_CoreViewModel_InfoMessage(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.InfoMessage;
        }
        private void set_6814_CoreViewModel_InfoMessage(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.InfoMessage = (global::System.String)Value;
        }
        private object get_6815_CoreViewModel_CurrentUser(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.CurrentUser;
        }
        private object get_6816_CoreViewModel_CurrentUserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.CurrentUserId;
        }
        private object get_6817_CoreViewModel_IsLoggedIn(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.IsLoggedIn;
        }
        private object get_6818_CoreViewModel_UserId(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.UserId;
        }
        private void set_6818_CoreViewModel_UserId(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.UserId = (global::System.String)Value;
        }
        private object get_6819_CoreViewModel_DispatcherQueue(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.DispatcherQueue;
        }
        private object get_6820_CoreViewModel_NavigationParameter(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.NavigationParameter;
        }
        private void set_6820_CoreViewModel_NavigationParameter(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.NavigationParameter = (global::BrilaTro.UI.ViewModels.CategoriesNavigation)Value;
        }
        private object get_6821_CoreViewModel_DisableNavigationPropertyChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.DisableNavigationPropertyChanges;
        }
        private object get_6822_CoreViewModel_DisablePropertyChangeTrigger(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.DisablePropertyChangeTrigger;
        }
        private object get_6823_CoreViewModel_UnsavedChanges(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.UnsavedChanges;
        }
        private object get_6824_CoreViewModel_InitNavigation(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.InitNavigation;
        }
        private void set_6824_CoreViewModel_InitNavigation(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.InitNavigation = (global::System.Boolean)Value;
        }
        private object get_6825_CoreViewModel_IsRefreshing(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.IsRefreshing;
        }
        private void set_6825_CoreViewModel_IsRefreshing(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.IsRefreshing = (global::System.Boolean)Value;
        }
        private object get_6826_CoreViewModel_ForceRefresh(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.ForceRefresh;
        }
        private void set_6826_CoreViewModel_ForceRefresh(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.ForceRefresh = (global::System.Boolean)Value;
        }
        private object get_6827_CoreViewModel_CommandHistory(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.CommandHistory;
        }
        private void set_6827_CoreViewModel_CommandHistory(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, global::System.String>)Value;
        }
        private object get_6828_CoreViewModel_Command(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.Command;
        }
        private object get_6829_CoreViewModel_RefreshCommand(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.RefreshCommand;
        }
        private void set_6829_CoreViewModel_RefreshCommand(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }
        private object get_6830_CoreViewModel_ServiceTypes(object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            return that.ServiceTypes;
        }
        private void set_6830_CoreViewModel_ServiceTypes(object instance, object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.CategoriesNavigation>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ServiceTypeViewModel>)Value;
        }
    }
}

#pragma warning restore 1591
