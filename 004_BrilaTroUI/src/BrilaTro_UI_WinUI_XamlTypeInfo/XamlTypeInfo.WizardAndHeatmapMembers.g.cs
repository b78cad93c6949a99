#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_7745_ServiceWizardViewModel_GridVM(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.GridVM = (global::BrilaTro.UI.ViewModels.ParamDefsViewModel)Value;
        }
        private object get_7746_ServiceWizardViewModel_DocsVM(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.DocsVM;
        }
        private void set_7746_ServiceWizardViewModel_DocsVM(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.DocsVM = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)Value;
        }
        private object get_7747_ServiceWizardViewModel_StudioVM(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.StudioVM;
        }
        private void set_7747_ServiceWizardViewModel_StudioVM(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.StudioVM = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)Value;
        }
        private object get_7748_ServiceWizardViewModel_DataSetVM(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.DataSetVM;
        }
        private void set_7748_ServiceWizardViewModel_DataSetVM(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.DataSetVM = (global::BrilaTro.UI.ViewModels.DataSetViewModel)Value;
        }
        private object get_7749_ServiceWizardViewModel_PromptVM(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.PromptVM;
        }
        private void set_7749_ServiceWizardViewModel_PromptVM(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.PromptVM = (global::BrilaTro.UI.ViewModels.LLMPromptEditorViewModel)Value;
        }
        private object get_7750_ServiceWizardViewModel_ClassesVM(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.ClassesVM;
        }
        private void set_7750_ServiceWizardViewModel_ClassesVM(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.ClassesVM = (global::BrilaTro.UI.ViewModels.ProjectCategoriesViewModel)Value;
        }
        private object get_7751_ServiceWizardViewModel_ProjectParamDefsVM(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.ProjectParamDefsVM;
        }
        private void set_7751_ServiceWizardViewModel_ProjectParamDefsVM(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.ProjectParamDefsVM = (global::BrilaTro.UI.ViewModels.ServiceParamDefsViewModel)Value;
        }
        private object get_7752_ServiceWizardViewModel_Wizards(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.Wizards;
        }
        private void set_7752_ServiceWizardViewModel_Wizards(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.Wizards = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.WizardViewModel>)Value;
        }
        private object get_7753_WizardViewModel_Command(object instance)
        {
            global::BrilaTro.Common.ViewModels.WizardViewModel that = (global::BrilaTro.Common.ViewModels.WizardViewModel)instance;
            return that.Command;
        }
        private void set_7753_WizardViewModel_Command(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.WizardViewModel that = (global::BrilaTro.Common.ViewModels.WizardViewModel)instance;
            that.Command = (global::CommunityToolkit.Mvvm.Input.IRelayCommand<global::BrilaTro.Common.ViewModels.WizardViewModel>)Value;
        }
        private object get_7754_WizardViewModel_IsLoading(object instance)
        {
            global::BrilaTro.Common.ViewModels.WizardViewModel that = (global::BrilaTro.Common.ViewModels.WizardViewModel)instance;
            return that.IsLoading;
        }
        private void set_7754_WizardViewModel_IsLoading(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.WizardViewModel that = (global::BrilaTro.Common.ViewModels.WizardViewModel)instance;
            that.IsLoading = (bool)Value;
        }
        private object get_7755_Wizard_IsComplete(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.IsComplete;
        }
        private object get_7756_Wizard_IsSaved(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.IsSaved;
        }
        private object get_7757_Wizard_CanNext(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.CanNext;
        }
        private object get_7758_Wizard_IsHidden(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.IsHidden;
        }
        private object get_7759_Wizard_IsRequired(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.IsRequired;
        }
        private object get_7760_Wizard_IsInternal(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.IsInternal;
        }
        private object get_7761_Wizard_DocsHeader(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.DocsHeader;
        }
        private object get_7762_Wizard_Index(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.Index;
        }
        private void set_7762_Wizard_Index(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.Index = (int)Value;
        }
        private object get_7763_Wizard_Name(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.Name;
        }
        private void set_7763_Wizard_Name(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.Name = (string)Value;
        }
        private object get_7764_Wizard_Description(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.Description;
        }
        private void set_7764_Wizard_Description(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.Description = (string)Value;
        }
        private object get_7765_Wizard_Type(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.Type;
        }
        private void set_7765_Wizard_Type(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.Type = (global::BrilaTro.API.WizardType)Value;
        }
        private object get_7766_Wizard_State(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.State;
        }
        private void set_7766_Wizard_State(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.State = (global::BrilaTro.API.WizardState)Value;
        }
        private object get_7767_Wizard_Info(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.Info;
        }
        private void set_7767_Wizard_Info(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.Info = (string)Value;
        }
        private object get_7768_Wizard_Error(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.Error;
        }
        private void set_7768_Wizard_Error(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.Error = (string)Value;
        }
        private object get_7769_Wizard_Warning(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.Warning;
        }
        private void set_7769_Wizard_Warning(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.Warning = (string)Value;
        }
        private object get_7770_Wizard_Information(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.Information;
        }
        private void set_7770_Wizard_Information(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.Information = (string)Value;
        }
        private object get_7771_Wizard_STPD(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.STPD;
        }
        private void set_7771_Wizard_STPD(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.STPD = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }
        private object get_7772_Wizard_DependencyPD(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.DependencyPD;
        }
        private void set_7772_Wizard_DependencyPD(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.DependencyPD = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }
        private object get_7773_Wizard_PD(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.PD;
        }
        private void set_7773_Wizard_PD(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.PD = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }
        private object get_7774_Wizard_RemovePDId(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.RemovePDId;
        }
        private void set_7774_Wizard_RemovePDId(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.RemovePDId = (global::System.Nullable<int>)Value;
        }
        private object get_7775_Wizard_DocsCount(object instance)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            return that.DocsCount;
        }
        private void set_7775_Wizard_DocsCount(object instance, object Value)
        {
            global::BrilaTro.API.Wizard that = (global::BrilaTro.API.Wizard)instance;
            that.DocsCount = (int)Value;
        }
        private object get_7776_ServiceWizardViewModel_AllWizards(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.AllWizards;
        }
        private void set_7776_ServiceWizardViewModel_AllWizards(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.AllWizards = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.WizardViewModel>)Value;
        }
        private object get_7777_ServiceWizardViewModel_VisibleWizard(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.VisibleWizard;
        }
        private void set_7777_ServiceWizardViewModel_VisibleWizard(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.VisibleWizard = (global::BrilaTro.Common.ViewModels.WizardViewModel)Value;
        }
        private object get_7778_ServiceWizardViewModel_NextWizardStep(object instance)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            return that.NextWizardStep;
        }
        private void set_7778_ServiceWizardViewModel_NextWizardStep(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.ServiceWizardViewModel that = (global::BrilaTro.UI.ViewModels.ServiceWizardViewModel)instance;
            that.NextWizardStep = (global::BrilaTro.Common.ViewModels.WizardViewModel)Value;
        }
        private object get_7779_WorkFlowHeatmapViewModel_KeyUsageData(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.KeyUsageData;
        }
        private void set_7779_WorkFlowHeatmapViewModel_KeyUsageData(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.KeyUsageData = (global::System.Collections.Generic.List<global::BrilaTro.UI.ViewModels.AnalyticRecord>)Value;
        }
        private object get_7780_WorkFlowHeatmapViewModel_CategoryData(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.CategoryData;
        }
        private void set_7780_WorkFlowHeatmapViewModel_CategoryData(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.CategoryData = (global::System.Collections.Generic.List<global::BrilaTro.UI.ViewModels.AnalyticRecord>)Value;
        }
        private object get_7781_WorkFlowHeatmapViewModel_ProviderUsageData(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.ProviderUsageData;
        }
        private void set_7781_WorkFlowHeatmapViewModel_ProviderUsageData(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.ProviderUsageData = (global::System.Collections.Generic.List<global::BrilaTro.UI.ViewModels.AnalyticRecord>)Value;
        }
        private object get_7782_WorkFlowHeatmapViewModel_DocData(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.DocData;
        }
        private void set_7782_WorkFlowHeatmapViewModel_DocData(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.DocData = (global::System.Collections.Generic.List<global::BrilaTro.UI.ViewModels.AnalyticRecord>)Value;
        }
        private object get_7783_WorkFlowHeatmapViewModel_DefCount(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.DefCount;
        }
        private void set_7783_WorkFlowHeatmapViewModel_DefCount(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.DefCount = (int)Value;
        }
        private object get_7784_WorkFlowHeatmapViewModel_UserCount(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.UserCount;
        }
        private void set_7784_WorkFlowHeatmapViewModel_UserCount(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.UserCount = (int)Value;
        }
        private object get_7785_WorkFlowHeatmapViewModel_ColumnsUser(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.ColumnsUser;
        }
        private void set_7785_WorkFlowHeatmapViewModel_ColumnsUser(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.ColumnsUser = (global::System.Collections.Generic.Dictionary<string, string>)Value;
        }
        private object get_7786_WorkFlowHeatmapViewModel_ColumnsStatus(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.ColumnsStatus;
        }
        private void set_7786_WorkFlowHeatmapViewModel_ColumnsStatus(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.ColumnsStatus = (global::System.Collections.Generic.Dictionary<global::BrilaTro.API.WorkItemStatus, global::BrilaTro.API.EnumDataViewModel>)Value;
        }
        private object get_7787_WorkFlowHeatmapViewModel_ColumnsFields(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.ColumnsFields;
        }
        private void set_7787_WorkFlowHeatmapViewModel_ColumnsFields(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.ColumnsFields = (global::System.Collections.Generic.Dictionary<int, string>)Value;
        }
        private object get_7788_WorkFlowHeatmapViewModel_ColumnsCategories(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.ColumnsCategories;
        }
        private void set_7788_WorkFlowHeatmapViewModel_ColumnsCategories(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.ColumnsCategories = (global::System.Collections.Generic.Dictionary<int, string>)Value;
        }
        private object get_7789_WorkFlowHeatmapViewModel_UserDocs(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.UserDocs;
        }
        private void set_7789_WorkFlowHeatmapViewModel_UserDocs(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.UserDocs = (global::System.Collections.Generic.List<global::System.Dynamic.ExpandoObject>)Value;
        }
        private object get_7790_WorkFlowHeatmapViewModel_UserDocStatus(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.UserDocStatus;
        }
        private void set_7790_WorkFlowHeatmapViewModel_UserDocStatus(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.UserDocStatus = (global::System.Collections.Generic.List<global::System.Dynamic.ExpandoObject>)Value;
        }
        private object get_7791_WorkFlowHeatmapViewModel_UserCategoriesData(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.UserCategoriesData;
        }
        private void set_7791_WorkFlowHeatmapViewModel_UserCategoriesData(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.UserCategoriesData = (global::System.Collections.Generic.List<global::System.Dynamic.ExpandoObject>)Value;
        }
        private object get_7792_WorkFlowHeatmapViewModel_UserShreds(object instance)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            return that.UserShreds;
        }
        private void set_7792_WorkFlowHeatmapViewModel_UserShreds(object instance, object Value)
        {
            global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel that = (global::BrilaTro.UI.ViewModels.WorkFlowHeatmapViewModel)instance;
            that.UserShreds = (global::System.Collections.Generic.List<global::System.Dynamic.ExpandoObject>)Value;
        }
        private object get_7793_BaseDataViewModel_DeleteCommand(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.DeleteCommand;
        }
        private object get_7794_BaseDataViewModel_UndeleteCommand(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.UndeleteCommand;
        }
        private object get_7795_BaseDataViewModel_Data(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Data;
        }
        private void set_7795_BaseDataViewModel_Data(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.WorkFlowSummary,global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.Data = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.WorkFlowSummary>)Value;
        }
        private object get_7796_WorkFlowSummary_ProjectId(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.ProjectId;
        }
        private void set_7796_WorkFlowSummary_ProjectId(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.ProjectId = (global::System.Nullable<int>)Value;
        }
        private object get_7797_WorkFlowSummary_UserId(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.UserId;
        }
        private void set_7797_WorkFlowSummary_UserId(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.UserId = (string)Value;
        }
        private object get_7798_WorkFlowSummary_UserName(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.UserName;
        }
        private void set_7798_WorkFlowSummary_UserName(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.UserName = (string)Value;
        }
        private object get_7799_WorkFlowSummary_ServiceId(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.ServiceId;
        }
        private void set_7799_WorkFlowSummary_ServiceId(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.ServiceId = (global::System.Nullable<int>)Value;
        }
        private object get_7800_WorkFlowSummary_DefId(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.DefId;
        }
        private void set_7800_WorkFlowSummary_DefId(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.DefId = (global::System.Nullable<int>)Value;
        }
        private object get_7801_WorkFlowSummary_DocId(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.DocId;
        }
        private void set_7801_WorkFlowSummary_DocId(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.DocId = (global::System.Nullable<int>)Value;
        }
        private object get_7802_WorkFlowSummary_Filename(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.Filename;
        }
        private void set_7802_WorkFlowSummary_Filename(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.Filename = (string)Value;
        }
        private object get_7803_WorkFlowSummary_DocStatus(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.DocStatus;
        }
        private void set_7803_WorkFlowSummary_DocStatus(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.DocStatus = (global::System.Nullable<global::BrilaTro.API.DocumentStatus>)Value;
        }
        private object get_7804_WorkFlowSummary_DocUsage(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.DocUsage;
        }
        private void set_7804_WorkFlowSummary_DocUsage(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.DocUsage = (global::System.Nullable<global::BrilaTro.API.UsageType>)Value;
        }
        private object get_7805_WorkFlowSummary_DocClassId(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.DocClassId;
        }
        private void set_7805_WorkFlowSummary_DocClassId(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.DocClassId = (global::System.Nullable<int>)Value;
        }
        private object get_7806_WorkFlowSummary_DocClassName(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.DocClassName;
        }
        private void set_7806_WorkFlowSummary_DocClassName(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.DocClassName = (string)Value;
        }
        private object get_7807_WorkFlowSummary_Action(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.Action;
        }
        private void set_7807_WorkFlowSummary_Action(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.Action = (global::BrilaTro.API.WorkItemAction)Value;
        }
        private object get_7808_WorkFlowSummary_Type(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.Type;
        }
        private void set_7808_WorkFlowSummary_Type(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.Type = (global::BrilaTro.API.WorkItemType)Value;
        }
        private object get_7809_WorkFlowSummary_Status(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.Status;
        }
        private void set_7809_WorkFlowSummary_Status(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.Status = (global::BrilaTro.API.WorkItemStatus)Value;
        }
        private object get_7810_WorkFlowSummary_Method(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.Method;
        }
        private void set_7810_WorkFlowSummary_Method(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.Method = (global::System.Nullable<global::BrilaTro.API.WorkItemMethod>)Value;
        }
        private object get_7811_WorkFlowSummary_DT(object instance)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            return that.DT;
        }
        private void set_7811_WorkFlowSummary_DT(object instance, object Value)
        {
            global::BrilaTro.API.WorkFlowSummary that = (global::BrilaTro.API.WorkFlowSummary)instance;
            that.DT = (global::System.Nullable<global::System.DateTime>)Value;
        }
    }
}

#pragma warning restore 1591
