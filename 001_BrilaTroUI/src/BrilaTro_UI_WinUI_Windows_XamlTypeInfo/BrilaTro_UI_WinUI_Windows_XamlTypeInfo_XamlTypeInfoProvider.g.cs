#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_Windows_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }
            for (int i=0; i<_typeNameTable.Length; i++)
            {
                if (string.CompareOrdinal(_typeNameTable[i], typeName)==0)
                {
                    return i;
                }
            }
            return -1;
        }
        private int LookupTypeIndexByType(global::System.Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            for (int i=0; i<_typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }

        // Object activation delegates.

        object Activate_0_App() { return new App(); }
        object Activate_3_ChatMessageStreamViewModel() { return new global::BrilaTro.Assistant.ViewModels.ChatMessageStreamViewModel(); }
        object Activate_4_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Core.ViewModels.CoreNavigationParameter>(); }
        object Activate_5_BindableBase() { return new global::BrilaTro.API.BindableBase(); }
        object Activate_6_BindableBaseUX() { return new global::DorsaFen.BindableBaseUX(); }
        object Activate_7_BindableBase() { return new global::DorsaFen.BindableBase(); }
        object Activate_11_BrilaTroAssistant() { return new global::BrilaTro.Assistant.BrilaTroAssistant(); }
        object Activate_12_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Assistant.Common.IDataPackage>(); }
        object Activate_13_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Assistant.Common.IDataPackage>(); }
        object Activate_20_UserViewModel() { return new global::BrilaTro.API.UserViewModel(); }
        object Activate_22_CoreNavigationParameter() { return new global::BrilaTro.Core.ViewModels.CoreNavigationParameter(); }
        object Activate_23_Dictionary() { return new global::System.Collections.Generic.Dictionary<global::System.DateTime, string>(); }
        object Activate_33_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>(); }
        object Activate_34_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ServiceTypeViewModel>(); }
        object Activate_35_ServiceTypeViewModel() { return new global::BrilaTro.API.ServiceTypeViewModel(); }
        object Activate_44_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeChargeViewModel>(); }
        object Activate_45_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ServiceTypeChargeViewModel>(); }
        object Activate_46_ServiceTypeChargeViewModel() { return new global::BrilaTro.API.ServiceTypeChargeViewModel(); }
        object Activate_49_UXProperties() { return new global::DorsaFen.UXProperties(); }
        object Activate_51_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>(); }
        object Activate_52_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.DataTypeViewModel>(); }
        object Activate_53_DataTypeViewModel() { return new global::BrilaTro.API.DataTypeViewModel(); }
        object Activate_57_UserPreferences() { return new global::BrilaTro.Core.ViewModels.UserPreferences(); }
        object Activate_59_CancellationTokenSource() { return new global::System.Threading.CancellationTokenSource(); }
        object Activate_60_AssistantDataPackage() { return new global::BrilaTro.Assistant.Models.AssistantDataPackage(); }
        object Activate_61_BaseDataPackage() { return new global::BrilaTro.Assistant.Models.BaseDataPackage(); }
        object Activate_62_PromptDataPackage() { return new global::BrilaTro.Assistant.Models.PromptDataPackage(); }
        object Activate_63_CategoryBase() { return new global::BrilaTro.Common.CategoryBase(); }
        object Activate_64_Category() { return new global::BrilaTro.Common.Category(); }
        object Activate_66_CategorySeparator() { return new global::BrilaTro.Common.CategorySeparator(); }
        object Activate_67_CategoryHeader() { return new global::BrilaTro.Common.CategoryHeader(); }
        object Activate_68_ExportCell() { return new global::BrilaTro.Common.ExportCell(); }
        object Activate_72_Wallet() { return new global::BrilaTro.Common.Wallet(); }
        object Activate_74_AuditNavigationParameter() { return new global::BrilaTro.Common.ViewModels.AuditNavigationParameter(); }
        object Activate_75_BaseNavigationParameter() { return new global::BrilaTro.Common.ViewModels.BaseNavigationParameter(); }
        object Activate_80_SortColumnDescriptions() { return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescriptions(); }
        object Activate_81_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>(); }
        object Activate_82_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>(); }
        object Activate_83_SortColumnDescription() { return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescription(); }
        object Activate_90_PageSize() { return new global::BrilaTro.Helpers.PageSize(); }
        object Activate_94_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Helpers.PageSize>(); }
        object Activate_95_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Helpers.PageSize>(); }
        object Activate_96_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<int>(); }
        object Activate_97_Collection() { return new global::System.Collections.ObjectModel.Collection<int>(); }
        object Activate_98_BaseParamDefNavigation() { return new global::BrilaTro.Common.ViewModels.BaseParamDefNavigation(); }
        object Activate_99_BaseServiceNavigation() { return new global::BrilaTro.Common.ViewModels.BaseServiceNavigation(); }
        object Activate_100_BaseProjectNavigation() { return new global::BrilaTro.Common.ViewModels.BaseProjectNavigation(); }
        object Activate_101_ParameterDefViewModel() { return new global::BrilaTro.API.ParameterDefViewModel(); }
        object Activate_102_ParameterDefSettingViewModel() { return new global::BrilaTro.API.ParameterDefSettingViewModel(); }
        object Activate_103_List() { return new global::System.Collections.Generic.List<global::BrilaTro.API.ParameterDefinitionCategory?>(); }
        object Activate_106_List() { return new global::System.Collections.Generic.List<global::BrilaTro.API.GroupingType?>(); }
        object Activate_109_List() { return new global::System.Collections.Generic.List<global::BrilaTro.API.ValueType?>(); }
        object Activate_111_ProjectViewModel() { return new global::BrilaTro.API.ProjectViewModel(); }
        object Activate_112_GroupViewModel() { return new global::BrilaTro.API.GroupViewModel(); }
        object Activate_113_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel>(); }
        object Activate_114_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ClassesViewModel>(); }
        object Activate_115_ClassesViewModel() { return new global::BrilaTro.API.ClassesViewModel(); }
        object Activate_120_BundlesNavigationParameter() { return new global::BrilaTro.Common.ViewModels.BundlesNavigationParameter(); }
        object Activate_121_BundlesViewModel() { return new global::BrilaTro.API.BundlesViewModel(); }
        object Activate_122_ContactsNavigation() { return new global::BrilaTro.Common.ViewModels.ContactsNavigation(); }
        object Activate_123_DataSetNavigation() { return new global::BrilaTro.Common.ViewModels.DataSetNavigation(); }
        object Activate_124_DocumentsNavigation() { return new global::BrilaTro.Common.ViewModels.DocumentsNavigation(); }
        object Activate_125_DocumentViewModel() { return new global::BrilaTro.API.DocumentViewModel(); }
        object Activate_126_List() { return new global::System.Collections.Generic.List<global::BrilaTro.API.DocumentStatus>(); }
        object Activate_130_ErrorsNavigation() { return new global::BrilaTro.Common.ViewModels.ErrorsNavigation(); }
        object Activate_131_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Error>(); }
        object Activate_132_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Core.Error>(); }
        object Activate_133_Error() { return new global::BrilaTro.Core.Error(); }
        object Activate_135_Exception() { return new global::System.Exception(); }
        object Activate_136_LogsNavigation() { return new global::BrilaTro.Common.ViewModels.LogsNavigation(); }
        object Activate_137_ProjectServiceNavigation() { return new global::BrilaTro.Common.ViewModels.ProjectServiceNavigation(); }
        object Activate_138_ReportsNavigation() { return new global::BrilaTro.Common.ViewModels.ReportsNavigation(); }
        object Activate_139_ServiceTypeChargesNavigation() { return new global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation(); }
        object Activate_140_ServiceTypesNavigation() { return new global::BrilaTro.Common.ViewModels.ServiceTypesNavigation(); }
        object Activate_141_UserSettingsNavigation() { return new global::BrilaTro.Common.ViewModels.UserSettingsNavigation(); }
        object Activate_142_AboutViewModel() { return new global::BrilaTro.Common.ViewModels.AboutViewModel(); }
        object Activate_143_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        object Activate_144_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        object Activate_146_DocNavigationParameter() { return new global::BrilaTro.Common.ViewModels.DocNavigationParameter(); }
        object Activate_147_DocumentDataViewModel() { return new global::BrilaTro.API.DocumentDataViewModel(); }
        object Activate_148_DocViewModel() { return new global::BrilaTro.Common.ViewModels.DocViewModel(); }
        object Activate_149_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.DocNavigationParameter>(); }
        object Activate_150_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.DocNavigationParameter>(); }
        object Activate_151_RolesNavigationParameter() { return new global::BrilaTro.Common.ViewModels.RolesNavigationParameter(); }
        object Activate_152_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.RoleViewModel>(); }
        object Activate_153_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.RoleViewModel>(); }
        object Activate_154_RoleViewModel() { return new global::BrilaTro.API.RoleViewModel(); }
        object Activate_155_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.PermissionViewModel>(); }
        object Activate_156_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.PermissionViewModel>(); }
        object Activate_157_PermissionViewModel() { return new global::BrilaTro.API.PermissionViewModel(); }
        object Activate_158_List() { return new global::System.Collections.Generic.List<string>(); }
        object Activate_159_RolesViewModel() { return new global::BrilaTro.Common.ViewModels.RolesViewModel(); }
        object Activate_160_BaseDataViewModel() { return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>(); }
        object Activate_161_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>(); }
        object Activate_162_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>(); }
        object Activate_163_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>(); }
        object Activate_169_SettingsOption() { return new global::BrilaTro.Common.ViewModels.SettingsOption(); }
        object Activate_170_BaseOption() { return new global::DorsaFen.BaseOption(); }
        object Activate_179_AuditViewModel() { return new global::BrilaTro.Common.ViewModels.AuditViewModel(); }
        object Activate_180_BaseDataViewModel() { return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.AuditViewModel, global::BrilaTro.Common.ViewModels.AuditNavigationParameter>(); }
        object Activate_181_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.AuditViewModel, global::BrilaTro.Common.ViewModels.AuditNavigationParameter>(); }
        object Activate_182_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.AuditNavigationParameter>(); }
        object Activate_183_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.AuditNavigationParameter>(); }
        object Activate_184_List() { return new global::System.Collections.Generic.List<global::BrilaTro.API.AuditEntity>(); }
        object Activate_186_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.AuditViewModel>(); }
        object Activate_187_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.AuditViewModel>(); }
        object Activate_188_AuditViewModel() { return new global::BrilaTro.API.AuditViewModel(); }
        object Activate_189_DocumentParameterViewModel() { return new global::BrilaTro.API.DocumentParameterViewModel(); }
        object Activate_190_VerificationViewModel() { return new global::BrilaTro.API.VerificationViewModel(); }
        object Activate_191_WorkItemViewModel() { return new global::BrilaTro.API.WorkItemViewModel(); }
        object Activate_192_TransactionsAuditViewModel() { return new global::BrilaTro.API.TransactionsAuditViewModel(); }
        object Activate_193_ServiceEventViewModel() { return new global::BrilaTro.API.ServiceEventViewModel(); }
        object Activate_196_BundlesViewModel() { return new global::BrilaTro.Common.ViewModels.BundlesViewModel(); }
        object Activate_197_BaseDataViewModel() { return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.BundlesViewModel, global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>(); }
        object Activate_198_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.BundlesViewModel, global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>(); }
        object Activate_199_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>(); }
        object Activate_200_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>(); }
        object Activate_202_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.BundlesViewModel>(); }
        object Activate_203_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.BundlesViewModel>(); }
        object Activate_207_ConfigViewModel() { return new global::BrilaTro.Common.ViewModels.ConfigViewModel(); }
        object Activate_208_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<string>(); }
        object Activate_209_Collection() { return new global::System.Collections.ObjectModel.Collection<string>(); }
        object Activate_210_ContactsViewModel() { return new global::BrilaTro.Common.ViewModels.ContactsViewModel(); }
        object Activate_211_BaseDataViewModel() { return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>(); }
        object Activate_212_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>(); }
        object Activate_213_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ContactsNavigation>(); }
        object Activate_214_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ContactsNavigation>(); }
        object Activate_216_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ContactViewModel>(); }
        object Activate_217_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ContactViewModel>(); }
        object Activate_218_ContactViewModel() { return new global::BrilaTro.API.ContactViewModel(); }
        object Activate_223_SelectContactViewModel() { return new global::BrilaTro.Common.ViewModels.SelectContactViewModel(); }
        object Activate_224_MessageViewModel() { return new global::BrilaTro.Common.ViewModels.MessageViewModel(); }
        object Activate_225_ProcessOptionsNavigationParameter() { return new global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter(); }
        object Activate_226_ProcessExecutionParameter() { return new global::BrilaTro.ProcessExecutionParameter(); }
        object Activate_227_ExecutionParameter() { return new global::BrilaTro.ExecutionParameter(); }
        object Activate_228_ProcessOptionsViewModel() { return new global::BrilaTro.Common.ViewModels.ProcessOptionsViewModel(); }
        object Activate_229_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.ProcessExecutionParameter, global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>(); }
        object Activate_230_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>(); }
        object Activate_231_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>(); }
        object Activate_232_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.ProcessExecutionParameter>(); }
        object Activate_233_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.ProcessExecutionParameter>(); }
        object Activate_234_List() { return new global::System.Collections.Generic.List<int>(); }
        object Activate_236_TrainOptionsNavigationParameter() { return new global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter(); }
        object Activate_237_TrainExecutionParameter() { return new global::BrilaTro.TrainExecutionParameter(); }
        object Activate_238_TrainOptionsViewModel() { return new global::BrilaTro.Common.ViewModels.TrainOptionsViewModel(); }
        object Activate_239_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.TrainExecutionParameter, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>(); }
        object Activate_240_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>(); }
        object Activate_241_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>(); }
        object Activate_242_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.TrainExecutionParameter>(); }
        object Activate_243_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.TrainExecutionParameter>(); }
        object Activate_245_ErrorsViewModel() { return new global::BrilaTro.Common.ViewModels.ErrorsViewModel(); }
        object Activate_246_BaseDataViewModel() { return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>(); }
        object Activate_247_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>(); }
        object Activate_248_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>(); }
        object Activate_249_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>(); }
        object Activate_254_BaseGroup() { return new global::BrilaTro.Common.BaseGroup<int?, global::BrilaTro.API.PaymentViewModel>(); }
        object Activate_256_PaymentViewModel() { return new global::BrilaTro.API.PaymentViewModel(); }
        object Activate_258_LogsViewModel() { return new global::BrilaTro.Common.ViewModels.LogsViewModel(); }
        object Activate_259_BasePersistenceDataViewModel() { return new global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.LogViewModel, global::BrilaTro.Common.ViewModels.LogsNavigation>(); }
        object Activate_260_BaseDataViewModel() { return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.LogViewModel, global::BrilaTro.Common.ViewModels.LogsNavigation>(); }
        object Activate_261_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogViewModel, global::BrilaTro.Common.ViewModels.LogsNavigation>(); }
        object Activate_262_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>(); }
        object Activate_263_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>(); }
        object Activate_264_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>(); }
        object Activate_265_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ParameterDefViewModel>(); }
        object Activate_269_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefSettingViewModel>(); }
        object Activate_270_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ParameterDefSettingViewModel>(); }
        object Activate_272_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.LogViewModel>(); }
        object Activate_273_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.LogViewModel>(); }
        object Activate_274_LogViewModel() { return new global::BrilaTro.API.LogViewModel(); }
        object Activate_279_NotificationsNavigation() { return new global::BrilaTro.Common.ViewModels.NotificationsNavigation(); }
        object Activate_280_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationViewModel>(); }
        object Activate_281_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.NotificationViewModel>(); }
        object Activate_282_NotificationViewModel() { return new global::BrilaTro.API.NotificationViewModel(); }
        object Activate_287_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationAttachmentViewModel>(); }
        object Activate_288_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.NotificationAttachmentViewModel>(); }
        object Activate_289_NotificationAttachmentViewModel() { return new global::BrilaTro.API.NotificationAttachmentViewModel(); }
        object Activate_297_NotificationsViewModel() { return new global::BrilaTro.Common.ViewModels.NotificationsViewModel(); }
        object Activate_298_BaseDataViewModel() { return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>(); }
        object Activate_299_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>(); }
        object Activate_300_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>(); }
        object Activate_301_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>(); }
        object Activate_305_PaymentsNavigation() { return new global::BrilaTro.Common.ViewModels.PaymentsNavigation(); }
        object Activate_306_ChartGroup() { return new global::BrilaTro.Common.ViewModels.ChartGroup(); }
        object Activate_307_PaymentsViewModel() { return new global::BrilaTro.Common.ViewModels.PaymentsViewModel(); }
        object Activate_308_BaseDataViewModel() { return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.PaymentsNavigation>(); }
        object Activate_309_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.PaymentsNavigation>(); }
        object Activate_310_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.PaymentsNavigation>(); }
        object Activate_311_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.PaymentsNavigation>(); }
        object Activate_312_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel>(); }
        object Activate_313_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel>(); }
        object Activate_314_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.ChartGroup>(); }
        object Activate_315_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.ViewModels.ChartGroup>(); }
        object Activate_316_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.PaymentsChartData>(); }
        object Activate_317_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.ViewModels.PaymentsChartData>(); }
        object Activate_318_PaymentsChartData() { return new global::BrilaTro.Common.ViewModels.PaymentsChartData(); }
        object Activate_320_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.PaymentViewModel>(); }
        object Activate_321_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.PaymentViewModel>(); }
        object Activate_324_PurchaseViewModel() { return new global::BrilaTro.Common.ViewModels.PurchaseViewModel(); }
        object Activate_325_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.BundlesViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        object Activate_326_ProcessViewModel() { return new global::BrilaTro.Common.ViewModels.ProcessViewModel(); }
        object Activate_327_BaseDataViewModel() { return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        object Activate_328_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogEvent, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        object Activate_329_LogEvent() { return new global::BrilaTro.Common.ViewModels.LogEvent(); }
        object Activate_330_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.LogEvent>(); }
        object Activate_331_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.ViewModels.LogEvent>(); }
        object Activate_333_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.LogEvent>(); }
        object Activate_334_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.LogEvent>(); }
        object Activate_335_LogEvent() { return new global::BrilaTro.API.LogEvent(); }
        object Activate_338_ReportsViewModel() { return new global::BrilaTro.Common.ViewModels.ReportsViewModel(); }
        object Activate_339_BaseDataViewModel() { return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>(); }
        object Activate_340_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.ReportsNavigation>(); }
        object Activate_341_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>(); }
        object Activate_342_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ReportsNavigation>(); }
        object Activate_343_SearchUsersNavigation() { return new global::BrilaTro.Common.ViewModels.SearchUsersNavigation(); }
        object Activate_345_GroupRoleViewModel() { return new global::BrilaTro.API.GroupRoleViewModel(); }
    }
}

#pragma warning restore 1591
