#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private object? Activate_952_GroupRoleTypeTextBlock()  {
            return new global::BrilaTro.Common.Controls.GroupRoleTypeTextBlock();
        }

        private object? Activate_953_EnumTextBlock()  {
            return new global::BrilaTro.Common.Controls.EnumTextBlock<global::BrilaTro.API.GroupRoleType>();
        }

        private object? Activate_954_GroupRoleViewModelSearchControl()  {
            return new global::BrilaTro.Common.Controls.GroupRoleViewModelSearchControl();
        }

        private object? Activate_955_SearchControl()  {
            return new global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.GroupRoleViewModel>();
        }

        private object? Activate_957_SearchResult()  {
            return new global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.GroupRoleViewModel>();
        }

        private object? Activate_958_GroupRoleViewModel()  {
            return new global::BrilaTro.API.GroupRoleViewModel();
        }

        private object? Activate_959_UserGroupsEditViewX()  {
            return new global::BrilaTro.UI.Views.UserGroupsEditViewX();
        }

        private object? Activate_960_BaseContentView()  {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>();
        }

        private object? Activate_961_CoreContentView()  {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>();
        }

        private object? Activate_962_UserGroupEditViewModel()  {
            return new global::BrilaTro.UI.ViewModels.UserGroupEditViewModel();
        }

        private object? Activate_963_GroupStatusSelectionControl()  {
            return new global::BrilaTro.Common.Views.GroupStatusSelectionControl();
        }

        private object? Activate_964_EnumSelectionControl()  {
            return new global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus>();
        }

        private object? Activate_967_List()  {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, string>>();
        }

        private object? Activate_968_KeyValueCheckPair()  {
            return new global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, string>();
        }

        private object? Activate_969_UserGroupTypeSelectionControl()  {
            return new global::BrilaTro.Common.Views.UserGroupTypeSelectionControl();
        }

        private object? Activate_970_EnumSelectionControl()  {
            return new global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType>();
        }

        private object? Activate_973_List()  {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, string>>();
        }

        private object? Activate_974_KeyValueCheckPair()  {
            return new global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, string>();
        }

        private object? Activate_975_UserGroupsEditView()  {
            return new global::BrilaTro.UI.Views.UserGroupsEditView();
        }

        private object? Activate_976_UserGroupsManagementPageX()  {
            return new global::BrilaTro.UI.Views.UserGroupsManagementPageX();
        }

        private object? Activate_977_GenericPage()  {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>();
        }

        private object? Activate_978_UserGroupsManagementView()  {
            return new global::BrilaTro.UI.Views.UserGroupsManagementView();
        }

        private object? Activate_979_UserGroupsManagementViewX()  {
            return new global::BrilaTro.UI.Views.UserGroupsManagementViewX();
        }

        private object? Activate_980_UserGroupsManagementPage()  {
            return new global::BrilaTro.UI.Views.UserGroupsManagementPage();
        }

        private object? Activate_981_UserGroupDetailsViewX()  {
            return new global::BrilaTro.UI.Views.UserGroupDetailsViewX();
        }

        private object? Activate_982_UserGroupDetailsView()  {
            return new global::BrilaTro.UI.Views.UserGroupDetailsView();
        }

        private object? Activate_983_UserGroupsPageX()  {
            return new global::BrilaTro.UI.Views.UserGroupsPageX();
        }

        private object? Activate_984_GenericPage()  {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsView, global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>();
        }

        private object? Activate_985_UserGroupOverviewViewModel()  {
            return new global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel();
        }

        private object? Activate_986_BaseDataViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.GroupViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>();
        }

        private object? Activate_987_UserGroupsView()  {
            return new global::BrilaTro.UI.Views.UserGroupsView();
        }

        private object? Activate_988_UserGroupsViewX()  {
            return new global::BrilaTro.UI.Views.UserGroupsViewX();
        }

        private object? Activate_989_BaseContentView()  {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>();
        }

        private object? Activate_990_CoreContentView()  {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>();
        }

        private object? Activate_991_UserGroupsPage()  {
            return new global::BrilaTro.UI.Views.UserGroupsPage();
        }

        private object? Activate_992_GroupsTreeGrid()  {
            return new global::BrilaTro.Common.Controls.GroupsTreeGrid();
        }

        private object? Activate_993_GroupViewModelSearchControl()  {
            return new global::BrilaTro.Common.Controls.GroupViewModelSearchControl();
        }

        private object? Activate_994_SearchControl()  {
            return new global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.GroupViewModel>();
        }

        private object? Activate_997_SearchResult()  {
            return new global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.GroupViewModel>();
        }

        private object? Activate_998_GroupViewModel()  {
            return new global::BrilaTro.API.GroupViewModel();
        }

        private object? Activate_999_LLMPromptConfigBladeControl()  {
            return new global::BrilaTro.UI.Views.LLMPromptConfigBladeControl();
        }

        private object? Activate_1001_LLMPrompt()  {
            return new global::BrilaTro.UI.Models.LLMPrompt();
        }

        private object? Activate_1002_LLMPromptEditorViewX()  {
            return new global::BrilaTro.UI.Views.LLMPromptEditorViewX();
        }

        private object? Activate_1003_BaseContentView()  {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.LLMPromptEditorViewModel, global::BrilaTro.UI.ViewModels.LLMPromptConfigNavigation>();
        }

        private object? Activate_1004_CoreContentView()  {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.LLMPromptEditorViewModel, global::BrilaTro.UI.ViewModels.LLMPromptConfigNavigation>();
        }

        private object? Activate_1005_LLMPromptEditorViewModel()  {
            return new global::BrilaTro.UI.ViewModels.LLMPromptEditorViewModel();
        }

        private object? Activate_1006_DataSetDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.DataSetDataTypeViewModel<global::BrilaTro.UI.ViewModels.LLMPromptConfigNavigation>();
        }

        private object? Activate_1007_BaseDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.BaseOption, global::BrilaTro.UI.ViewModels.LLMPromptConfigNavigation>();
        }

        private object? Activate_1008_BaseDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::BrilaTro.UI.ViewModels.LLMPromptConfigNavigation>();
        }

        private object? Activate_1009_BasePersistenceSelectedViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.LLMPromptConfigNavigation>();
        }

        private object? Activate_1010_BaseSelectedViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.UI.ViewModels.LLMPromptConfigNavigation>();
        }

        private object? Activate_1011_BaseViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.LLMPromptConfigNavigation>();
        }

        private object? Activate_1012_CoreViewModel()  {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.LLMPromptConfigNavigation>();
        }

        private object? Activate_1013_InlineEditBox()  {
            return new global::BrilaTro.Helpers.Controls.InlineEditBox();
        }

        private object? Activate_1014_LLMPromptTestResultsControl()  {
            return new global::BrilaTro.UI.Views.LLMPromptTestResultsControl();
        }

        private object? Activate_1015_MarkdownTextBlock()  {
            return new global::BrilaTro.Helpers.Controls.MarkdownTextBlock();
        }

        private object? Activate_1017_StyleDictionary()  {
            return new global::ColorCode.Styling.StyleDictionary();
        }

        private object? Activate_1019_Collection()  {
            return new global::System.Collections.ObjectModel.Collection<global::ColorCode.Styling.Style>();
        }

        private object? Activate_1021_RichEditBoxExtension()  {
            return new global::BrilaTro.Helpers.RichEditBoxExtension();
        }

        private object? Activate_1022_TextToolbar()  {
            return new global::BrilaTro.Helpers.Controls.TextToolbar();
        }

        private object? Activate_1025_ButtonMap()  {
            return new global::BrilaTro.Helpers.Controls.TextToolbarButtons.ButtonMap();
        }

        private object? Activate_1026_ObservableCollection()  {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem>();
        }

        private object? Activate_1027_Collection()  {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem>();
        }

        private object? Activate_1029_DefaultButtonModificationList()  {
            return new global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButtonModificationList();
        }

        private object? Activate_1030_ObservableCollection()  {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton>();
        }

        private object? Activate_1031_Collection()  {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton>();
        }

        private object? Activate_1032_DefaultButton()  {
            return new global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton();
        }

        private object? Activate_1035_MarkDownFormatter()  {
            return new global::BrilaTro.Helpers.Controls.TextToolbarFormats.MarkDown.MarkDownFormatter();
        }

        private object? Activate_1038_SelectorBar()  {
            return new global::Microsoft.UI.Xaml.Controls.SelectorBar();
        }

        private object? Activate_1040_SelectorBarItem()  {
            return new global::Microsoft.UI.Xaml.Controls.SelectorBarItem();
        }

        private object? Activate_1041_ItemContainer()  {
            return new global::Microsoft.UI.Xaml.Controls.ItemContainer();
        }

        private object? Activate_1042_LLMPromptEditorView()  {
            return new global::BrilaTro.UI.Views.LLMPromptEditorView();
        }

        private object? Activate_1043_BusyQueueView()  {
            return new global::BrilaTro.Common.Views.BusyQueueView();
        }

        private object? Activate_1044_BusyQueueViewX()  {
            return new global::BrilaTro.Common.Views.BusyQueueViewX();
        }

        private object? Activate_1045_BaseContentView()  {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.BusyQueueViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object? Activate_1046_CoreContentView()  {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.BusyQueueViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object? Activate_1047_BusyQueueViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BusyQueueViewModel();
        }

        private object? Activate_1048_BaseDataViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.BusyQueueItem, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object? Activate_1049_BaseSelectedViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.BusyQueueItem, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object? Activate_1050_ParamDefSettingsView()  {
            return new global::BrilaTro.UI.Views.ParamDefSettingsView();
        }

        private object? Activate_1051_ParamDefSettingsViewX()  {
            return new global::BrilaTro.UI.Views.ParamDefSettingsViewX();
        }

        private object? Activate_1052_BaseContentView()  {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1053_CoreContentView()  {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1054_ProjectViewModel()  {
            return new global::BrilaTro.API.ProjectViewModel();
        }

        private object? Activate_1055_ParamDefSettingsViewModel()  {
            return new global::BrilaTro.UI.ViewModels.ParamDefSettingsViewModel();
        }

        private object? Activate_1056_BaseDataViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.SettingsOption, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1057_BaseSelectedViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.SettingsOption, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1058_BaseViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1059_CoreViewModel()  {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1060_StringObservableListControl()  {
            return new global::BrilaTro.Common.Controls.StringObservableListControl();
        }

        private object? Activate_1062_ObservableCollection()  {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.EditableStringType>();
        }

        private object? Activate_1063_Collection()  {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.Controls.EditableStringType>();
        }

        private object? Activate_1064_EditableStringType()  {
            return new global::BrilaTro.Common.Controls.EditableStringType();
        }

        private object? Activate_1065_CodeLanguageSelectionControl()  {
            return new global::BrilaTro.Common.Views.CodeLanguageSelectionControl();
        }

        private object? Activate_1066_EnumSelectionControl()  {
            return new global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CodeLanguage>();
        }

        private object? Activate_1069_List()  {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, string>>();
        }

        private object? Activate_1070_KeyValueCheckPair()  {
            return new global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, string>();
        }

        private object? Activate_1071_CodeSettingControl()  {
            return new global::BrilaTro.UI.Views.CodeSettingControl();
        }

        private object? Activate_1072_CodeSetting()  {
            return new global::DorsaFen.CodeSetting();
        }

        private object? Activate_1073_Dictionary()  {
            return new global::System.Collections.Generic.Dictionary<int, string>();
        }

        private object? Activate_1074_DataSetPageX()  {
            return new global::BrilaTro.UI.Views.DataSetPageX();
        }

        private object? Activate_1075_GenericPage()  {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DataSetView, global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>();
        }

        private object? Activate_1076_DataSetViewModel()  {
            return new global::BrilaTro.UI.ViewModels.DataSetViewModel();
        }

        private object? Activate_1077_BasePersistenceSelectedViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.API.CustomDataSet, global::BrilaTro.Common.ViewModels.DataSetNavigation>();
        }

        private object? Activate_1078_BaseSelectedViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CustomDataSet, global::BrilaTro.Common.ViewModels.DataSetNavigation>();
        }

        private object? Activate_1079_BaseViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.DataSetNavigation>();
        }

        private object? Activate_1080_CoreViewModel()  {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.DataSetNavigation>();
        }

        private object? Activate_1081_DataSetView()  {
            return new global::BrilaTro.UI.Views.DataSetView();
        }

        private object? Activate_1082_DataSetViewX()  {
            return new global::BrilaTro.UI.Views.DataSetViewX();
        }

        private object? Activate_1083_BaseContentView()  {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>();
        }

        private object? Activate_1084_CoreContentView()  {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DataSetViewModel, global::BrilaTro.Common.ViewModels.DataSetNavigation>();
        }

        private object? Activate_1085_DataSetPage()  {
            return new global::BrilaTro.UI.Views.DataSetPage();
        }

        private object? Activate_1086_DataTypeView()  {
            return new global::BrilaTro.UI.Views.DataTypeView();
        }

        private object? Activate_1087_DataTypeViewX()  {
            return new global::BrilaTro.UI.Views.DataTypeViewX();
        }

        private object? Activate_1088_BaseContentView()  {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.GenericDataTypeViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1089_CoreContentView()  {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.GenericDataTypeViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1090_GenericDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.GenericDataTypeViewModel();
        }

        private object? Activate_1091_BaseDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.BaseOption, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1092_BaseDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1093_BasePersistenceSelectedViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1094_BaseSelectedViewModel()  {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ParameterDefViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1095_DataTypeDataSetBasicControlX()  {
            return new global::BrilaTro.UI.Views.DataTypeDataSetBasicControlX();
        }

        private object? Activate_1096_BaseDataTypeControl()  {
            return new global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.DataSetDataTypeViewModel<global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>>();
        }

        private object? Activate_1097_BaseDataTypeControl()  {
            return new global::BrilaTro.UI.Views.BaseDataTypeControl();
        }

        private object? Activate_1098_DataSetDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.DataSetDataTypeViewModel<global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1100_SortPDIconConverter()  {
            return new global::BrilaTro.Common.Converters.SortPDIconConverter();
        }

        private object? Activate_1102_DataTypeDataSetBasicControl()  {
            return new global::BrilaTro.UI.Views.DataTypeDataSetBasicControl();
        }

        private object? Activate_1103_DataTypeDataSetControlX()  {
            return new global::BrilaTro.UI.Views.DataTypeDataSetControlX();
        }

        private object? Activate_1104_BaseDataTypeControl()  {
            return new global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.DataSetDataTypeViewModel>();
        }

        private object? Activate_1105_DataSetDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.DataSetDataTypeViewModel();
        }

        private object? Activate_1106_GridRowDynamicChangesColumn()  {
            return new global::BrilaTro.Common.Controls.GridRowDynamicChangesColumn();
        }

        private object? Activate_1107_DataTypeDataSetControl()  {
            return new global::BrilaTro.UI.Views.DataTypeDataSetControl();
        }

        private object? Activate_1108_ParameterDefViewModelSearchControl()  {
            return new global::BrilaTro.Common.Controls.ParameterDefViewModelSearchControl();
        }

        private object? Activate_1109_SearchControl()  {
            return new global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ParameterDefViewModel>();
        }

        private object? Activate_1112_SearchResult()  {
            return new global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.ParameterDefViewModel>();
        }

        private object? Activate_1113_ResultDataTypeControl()  {
            return new global::BrilaTro.UI.Views.ResultDataTypeControl();
        }

        private object? Activate_1114_ResultDataTypeControlX()  {
            return new global::BrilaTro.UI.Views.ResultDataTypeControlX();
        }

        private object? Activate_1115_BaseDataTypeControl()  {
            return new global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.BooleanDataTypeViewModel>();
        }

        private object? Activate_1117_BooleanDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.BooleanDataTypeViewModel();
        }

        private object? Activate_1118_BaseDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.BooleanOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1119_ResultDataTypeBladeItemControl()  {
            return new global::BrilaTro.UI.Views.ResultDataTypeBladeItemControl();
        }

        private object? Activate_1120_ParamDefTooltipControl()  {
            return new global::BrilaTro.Common.Controls.ParamDefTooltipControl();
        }

        private object? Activate_1121_DataTypeAddressControlX()  {
            return new global::BrilaTro.UI.Views.DataTypeAddressControlX();
        }

        private object? Activate_1122_BaseDataTypeControl()  {
            return new global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.AddressDataTypeViewModel>();
        }

        private object? Activate_1123_AddressDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.AddressDataTypeViewModel();
        }

        private object? Activate_1124_BaseDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.AddressOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1125_AddressFieldSelectionControl()  {
            return new global::BrilaTro.Common.Views.AddressFieldSelectionControl();
        }

        private object? Activate_1126_EnumSelectionControl()  {
            return new global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.AddressField>();
        }

        private object? Activate_1129_List()  {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.AddressField, string>>();
        }

        private object? Activate_1130_KeyValueCheckPair()  {
            return new global::DorsaFen.KeyValueCheckPair<global::DorsaFen.AddressField, string>();
        }

        private object? Activate_1131_MapsEngineSelectionControl()  {
            return new global::BrilaTro.Common.Views.MapsEngineSelectionControl();
        }

        private object? Activate_1132_EnumSelectionControl()  {
            return new global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.MapsEngine>();
        }

        private object? Activate_1135_List()  {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.MapsEngine, string>>();
        }

        private object? Activate_1136_KeyValueCheckPair()  {
            return new global::DorsaFen.KeyValueCheckPair<global::DorsaFen.MapsEngine, string>();
        }

        private object? Activate_1137_DataTypeAddressControl()  {
            return new global::BrilaTro.UI.Views.DataTypeAddressControl();
        }

        private object? Activate_1138_DataTypeBooleanControlX()  {
            return new global::BrilaTro.UI.Views.DataTypeBooleanControlX();
        }

        private object? Activate_1139_DictionaryBoolControl()  {
            return new global::BrilaTro.Common.Controls.DictionaryBoolControl();
        }

        private object? Activate_1140_Dictionary()  {
            return new global::System.Collections.Generic.Dictionary<string, bool?>();
        }

        private object? Activate_1142_ObservableCollection()  {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.EditableDictionaryBoolType>();
        }

        private object? Activate_1143_Collection()  {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.Controls.EditableDictionaryBoolType>();
        }

        private object? Activate_1144_EditableDictionaryBoolType()  {
            return new global::BrilaTro.Common.Controls.EditableDictionaryBoolType();
        }

        private object? Activate_1145_DataTypeBooleanControl()  {
            return new global::BrilaTro.UI.Views.DataTypeBooleanControl();
        }

        private object? Activate_1146_DataTypeCodeControlX()  {
            return new global::BrilaTro.UI.Views.DataTypeCodeControlX();
        }

        private object? Activate_1147_BaseDataTypeControl()  {
            return new global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.CodeDataTypeViewModel>();
        }

        private object? Activate_1148_CodeDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.CodeDataTypeViewModel();
        }

        private object? Activate_1149_DataTypeCodeControl()  {
            return new global::BrilaTro.UI.Views.DataTypeCodeControl();
        }

        private object? Activate_1150_DataTypeCountryControlX()  {
            return new global::BrilaTro.UI.Views.DataTypeCountryControlX();
        }

        private object? Activate_1151_BaseDataTypeControl()  {
            return new global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.CountryDataTypeViewModel>();
        }

        private object? Activate_1152_CountryDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.CountryDataTypeViewModel();
        }

        private object? Activate_1153_BaseDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.CountryOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1154_CountryFieldSelectionControl()  {
            return new global::BrilaTro.Common.Views.CountryFieldSelectionControl();
        }

        private object? Activate_1155_EnumSelectionControl()  {
            return new global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.CountryField>();
        }

        private object? Activate_1158_List()  {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CountryField, string>>();
        }

        private object? Activate_1159_KeyValueCheckPair()  {
            return new global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CountryField, string>();
        }

        private object? Activate_1160_DataTypeCountryControl()  {
            return new global::BrilaTro.UI.Views.DataTypeCountryControl();
        }

        private object? Activate_1161_DataTypeCurrencyControlX()  {
            return new global::BrilaTro.UI.Views.DataTypeCurrencyControlX();
        }

        private object? Activate_1162_BaseDataTypeControl()  {
            return new global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.CurrencyDataTypeViewModel>();
        }

        private object? Activate_1163_CurrencyDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.CurrencyDataTypeViewModel();
        }

        private object? Activate_1164_NumberFormatDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.NumberFormatDataTypeViewModel<global::DorsaFen.CurrencyOptions>();
        }

        private object? Activate_1165_BaseDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.CurrencyOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1166_DictionaryControl()  {
            return new global::BrilaTro.Common.Controls.DictionaryControl();
        }

        private object? Activate_1167_Dictionary()  {
            return new global::System.Collections.Generic.Dictionary<string, string>();
        }

        private object? Activate_1169_ObservableCollection()  {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.EditableDictionaryType>();
        }

        private object? Activate_1170_Collection()  {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.Controls.EditableDictionaryType>();
        }

        private object? Activate_1171_EditableDictionaryType()  {
            return new global::BrilaTro.Common.Controls.EditableDictionaryType();
        }

        private object? Activate_1172_DataTypeCurrencyControl()  {
            return new global::BrilaTro.UI.Views.DataTypeCurrencyControl();
        }

        private object? Activate_1173_DataTypeDateTimeControlX()  {
            return new global::BrilaTro.UI.Views.DataTypeDateTimeControlX();
        }

        private object? Activate_1174_BaseDataTypeControl()  {
            return new global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.DateTimeDataTypeViewModel>();
        }

        private object? Activate_1175_DateTimeDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.DateTimeDataTypeViewModel();
        }

        private object? Activate_1176_BaseDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.DateTimeOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object? Activate_1177_DataTypeDateTimeControl()  {
            return new global::BrilaTro.UI.Views.DataTypeDateTimeControl();
        }

        private object? Activate_1178_DataTypeEmailControlX()  {
            return new global::BrilaTro.UI.Views.DataTypeEmailControlX();
        }

        private object? Activate_1179_BaseDataTypeControl()  {
            return new global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.EmailDataTypeViewModel>();
        }

        private object? Activate_1180_EmailDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.EmailDataTypeViewModel();
        }

        private object? Activate_1181_BaseDataTypeViewModel()  {
            return new global::BrilaTro.UI.ViewModels.BaseDataTypeViewModel<global::DorsaFen.EmailOptions, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }
    }
}
