#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_7812_WorkFlowSummary_Duration(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.Duration;
        }
        private void set_7812_WorkFlowSummary_Duration(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.Duration = (global::System.Nullable<global::System.TimeSpan>)Value;
        }
        private object get_7813_WorkFlowSummary_ActiveDuration(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.ActiveDuration;
        }
        private void set_7813_WorkFlowSummary_ActiveDuration(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.ActiveDuration = (global::System.Nullable<global::System.TimeSpan>)Value;
        }
        private object get_7814_WorkFlowSummary_Count(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.Count;
        }
        private void set_7814_WorkFlowSummary_Count(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.Count = (int)Value;
        }
        private object get_7815_BaseDataViewModel_DataFetchSize(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.DataFetchSize;
        }
        private void set_7815_BaseDataViewModel_DataFetchSize(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.DataFetchSize = (int)Value;
        }
        private object get_7816_BaseDataViewModel_IncrementalData(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IncrementalData;
        }
        private void set_7816_BaseDataViewModel_IncrementalData(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.IncrementalData = (global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.WorkFlowSummary>)Value;
        }
        private object get_7817_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.AutoTriggerSelectedItemOnDataSet;
        }
        private void set_7817_BaseDataViewModel_AutoTriggerSelectedItemOnDataSet(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.AutoTriggerSelectedItemOnDataSet = (bool)Value;
        }
        private object get_7818_BaseDataViewModel_AnyChecked(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.AnyChecked;
        }
        private object get_7819_BaseDataViewModel_RebindChildrenOnChanged(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.RebindChildrenOnChanged;
        }
        private object get_7820_BaseDataViewModel_BindChildrenName(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.BindChildrenName;
        }
        private object get_7821_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.PrevSelectedItem;
        }
        private void set_7821_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.API.WorkFlowSummary)Value;
        }
        private object get_7822_BaseSelectedViewModel_SelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.SelectedItem;
        }
        private void set_7822_BaseSelectedViewModel_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.API.WorkFlowSummary)Value;
        }
        private object get_7823_BaseSelectedViewModel_SelectedItems(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.SelectedItems;
        }
        private void set_7823_BaseSelectedViewModel_SelectedItems(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.WorkFlowSummary>)Value;
        }
        private object get_7824_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        private void set_7824_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (bool)Value;
        }
        private object get_7825_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_7825_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.FilterSelectedItemChanges = (bool)Value;
        }
        private object get_7826_BaseSelectedViewModel_Completed(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Completed;
        }
        private void set_7826_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.API.WorkFlowSummary>)Value;
        }
        private object get_7827_BaseSelectedViewModel_Cancelled(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Cancelled;
        }
        private void set_7827_BaseSelectedViewModel_Cancelled(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.API.WorkFlowSummary>)Value;
        }
        private object get_7828_WorkFlowItemBaseNavigation_WorkItem(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            return that.WorkItem;
        }
        private void set_7828_WorkFlowItemBaseNavigation_WorkItem(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            that.WorkItem = (global::BrilaTro.API.WorkItemViewModel)Value;
        }
        private object get_7829_WorkFlowItemBaseNavigation_Roles(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            return that.Roles;
        }
        private void set_7829_WorkFlowItemBaseNavigation_Roles(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            that.Roles = (global::System.Collections.Generic.List<global::BrilaTro.API.GroupRoleType>)Value;
        }
        private object get_7830_WorkFlowItemBaseNavigation_SelectedRole(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            return that.SelectedRole;
        }
        private void set_7830_WorkFlowItemBaseNavigation_SelectedRole(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            that.SelectedRole = (global::System.Nullable<global::BrilaTro.API.GroupRoleType>)Value;
        }
        private object get_7831_WorkFlowItemBaseNavigation_Documents(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            return that.Documents;
        }
        private void set_7831_WorkFlowItemBaseNavigation_Documents(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            that.Documents = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentViewModel>)Value;
        }
        private object get_7832_WorkFlowItemBaseNavigation_Action(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            return that.Action;
        }
        private void set_7832_WorkFlowItemBaseNavigation_Action(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            that.Action = (global::System.Nullable<global::BrilaTro.API.WorkItemAction>)Value;
        }
        private object get_7833_WorkFlowItemBaseNavigation_Method(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            return that.Method;
        }
        private void set_7833_WorkFlowItemBaseNavigation_Method(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation)instance;
            that.Method = (global::System.Nullable<global::BrilaTro.API.WorkItemMethod>)Value;
        }
        private object get_7834_WorkFlowItemBaseViewModel_TargetUser(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            return that.TargetUser;
        }
        private void set_7834_WorkFlowItemBaseViewModel_TargetUser(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            that.TargetUser = (global::BrilaTro.API.UserViewModel)Value;
        }
        private object get_7835_WorkFlowItemBaseViewModel_Comment(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            return that.Comment;
        }
        private void set_7835_WorkFlowItemBaseViewModel_Comment(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            that.Comment = (string)Value;
        }
        private object get_7836_WorkFlowItemBaseViewModel_SelectedRole(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            return that.SelectedRole;
        }
        private void set_7836_WorkFlowItemBaseViewModel_SelectedRole(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            that.SelectedRole = (global::System.Nullable<global::BrilaTro.API.GroupRoleType>)Value;
        }
        private object get_7837_WorkFlowItemBaseViewModel_SelectedRoles(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            return that.SelectedRoles;
        }
        private void set_7837_WorkFlowItemBaseViewModel_SelectedRoles(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            that.SelectedRoles = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupRoleType>)Value;
        }
        private object get_7838_WorkFlowItemBaseViewModel_WorkflowReasonDataSet(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            return that.WorkflowReasonDataSet;
        }
        private void set_7838_WorkFlowItemBaseViewModel_WorkflowReasonDataSet(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            that.WorkflowReasonDataSet = (global::BrilaTro.API.CustomDataSet)Value;
        }
        private object get_7839_WorkFlowItemBaseViewModel_WorkflowReasons(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            return that.WorkflowReasons;
        }
        private void set_7839_WorkFlowItemBaseViewModel_WorkflowReasons(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            that.WorkflowReasons = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel>)Value;
        }
        private object get_7840_WorkflowReasonViewModel_DisplayName(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel that = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)instance;
            return that.DisplayName;
        }
        private object get_7841_WorkflowReasonViewModel_KeyId(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel that = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)instance;
            return that.KeyId;
        }
        private void set_7841_WorkflowReasonViewModel_KeyId(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel that = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)instance;
            that.KeyId = (global::System.Nullable<int>)Value;
        }
        private object get_7842_WorkflowReasonViewModel_Id(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel that = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)instance;
            return that.Id;
        }
        private void set_7842_WorkflowReasonViewModel_Id(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel that = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)instance;
            that.Id = (string)Value;
        }
        private object get_7843_WorkflowReasonViewModel_Code(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel that = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)instance;
            return that.Code;
        }
        private void set_7843_WorkflowReasonViewModel_Code(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel that = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)instance;
            that.Code = (string)Value;
        }
        private object get_7844_WorkflowReasonViewModel_Name(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel that = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)instance;
            return that.Name;
        }
        private void set_7844_WorkflowReasonViewModel_Name(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel that = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)instance;
            that.Name = (string)Value;
        }
        private object get_7845_WorkflowReasonViewModel_Description(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel that = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)instance;
            return that.Description;
        }
        private void set_7845_WorkflowReasonViewModel_Description(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel that = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)instance;
            that.Description = (string)Value;
        }
        private object get_7846_WorkFlowItemBaseViewModel_SelectedWorkflowReason(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            return that.SelectedWorkflowReason;
        }
        private void set_7846_WorkFlowItemBaseViewModel_SelectedWorkflowReason(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            that.SelectedWorkflowReason = (global::BrilaTro.UI.ViewModels.WorkflowReasonViewModel)Value;
        }
        private object get_7847_WorkFlowItemBaseViewModel_IsReasonCodeEnabled(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            return that.IsReasonCodeEnabled;
        }
        private void set_7847_WorkFlowItemBaseViewModel_IsReasonCodeEnabled(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowItemBaseViewModel)instance;
            that.IsReasonCodeEnabled = (bool)Value;
        }
        private object get_7848_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.PrevSelectedItem;
        }
        private void set_7848_BaseSelectedViewModel_PrevSelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.API.WorkItemViewModel)Value;
        }
        private object get_7849_BaseSelectedViewModel_SelectedItem(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.SelectedItem;
        }
        private void set_7849_BaseSelectedViewModel_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.API.WorkItemViewModel)Value;
        }
        private object get_7850_BaseSelectedViewModel_SelectedItems(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.SelectedItems;
        }
        private void set_7850_BaseSelectedViewModel_SelectedItems(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.WorkItemViewModel>)Value;
        }
        private object get_7851_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        private void set_7851_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (bool)Value;
        }
        private object get_7852_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_7852_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.FilterSelectedItemChanges = (bool)Value;
        }
        private object get_7853_BaseSelectedViewModel_Completed(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.Completed;
        }
        private void set_7853_BaseSelectedViewModel_Completed(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.API.WorkItemViewModel>)Value;
        }
        private object get_7854_BaseSelectedViewModel_Cancelled(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.WorkItemViewModel,global::BrilaTro.UI.ViewModels.WorkFlowItemBaseNavigation>)instance;
            return that.Cancelled;
        }
    }
}

#pragma warning restore 1591
