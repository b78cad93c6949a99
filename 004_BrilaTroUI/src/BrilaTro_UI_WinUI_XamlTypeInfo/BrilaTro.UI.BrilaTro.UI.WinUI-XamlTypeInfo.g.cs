namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider 
    {
        private void StaticInitializer_750_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }
        private void StaticInitializer_751_DocumentsView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsView).TypeHandle);
        }
        private void StaticInitializer_752_DocumentsViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsViewX).TypeHandle);
        }
        private void StaticInitializer_753_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<object,global::Microsoft.UI.Xaml.RoutedEventArgs>).TypeHandle);
        }
        private void StaticInitializer_754_DocumentsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsPage).TypeHandle);
        }
        private void StaticInitializer_755_DocumentsPagesControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsPagesControl).TypeHandle);
        }
        private void StaticInitializer_756_DocumentsSummaryTileControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsSummaryTileControl).TypeHandle);
        }
        private void StaticInitializer_757_DocumentsSummaryControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsSummaryControl).TypeHandle);
        }
        private void StaticInitializer_758_AIButton()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.AIButton).TypeHandle);
        }
        private void StaticInitializer_759_CommonDocumentViewModelSearchControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.CommonDocumentViewModelSearchControl).TypeHandle);
        }
        private void StaticInitializer_760_SearchControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.Common.ViewModels.DocumentViewModel>).TypeHandle);
        }
        private void StaticInitializer_761_IEnumerable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IEnumerable<global::BrilaTro.Common.ViewModels.DocumentViewModel>).TypeHandle);
        }
        private void StaticInitializer_762_ICollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.Common.ViewModels.DocumentViewModel>>).TypeHandle);
        }
        private void StaticInitializer_763_SearchResult()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.Common.ViewModels.DocumentViewModel>).TypeHandle);
        }
        private void StaticInitializer_764_DocumentViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.DocumentViewModel).TypeHandle);
        }
        private void StaticInitializer_765_ClassToStringConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Converters.ClassToStringConverter).TypeHandle);
        }
        private void StaticInitializer_766_ClassConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Converters.ClassConverter).TypeHandle);
        }
        private void StaticInitializer_767_DocumentTreeNodeTooltipControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.DocumentTreeNodeTooltipControl).TypeHandle);
        }
        private void StaticInitializer_768_DocumentTreeNode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.DocumentTreeNode).TypeHandle);
        }
        private void StaticInitializer_769_DocumentHierarchyNode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Controls.DocumentHierarchyNode).TypeHandle);
        }
        private void StaticInitializer_770_IRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand<global::BrilaTro.API.DocumentTreeNode>).TypeHandle);
        }
        private void StaticInitializer_771_IRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand<global::BrilaTro.API.DocumentViewModel>).TypeHandle);
        }
        private void StaticInitializer_772_AutoSizeCanvas()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.AutoSizeCanvas).TypeHandle);
        }
        private void StaticInitializer_774_DocumentHierarchyNodeContainer()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Controls.DocumentHierarchyNodeContainer).TypeHandle);
        }
        private void StaticInitializer_775_FlowNodeType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::FlowNodeType).TypeHandle);
        }
        private void StaticInitializer_776_ICollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentTreeNode>).TypeHandle);
        }
        private void StaticInitializer_777_DocumentNodeType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.DocumentNodeType).TypeHandle);
        }
        private void StaticInitializer_778_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::BrilaTro.API.DocumentDataType>).TypeHandle);
        }
        private void StaticInitializer_779_DocumentDataType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.DocumentDataType).TypeHandle);
        }
        private void StaticInitializer_780_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DocumentTreeNode>).TypeHandle);
        }
        private void StaticInitializer_781_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.DocumentTreeNode>).TypeHandle);
        }
        private void StaticInitializer_782_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::System.Guid>).TypeHandle);
        }
        private void StaticInitializer_783_Guid()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Guid).TypeHandle);
        }
        private void StaticInitializer_784_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DocumentParameterViewModel>).TypeHandle);
        }
        private void StaticInitializer_785_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.DocumentParameterViewModel>).TypeHandle);
        }
        private void StaticInitializer_786_DocumentParameterViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.DocumentParameterViewModel).TypeHandle);
        }
        private void StaticInitializer_787_VerificationViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.VerificationViewModel).TypeHandle);
        }
        private void StaticInitializer_788_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.VerificationViewModel>).TypeHandle);
        }
        private void StaticInitializer_789_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.VerificationViewModel>).TypeHandle);
        }
        private void StaticInitializer_790_VerificationType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.VerificationType).TypeHandle);
        }
        private void StaticInitializer_791_VerificationStatus()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.VerificationStatus).TypeHandle);
        }
        private void StaticInitializer_792_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DocumentDataViewModel>).TypeHandle);
        }
        private void StaticInitializer_793_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.DocumentDataViewModel>).TypeHandle);
        }
        private void StaticInitializer_794_DocumentDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.DocumentDataViewModel).TypeHandle);
        }
        private void StaticInitializer_795_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<double>).TypeHandle);
        }
        private void StaticInitializer_796_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DocumentViewModel>).TypeHandle);
        }
        private void StaticInitializer_797_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.DocumentViewModel>).TypeHandle);
        }
        private void StaticInitializer_798_DocumentsHierarchyFlowPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsHierarchyFlowPageX).TypeHandle);
        }
        private void StaticInitializer_799_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyFlowView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }
        private void StaticInitializer_800_DocumentsHierarchyFlowView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsHierarchyFlowView).TypeHandle);
        }
        private void StaticInitializer_801_DocumentsHierarchyFlowViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsHierarchyFlowViewX).TypeHandle);
        }
        private void StaticInitializer_802_DocumentsHierarchyFlowPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsHierarchyFlowPage).TypeHandle);
        }
        private void StaticInitializer_803_DocumentsHierarchyPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsHierarchyPageX).TypeHandle);
        }
        private void StaticInitializer_804_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }
        private void StaticInitializer_805_DocumentsHierarchyView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsHierarchyView).TypeHandle);
        }
        private void StaticInitializer_806_DocumentsHierarchyViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsHierarchyViewX).TypeHandle);
        }
        private void StaticInitializer_807_DocumentsHierarchyPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsHierarchyPage).TypeHandle);
        }
        private void StaticInitializer_808_BrilaTroTreeGrid()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BrilaTroTreeGrid).TypeHandle);
        }
        private void StaticInitializer_809_SfTreeGrid()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid).TypeHandle);
        }
        private void StaticInitializer_810_AutoExpandMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.AutoExpandMode).TypeHandle);
        }
        private void StaticInitializer_811_TreeGridColumns()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumns).TypeHandle);
        }
        private void StaticInitializer_812_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn>).TypeHandle);
        }
        private void StaticInitializer_813_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn>).TypeHandle);
        }
        private void StaticInitializer_814_TreeGridColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn).TypeHandle);
        }
        private void StaticInitializer_815_TreeGridView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridView).TypeHandle);
        }
        private void StaticInitializer_816_TreeGridColumnDragDropController()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumnDragDropController).TypeHandle);
        }
        private void StaticInitializer_817_TreeGridColumnResizingController()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumnResizingController).TypeHandle);
        }
        private void StaticInitializer_818_TreeGridColumnSizer()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumnSizer).TypeHandle);
        }
        private void StaticInitializer_819_DataGridRowColumnSizer()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.DataGridRowColumnSizer<global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid>).TypeHandle);
        }
        private void StaticInitializer_820_TreeGridCellRendererCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.Renderers.TreeGridCellRendererCollection).TypeHandle);
        }
        private void StaticInitializer_821_TreeGridAutoScroller()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridAutoScroller).TypeHandle);
        }
        private void StaticInitializer_822_TreeGridBaseSelectionController()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridBaseSelectionController).TypeHandle);
        }
        private void StaticInitializer_823_LiveNodeUpdateMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.LiveNodeUpdateMode).TypeHandle);
        }
        private void StaticInitializer_824_SelfRelationUpdateModes()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.SelfRelationUpdateModes).TypeHandle);
        }
        private void StaticInitializer_825_CheckBoxSelectionMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.CheckBoxSelectionMode).TypeHandle);
        }
        private void StaticInitializer_826_RecursiveCheckingMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.RecursiveCheckingMode).TypeHandle);
        }
        private void StaticInitializer_827_RowIndentMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.RowIndentMode).TypeHandle);
        }
        private void StaticInitializer_828_FilterLevel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.FilterLevel).TypeHandle);
        }
        private void StaticInitializer_829_TreeGridClipboardController()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridClipboardController).TypeHandle);
        }
        private void StaticInitializer_830_BrilaTroTreeGridTemplateColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BrilaTroTreeGridTemplateColumn).TypeHandle);
        }
        private void StaticInitializer_831_TreeGridTemplateColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTemplateColumn).TypeHandle);
        }
        private void StaticInitializer_832_TreeGridTextColumnBase()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumnBase).TypeHandle);
        }
        private void StaticInitializer_833_BrilaTroTreeGridTextColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BrilaTroTreeGridTextColumn).TypeHandle);
        }
        private void StaticInitializer_834_TreeGridTextColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridTextColumn).TypeHandle);
        }
        private void StaticInitializer_835_DocumentsParamsPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsParamsPageX).TypeHandle);
        }
        private void StaticInitializer_836_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsParamsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>).TypeHandle);
        }
        private void StaticInitializer_837_DocumentsParamsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel).TypeHandle);
        }
        private void StaticInitializer_838_BasePersistenceDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.DocumentParameterViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>).TypeHandle);
        }
        private void StaticInitializer_839_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.DocumentParameterViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>).TypeHandle);
        }
        private void StaticInitializer_840_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.DocumentParameterViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>).TypeHandle);
        }
        private void StaticInitializer_841_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>).TypeHandle);
        }
        private void StaticInitializer_842_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>).TypeHandle);
        }
        private void StaticInitializer_843_DocumentsParamsView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsParamsView).TypeHandle);
        }
        private void StaticInitializer_844_DocumentsParamsViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsParamsViewX).TypeHandle);
        }
        private void StaticInitializer_845_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>).TypeHandle);
        }
        private void StaticInitializer_846_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>).TypeHandle);
        }
        private void StaticInitializer_847_DocumentsParamsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsParamsPage).TypeHandle);
        }
        private void StaticInitializer_848_BrilaTroTreeGridNumericColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BrilaTroTreeGridNumericColumn).TypeHandle);
        }
        private void StaticInitializer_849_TreeGridNumericColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.TreeGrid.TreeGridNumericColumn).TypeHandle);
        }
        private void StaticInitializer_850_ProgressRing()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.ProgressRing).TypeHandle);
        }
        private void StaticInitializer_851_ProgressRing()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressRing).TypeHandle);
        }
        private void StaticInitializer_852_ProgressRingTemplateSettings()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings).TypeHandle);
        }
        private void StaticInitializer_853_FieldInfoHierarchySearchControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Controls.FieldInfoHierarchySearchControl).TypeHandle);
        }
        private void StaticInitializer_854_SearchControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.UI.Models.FieldInfoHierarchy>).TypeHandle);
        }
        private void StaticInitializer_855_IEnumerable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IEnumerable<global::BrilaTro.UI.Models.FieldInfoHierarchy>).TypeHandle);
        }
        private void StaticInitializer_856_ICollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy>>).TypeHandle);
        }
        private void StaticInitializer_857_SearchResult()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy>).TypeHandle);
        }
        private void StaticInitializer_858_DocumentsResultsControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsResultsControl).TypeHandle);
        }
        private void StaticInitializer_859_DocumentsResultsControlX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsResultsControlX).TypeHandle);
        }
        private void StaticInitializer_860_IRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand<global::BrilaTro.UI.Models.FieldInfoHierarchy>).TypeHandle);
        }
        private void StaticInitializer_861_DocumentsResultsBladeItemControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsResultsBladeItemControl).TypeHandle);
        }
        private void StaticInitializer_862_DocumentsResultsPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsResultsPageX).TypeHandle);
        }
        private void StaticInitializer_863_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsResultsView, global::BrilaTro.UI.ViewModels.DocumentsParamsViewModel, global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>).TypeHandle);
        }
        private void StaticInitializer_864_DocumentsResultsView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsResultsView).TypeHandle);
        }
        private void StaticInitializer_865_DocumentsResultsViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsResultsViewX).TypeHandle);
        }
        private void StaticInitializer_866_RelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.RelayCommand<global::BrilaTro.UI.Models.FieldInfoHierarchy>).TypeHandle);
        }
        private void StaticInitializer_867_DocumentsResultsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsResultsPage).TypeHandle);
        }
        private void StaticInitializer_868_BladeView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.BladeView).TypeHandle);
        }
        private void StaticInitializer_869_IList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::BrilaTro.Helpers.Controls.BladeItem>).TypeHandle);
        }
        private void StaticInitializer_870_BladeMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.BladeMode).TypeHandle);
        }
        private void StaticInitializer_871_ExportPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ExportPageX).TypeHandle);
        }
    }
}
