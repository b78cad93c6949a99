namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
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
                if(string.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                {
                    return i;
                }
            }

            return -1;
        }

        private int LookupTypeIndexByType(global::System.Type type)
        {
            if(_typeTable == null)
            {
                InitTypeTables();
            }

            for(int i=0; i<_typeTable.Length; i++)
            {
                if(type == _typeTable[i])
                {
                    return i;
                }
            }

            return -1;
        }
        private object Activate_0_XamlControlsResources() { return new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(); }
        private object Activate_4_CategoriesSelectionControlTemplates() { return new global::BrilaTro.Common.Views.CategoriesSelectionControlTemplates(); }
        private object Activate_5_MasterDetailDictionary() { return new global::BrilaTro.Common.Views.MasterDetailDictionary(); }
        private object Activate_6_RDDataTemplatesCommon() { return new global::BrilaTro.Common.Views.RDDataTemplatesCommon(); }
        private object Activate_7_AutoSuggestBoxDictionary() { return new global::BrilaTro.UI.Views.AutoSuggestBoxDictionary(); }
        private object Activate_8_KanBanDictionary() { return new global::BrilaTro.UI.Views.KanBanDictionary(); }
        private object Activate_9_RDDataTemplates() { return new global::BrilaTro.UI.Views.RDDataTemplates(); }
        private object Activate_10_CustomDatasetCellControl() { return new global::BrilaTro.UI.Controls.CustomDatasetCellControl(); }
        private object Activate_20_ClassesViewModel() { return new global::BrilaTro.API.ClassesViewModel(); }
        private object Activate_21_BindableBase() { return new global::BrilaTro.API.BindableBase(); }
        private object Activate_22_BindableBaseUX() { return new global::DorsaFen.BindableBaseUX(); }
        private object Activate_23_BindableBase() { return new global::DorsaFen.BindableBase(); }
        private object Activate_34_UXProperties() { return new global::DorsaFen.UXProperties(); }
        private object Activate_36_CustomDataSetValue() { return new global::BrilaTro.API.CustomDataSetValue(); }
        private object Activate_39_BaseControl() { return new global::BrilaTro.Common.Views.BaseControl(); }
        private object Activate_40_CoreControl() { return new global::BrilaTro.Core.Views.CoreControl(); }
        private object Activate_42_CustomDatasetRowControl() { return new global::BrilaTro.UI.Controls.CustomDatasetRowControl(); }
        private object Activate_45_ParameterDefViewModel() { return new global::BrilaTro.API.ParameterDefViewModel(); }
        private object Activate_46_ParameterDefSettingViewModel() { return new global::BrilaTro.API.ParameterDefSettingViewModel(); }
        private object Activate_47_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<string>(); }
        private object Activate_48_Collection() { return new global::System.Collections.ObjectModel.Collection<string>(); }
        private object Activate_60_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>(); }
        private object Activate_61_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ParameterDefViewModel>(); }
        private object Activate_62_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefSettingViewModel>(); }
        private object Activate_63_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ParameterDefSettingViewModel>(); }
        private object Activate_75_CustomDataSetRecord() { return new global::BrilaTro.API.CustomDataSetRecord(); }
        private object Activate_76_SettingsCard() { return new global::CommunityToolkit.WinUI.Controls.SettingsCard(); }
        private object Activate_81_DependencyEditControl() { return new global::BrilaTro.UI.Controls.DependencyEditControl(); }
        private object Activate_84_DepentantValue() { return new global::DorsaFen.DepentantValue(); }
        private object Activate_85_VerificationHeaderControl() { return new global::BrilaTro.UI.Controls.VerificationHeaderControl(); }
        private object Activate_86_FieldInfoRec() { return new global::BrilaTro.UI.Models.FieldInfoRec(); }
        private object Activate_88_FieldInfoHierarchyControl() { return new global::BrilaTro.UI.Controls.FieldInfoHierarchyControl(); }
        private object Activate_90_FieldInfoTooltipControl() { return new global::BrilaTro.UI.Controls.FieldInfoTooltipControl(); }
        private object Activate_92_FieldInfoHierarchy() { return new global::BrilaTro.UI.Models.FieldInfoHierarchy(); }
        private object Activate_93_Hierarchy() { return new global::DorsaFen.Hierarchy<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.Models.FieldInfoRec>(); }
        private object Activate_94_List() { return new global::System.Collections.Generic.List<global::BrilaTro.UI.Models.FieldInfoHierarchy>(); }
        private object Activate_95_Adorner() { return new global::BrilaTro.Controls.Adorner(); }
        private object Activate_99_List() { return new global::System.Collections.Generic.List<global::BrilaTro.UI.Models.BlockInfo>(); }
        private object Activate_100_BlockInfo() { return new global::BrilaTro.UI.Models.BlockInfo(); }
        private object Activate_102_BrilaTroDataGrid() { return new global::BrilaTro.Common.Controls.BrilaTroDataGrid(); }
        private object Activate_103_SfDataGrid() { return new global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid(); }
        private object Activate_104_SfGridBase() { return new global::Syncfusion.UI.Xaml.Grids.SfGridBase(); }
        private object Activate_106_Columns() { return new global::Syncfusion.UI.Xaml.DataGrid.Columns(); }
        private object Activate_107_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>(); }
        private object Activate_108_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>(); }
        private object Activate_111_ColumnBase() { return new global::Syncfusion.UI.Xaml.Grids.ColumnBase<global::Syncfusion.UI.Xaml.Grids.SfGridBase>(); }
        private object Activate_122_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>(); }
        private object Activate_123_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>(); }
        private object Activate_124_FilterPredicate() { return new global::Syncfusion.UI.Xaml.Data.FilterPredicate(); }
        private object Activate_138_ColumnFilterCollection() { return new global::BrilaTro.Core.ColumnFilterCollection(); }
        private object Activate_139_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Core.ColumnFilter>(); }
        private object Activate_140_ColumnFilter() { return new global::BrilaTro.Core.ColumnFilter(); }
        private object Activate_142_GridColumnResizingController() { return new global::Syncfusion.UI.Xaml.DataGrid.GridColumnResizingController(); }
        private object Activate_143_DataGridColumnSizer() { return new global::Syncfusion.UI.Xaml.DataGrid.DataGridColumnSizer(); }
        private object Activate_144_DataGridRowColumnSizer() { return new global::Syncfusion.UI.Xaml.Grids.DataGridRowColumnSizer<global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid>(); }
        private object Activate_149_Disposable() { return new global::Syncfusion.UI.Xaml.Grids.Collections.Disposable(); }
        private object Activate_150_NonFinalizeDisposable() { return new global::Syncfusion.UI.Xaml.Grids.Collections.NonFinalizeDisposable(); }
        private object Activate_152_List() { return new global::System.Collections.Generic.List<global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo>(); }
        private object Activate_158_AutoScroller() { return new global::Syncfusion.UI.Xaml.DataGrid.AutoScroller(); }
        private object Activate_159_SortComparers() { return new global::Syncfusion.UI.Xaml.Data.SortComparers(); }
        private object Activate_160_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.SortComparer>(); }
        private object Activate_161_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.SortComparer>(); }
        private object Activate_162_SortComparer() { return new global::Syncfusion.UI.Xaml.Data.SortComparer(); }
        private object Activate_165_GroupColumnDescriptions() { return new global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions(); }
        private object Activate_166_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>(); }
        private object Activate_167_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>(); }
        private object Activate_168_GroupColumnDescription() { return new global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription(); }
        private object Activate_170_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>(); }
        private object Activate_171_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>(); }
        private object Activate_172_GridSummaryRow() { return new global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow(); }
        private object Activate_174_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>(); }
        private object Activate_175_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>(); }
        private object Activate_179_UnboundRows() { return new global::Syncfusion.UI.Xaml.DataGrid.UnboundRows(); }
        private object Activate_180_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow>(); }
        private object Activate_181_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow>(); }
        private object Activate_182_GridUnboundRow() { return new global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow(); }
        private object Activate_190_DetailsViewDefinition() { return new global::Syncfusion.UI.Xaml.DataGrid.DetailsViewDefinition(); }
        private object Activate_191_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>(); }
        private object Activate_192_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>(); }
        private object Activate_195_DataGridPrintSettings() { return new global::Syncfusion.UI.Xaml.DataGrid.Print.DataGridPrintSettings(); }
        private object Activate_198_GridCellInfo() { return new global::Syncfusion.UI.Xaml.DataGrid.GridCellInfo(); }
        private object Activate_200_StackedHeaderRows() { return new global::Syncfusion.UI.Xaml.Grids.StackedHeaderRows(); }
        private object Activate_201_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow>(); }
        private object Activate_202_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow>(); }
        private object Activate_203_StackedHeaderRow() { return new global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow(); }
        private object Activate_204_StackedColumns() { return new global::Syncfusion.UI.Xaml.Grids.StackedColumns(); }
        private object Activate_205_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.StackedColumn>(); }
        private object Activate_206_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.StackedColumn>(); }
        private object Activate_207_StackedColumn() { return new global::Syncfusion.UI.Xaml.Grids.StackedColumn(); }
        private object Activate_216_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<object>(); }
        private object Activate_217_Collection() { return new global::System.Collections.ObjectModel.Collection<object>(); }
        private object Activate_218_SortColumnDescriptions() { return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescriptions(); }
        private object Activate_219_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>(); }
        private object Activate_220_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>(); }
        private object Activate_221_SortColumnDescription() { return new global::Syncfusion.UI.Xaml.Grids.SortColumnDescription(); }
        private object Activate_225_BrilaTroGridTemplateColumn() { return new global::BrilaTro.Common.Controls.BrilaTroGridTemplateColumn(); }
        private object Activate_226_GridTemplateColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridTemplateColumn(); }
        private object Activate_230_ImageDictionaryControl() { return new global::BrilaTro.UI.Controls.ImageDictionaryControl(); }
        private object Activate_232_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::DorsaFen.KeyValueCheckPair<string, byte[]>>(); }
        private object Activate_233_Collection() { return new global::System.Collections.ObjectModel.Collection<global::DorsaFen.KeyValueCheckPair<string, byte[]>>(); }
        private object Activate_234_KeyValueCheckPair() { return new global::DorsaFen.KeyValueCheckPair<string, byte[]>(); }
        private object Activate_238_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.UI.Controls.ImageKeyValuePair>(); }
        private object Activate_239_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.UI.Controls.ImageKeyValuePair>(); }
        private object Activate_240_ImageKeyValuePair() { return new global::BrilaTro.UI.Controls.ImageKeyValuePair(); }
        private object Activate_242_ParameterNameMappingControl() { return new global::BrilaTro.UI.Controls.ParameterNameMappingControl(); }
        private object Activate_243_AFWebView() { return new global::BrilaTro.Common.Controls.AFWebView(); }
        private object Activate_244_WebView2() { return new global::Microsoft.UI.Xaml.Controls.WebView2(); }
        private object Activate_248_PDFViewer() { return new global::BrilaTro.UI.Controls.PDFViewer(); }
        private object Activate_251_PageInfo() { return new global::BrilaTro.UI.Controls.PageInfo(); }
        private object Activate_252_GridSplitter() { return new global::CommunityToolkit.WinUI.Controls.GridSplitter(); }
        private object Activate_258_CodeEditor() { return new global::Monaco.CodeEditor(); }
        private object Activate_264_IModelDecorationOptions() { return new global::Monaco.Editor.IModelDecorationOptions(); }
        private object Activate_269_IRelatedInformation() { return new global::Monaco.Editor.IRelatedInformation(); }
        private object Activate_271_Uri() { return new global::Monaco.Uri(); }
        private object Activate_275_RichTextEditor() { return new global::BrilaTro.UI.Controls.RichTextEditor(); }
        private object Activate_276_TransformerThumb() { return new global::BrilaTro.UI.Controls.TransformerThumb(); }
        private object Activate_277_BaseVerificationControl() { return new global::BrilaTro.UI.Controls.BaseVerificationControl(); }
        private object Activate_285_VerificationColumnControl() { return new global::BrilaTro.UI.Controls.VerificationColumnControl(); }
        private object Activate_287_VerificationControl() { return new global::BrilaTro.UI.Controls.VerificationControl(); }
        private object Activate_288_Expander() { return new global::BrilaTro.Helpers.Controls.Expander(); }
        private object Activate_290_ExpanderTemplateSettings() { return new global::BrilaTro.Helpers.Controls.ExpanderTemplateSettings(); }
        private object Activate_291_VerificationGroupControl() { return new global::BrilaTro.UI.Controls.VerificationGroupControl(); }
        private object Activate_292_VerificationTableControl() { return new global::BrilaTro.UI.Controls.VerificationTableControl(); }
        private object Activate_294_NavigationRootPageX() { return new NavigationRootPageX(); }
        private object Activate_299_MainViewModel() { return new global::BrilaTro.UI.ViewModels.MainViewModel(); }
        private object Activate_300_BaseViewModel() { return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        private object Activate_301_CoreViewModel() { return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        private object Activate_302_NavigationRootView() { return new NavigationRootView(); }
        private object Activate_303_NavigationRootViewX() { return new NavigationRootViewX(); }
        private object Activate_304_BaseContentView() { return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.MainViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        private object Activate_305_CoreContentView() { return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.MainViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        private object Activate_306_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView(); }
        private object Activate_307_PageHeader() { return new global::BrilaTro.UI.Views.PageHeader(); }
        private object Activate_310_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>(); }
        private object Activate_311_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Core.Views.CoreBladeItem>(); }
        private object Activate_312_CoreBladeItem() { return new global::BrilaTro.Core.Views.CoreBladeItem(); }
        private object Activate_313_BladeItem() { return new global::BrilaTro.Helpers.Controls.BladeItem(); }
        private object Activate_314_NavigationRootPage() { return new NavigationRootPage(); }
        private object Activate_325_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings(); }
        private object Activate_326_InAppNotification() { return new global::BrilaTro.Helpers.Controls.InAppNotification(); }
        private object Activate_328_UserSessionControl() { return new global::BrilaTro.Common.Controls.UserSessionControl(); }
        private object Activate_331_UserSession() { return new global::BrilaTro.Common.Models.UserSession(); }
        private object Activate_332_UserViewModel() { return new global::BrilaTro.API.UserViewModel(); }
        private object Activate_334_FaSolidIcon() { return new global::BrilaTro.Helpers.Controls.FaSolidIcon(); }
        private object Activate_337_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem(); }
        private object Activate_339_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge(); }
        private object Activate_340_NavigationViewItemHeader() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItemHeader(); }
        private object Activate_341_NavigationViewItemSeparator() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItemSeparator(); }
        private object Activate_342_BadgeView() { return new global::BrilaTro.Helpers.Controls.BadgeView(); }
        private object Activate_345_WrapPanel() { return new global::CommunityToolkit.WinUI.Controls.WrapPanel(); }
        private object Activate_349_TabView() { return new global::Microsoft.UI.Xaml.Controls.TabView(); }
        private object Activate_353_AFWindow() { return new global::BrilaTro.Common.Controls.AFWindow(); }
        private object Activate_354_WindowEx() { return new global::WinUIEx.WindowEx(); }
        private object Activate_362_Splashscreen() { return new Splashscreen(); }
        private object Activate_364_CancelButton() { return new global::BrilaTro.Helpers.Controls.CancelButton(); }
        private object Activate_366_AcceptButton() { return new global::BrilaTro.Helpers.Controls.AcceptButton(); }
        private object Activate_368_EmptyObjectToObjectConverter() { return new global::CommunityToolkit.WinUI.Converters.EmptyObjectToObjectConverter(); }
        private object Activate_369_BoolNegationConverter() { return new global::CommunityToolkit.WinUI.Converters.BoolNegationConverter(); }
        private object Activate_370_ActionTypeEnabledConverter() { return new global::BrilaTro.UI.Converters.ActionTypeEnabledConverter(); }
        private object Activate_371_ActionTypeVisibilityConverter() { return new global::BrilaTro.UI.Converters.ActionTypeVisibilityConverter(); }
        private object Activate_372_VerificationVisibilityConverter() { return new global::BrilaTro.UI.Converters.VerificationVisibilityConverter(); }
        private object Activate_373_VerificationVisibleConverter() { return new global::BrilaTro.UI.Converters.VerificationVisibleConverter(); }
        private object Activate_374_VerificationHeaderConverter() { return new global::BrilaTro.UI.Converters.VerificationHeaderConverter(); }
        private object Activate_375_TrainingColorConverter() { return new global::BrilaTro.UI.Converters.TrainingColorConverter(); }
        private object Activate_376_TrainingBrushConverter() { return new global::BrilaTro.UI.Converters.TrainingBrushConverter(); }
        private object Activate_377_FieldInfoStrokeDashArrayConverter() { return new global::BrilaTro.UI.Converters.FieldInfoStrokeDashArrayConverter(); }
        private object Activate_378_FieldInfoStrokeThicknessConverter() { return new global::BrilaTro.UI.Converters.FieldInfoStrokeThicknessConverter(); }
        private object Activate_379_FieldInfoBackGroundBrushConverter() { return new global::BrilaTro.UI.Converters.FieldInfoBackGroundBrushConverter(); }
        private object Activate_380_FieldInfoBorderBrushConverter() { return new global::BrilaTro.UI.Converters.FieldInfoBorderBrushConverter(); }
        private object Activate_381_FieldInfoBorderThicknessConverter() { return new global::BrilaTro.UI.Converters.FieldInfoBorderThicknessConverter(); }
        private object Activate_382_FieldInfoConfidenceBrushConverter() { return new global::BrilaTro.UI.Converters.FieldInfoConfidenceBrushConverter(); }
        private object Activate_383_FieldInfoLayoutVisibilityConverter() { return new global::BrilaTro.UI.Converters.FieldInfoLayoutVisibilityConverter(); }
        private object Activate_384_FieldInfoConfidenceDisplayConverter() { return new global::BrilaTro.UI.Converters.FieldInfoConfidenceDisplayConverter(); }
        private object Activate_385_UserHasGroupRoleConverter() { return new global::BrilaTro.UI.Converters.UserHasGroupRoleConverter(); }
        private object Activate_386_UserHasGroupRoleVisibilityConverter() { return new global::BrilaTro.UI.Converters.UserHasGroupRoleVisibilityConverter(); }
        private object Activate_387_TeachingTipKeyConverter() { return new global::BrilaTro.UI.Converters.TeachingTipKeyConverter(); }
        private object Activate_388_TeachingTipNameConverter() { return new global::BrilaTro.UI.Converters.TeachingTipNameConverter(); }
        private object Activate_389_TableParameterIsDeletedConverter() { return new global::BrilaTro.UI.Converters.TableParameterIsDeletedConverter(); }
        private object Activate_390_TableParameterIsDeletedVisibilityConverter() { return new global::BrilaTro.UI.Converters.TableParameterIsDeletedVisibilityConverter(); }
        private object Activate_391_IsKeyModifierConverter() { return new global::BrilaTro.UI.Converters.IsKeyModifierConverter(); }
        private object Activate_392_IsKeyModifierSolidBrushConverter() { return new global::BrilaTro.UI.Converters.IsKeyModifierSolidBrushConverter(); }
        private object Activate_393_IsKeyModifierVisibilityConverter() { return new global::BrilaTro.UI.Converters.IsKeyModifierVisibilityConverter(); }
        private object Activate_394_FieldContainsVerificationStatusConverter() { return new global::BrilaTro.UI.Converters.FieldContainsVerificationStatusConverter(); }
        private object Activate_395_FieldContainsVerificationStatusVisibilityConverter() { return new global::BrilaTro.UI.Converters.FieldContainsVerificationStatusVisibilityConverter(); }
        private object Activate_396_ParameterNameDescriptionConverter() { return new global::BrilaTro.UI.Converters.ParameterNameDescriptionConverter(); }
        private object Activate_397_ParameterNameDescriptionVisibilityConverter() { return new global::BrilaTro.UI.Converters.ParameterNameDescriptionVisibilityConverter(); }
        private object Activate_398_EnumDataIcon() { return new global::BrilaTro.Common.Controls.EnumDataIcon(); }
        private object Activate_399_FaRegularIcon() { return new global::BrilaTro.Helpers.Controls.FaRegularIcon(); }
        private object Activate_400_EnumDataViewModel() { return new global::BrilaTro.API.EnumDataViewModel(); }
        private object Activate_402_DropShadowContainer() { return new global::BrilaTro.Common.Controls.DropShadowContainer(); }
        private object Activate_403_KanbanCardItem() { return new global::BrilaTro.UI.Controls.KanbanCardItem(); }
        private object Activate_404_KanbanColumn() { return new global::BrilaTro.UI.Controls.KanbanColumn(); }
        private object Activate_405_TokenizingTextBoxItem() { return new global::CommunityToolkit.WinUI.Controls.TokenizingTextBoxItem(); }
        private object Activate_407_CategoriesDisplayControl() { return new global::BrilaTro.Common.Controls.CategoriesDisplayControl(); }
        private object Activate_408_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel>(); }
        private object Activate_409_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ClassesViewModel>(); }
        private object Activate_410_DocumentViewModel() { return new global::BrilaTro.API.DocumentViewModel(); }
        private object Activate_411_NumberBox() { return new global::Microsoft.UI.Xaml.Controls.NumberBox(); }
        private object Activate_417_AdminDataTypePageX() { return new global::BrilaTro.UI.Views.AdminDataTypePageX(); }
        private object Activate_418_GenericPage() { return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.AdminDataTypeView, global::BrilaTro.UI.ViewModels.AdminDataTypeViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        private object Activate_419_AdminDataTypeViewModel() { return new global::BrilaTro.UI.ViewModels.AdminDataTypeViewModel(); }
        private object Activate_420_BaseDataViewModel() { return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.DataTypeViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        private object Activate_421_BaseSelectedViewModel() { return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.DataTypeViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        private object Activate_422_AdminDataTypeView() { return new global::BrilaTro.UI.Views.AdminDataTypeView(); }
        private object Activate_423_AdminDataTypeViewX() { return new global::BrilaTro.UI.Views.AdminDataTypeViewX(); }
        private object Activate_424_BaseContentView() { return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.AdminDataTypeViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        private object Activate_425_CoreContentView() { return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminDataTypeViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>(); }
        private object Activate_426_AdminDataTypePage() { return new global::BrilaTro.UI.Views.AdminDataTypePage(); }
        private object Activate_427_DataTypeViewModelSearchControl() { return new global::BrilaTro.Common.Controls.DataTypeViewModelSearchControl(); }
        private object Activate_428_SearchControl() { return new global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.DataTypeViewModel>(); }
        private object Activate_431_List() { return new global::System.Collections.Generic.List<string>(); }
        private object Activate_434_SearchResult() { return new global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.DataTypeViewModel>(); }
        private object Activate_435_DataTypeViewModel() { return new global::BrilaTro.API.DataTypeViewModel(); }
        private object Activate_436_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.SearchResultItem>(); }
        private object Activate_437_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.Controls.SearchResultItem>(); }
        private object Activate_439_List() { return new global::System.Collections.Generic.List<object>(); }
        private object Activate_440_BrilaTroGridTextColumn() { return new global::BrilaTro.Common.Controls.BrilaTroGridTextColumn(); }
        private object Activate_441_GridTextColumn() { return new global::Syncfusion.UI.Xaml.DataGrid.GridTextColumn(); }
        private object Activate_442_GridRowChangesColumn() { return new global::BrilaTro.Common.Controls.GridRowChangesColumn(); }
        private object Activate_443_DataTypeCategoryFlagsControl() { return new global::BrilaTro.Common.Views.DataTypeCategoryFlagsControl(); }
        private object Activate_444_EnumFlagsControl() { return new global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.DataTypeCategory>(); }
        private object Activate_446_List() { return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.DataTypeCategory, string>>(); }
        private object Activate_447_KeyValueCheckPair() { return new global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.DataTypeCategory, string>(); }
        private object Activate_449_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeCategory>(); }
        private object Activate_450_Collection() { return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.DataTypeCategory>(); }
        private object Activate_451_XamlTeachingButton() { return new global::BrilaTro.Common.Controls.XamlTeachingButton(); }
        private object Activate_452_TeachingTipData() { return new global::BrilaTro.Core.TeachingTipData(); }
        private object Activate_453_AdminEnumDataPageX() { return new global::BrilaTro.UI.Views.AdminEnumDataPageX(); }
    }
}
