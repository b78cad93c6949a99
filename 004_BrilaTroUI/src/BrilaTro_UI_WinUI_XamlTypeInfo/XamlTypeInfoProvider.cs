/*
 * Forces the type initializers (static constructors and static field initializers) of a fixed set
 * of types to run. The set spans application controls and models, command types, grid-library
 * types, collection instantiations and a few framework types. Each private method handles one
 * closed type by passing its handle to RuntimeHelpers.RunClassConstructor, and no method reads or
 * writes shared state. The runtime runs a given type initializer at most once, so calling any of
 * these methods again, or after the type has already been touched elsewhere, does nothing further.
 * Because every closed generic instantiation has its own initializer, each instantiation gets its
 * own method.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        /// Static Constructor
        private void StaticInitializer_80_ContentAlignment()
        {
            // Once this returns, any static fields that ContentAlignment initialises are set; if
            // the type has no static constructor or static initializers, the call returns without
            // running code for it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.Controls.ContentAlignment).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_81_DependencyEditControl()
        {
            // Running the control's initializer creates its static fields, such as any
            // dependency-property identifiers it declares, before markup looks them up; if that
            // initializer throws, the exception surfaces here wrapped in
            // TypeInitializationException.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Controls.DependencyEditControl).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_82_AsyncRelayCommand()
        {
            // This is the non-generic AsyncRelayCommand; its initializer is separate from those of
            // the AsyncRelayCommand<T> instantiations handled by StaticInitializer_87 and
            // StaticInitializer_89, so running one leaves the others untouched.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_83_RelayCommand()
        {
            // The non-generic RelayCommand is handled alone here; no generic RelayCommand<T>
            // instantiation appears among these methods.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.RelayCommand).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_84_DepentantValue()
        {
            // DepentantValue comes from the DorsaFen namespace rather than the application's own
            // namespaces, and its initializer runs independently of every other type listed here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DorsaFen.DepentantValue).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_85_VerificationHeaderControl()
        {
            // A repeat call after the first run is a no-op, so the order in which these
            // initializer methods are invoked does not change how often this control's static
            // setup executes.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Controls.VerificationHeaderControl).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_86_FieldInfoRec()
        {
            // FieldInfoRec also appears as a type argument in later entries, but running those
            // generic types does not run this initializer, which is why the record type is listed
            // on its own.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Models.FieldInfoRec).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_87_AsyncRelayCommand()
        {
            // The type argument is a value tuple pairing a FieldInfoRec with a string, so this
            // instantiation is a different type from AsyncRelayCommand<FieldInfoRec> in
            // StaticInitializer_89_AsyncRelayCommand and has its own initializer.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::System.ValueTuple<global::BrilaTro.UI.Models.FieldInfoRec, string>>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_88_FieldInfoHierarchyControl()
        {
            // Static fields of this control exist once this returns; an exception thrown by its
            // initializer makes later uses of the type fail with TypeInitializationException as
            // well.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Controls.FieldInfoHierarchyControl).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_89_AsyncRelayCommand()
        {
            // Example of per-instantiation initializers: after this call the
            // AsyncRelayCommand<FieldInfoRec> statics are ready, while
            // AsyncRelayCommand<(FieldInfoRec, string)> still depends on its own method having
            // run.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.UI.Models.FieldInfoRec>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_90_FieldInfoTooltipControl()
        {
            // The tooltip control's static initialisation runs here, independently of the other
            // FieldInfo controls listed nearby.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Controls.FieldInfoTooltipControl).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_92_FieldInfoHierarchy()
        {
            // FieldInfoHierarchy is used below both as a type argument of Hierarchy and as the
            // element type of a List, and neither of those calls triggers this type's own
            // initializer.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Models.FieldInfoHierarchy).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_93_Hierarchy()
        {
            // Running a closed generic type's initializer does not run the initializers of its
            // type arguments, so FieldInfoHierarchy and FieldInfoRec still rely on their own
            // methods.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DorsaFen.Hierarchy<global::BrilaTro.UI.Models.FieldInfoHierarchy, global::BrilaTro.UI.Models.FieldInfoRec>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_94_List()
        {
            // List<FieldInfoHierarchy> is a distinct closed type from List<BlockInfo> in
            // StaticInitializer_99_List, so each one gets its own call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<global::BrilaTro.UI.Models.FieldInfoHierarchy>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_95_Adorner()
        {
            // The Adorner type lives in BrilaTro.Controls, not BrilaTro.UI.Controls, and is
            // initialised separately from AdornerPanel.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Controls.Adorner).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_96_AdornerPanel()
        {
            // AdornerPanel's static setup runs here; it does not depend on whether Adorner's
            // initializer has already run.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Controls.AdornerPanel).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_99_List()
        {
            // The list instantiation comes before its element type, and either order works,
            // because neither initializer triggers the other.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<global::BrilaTro.UI.Models.BlockInfo>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_100_BlockInfo()
        {
            // BlockInfo's initializer runs only on the first call; any later call, including one
            // made indirectly through other code that touched the type, returns immediately.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Models.BlockInfo).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_101_BasicPoly()
        {
            // BasicPoly is from BrilaTro.Common; calling this makes sure its static fields exist
            // before anything else reads them.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.BasicPoly).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_102_BrilaTroDataGrid()
        {
            // A type's initializer does not run the initializers of its base classes, so any base
            // type whose static members must be ready has to be run separately, as the library
            // grid types that follow are.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BrilaTroDataGrid).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_103_SfDataGrid()
        {
            // The library grid is initialised separately from the derived BrilaTroDataGrid above,
            // for the same reason.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_104_SfGridBase()
        {
            // SfGridBase is from the Grids namespace rather than DataGrid; its static members are
            // prepared independently of SfDataGrid's.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.SfGridBase).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_105_AddNewRowPosition()
        {
            // AddNewRowPosition is covered even if it declares no static constructor, in which
            // case the call simply returns.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.AddNewRowPosition).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_106_Columns()
        {
            // Columns is initialised separately from the ObservableCollection<GridColumn> and
            // Collection<GridColumn> instantiations that follow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.Columns).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_107_ObservableCollection()
        {
            // ObservableCollection<T> derives from Collection<T>, and derived initializers do not
            // run base ones, so Collection<GridColumn> gets its own method next.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_108_Collection()
        {
            // This is the base collection instantiation for the ObservableCollection<GridColumn>
            // above.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_109_GridColumn()
        {
            // The element type GridColumn is run on its own, because initialising the collections
            // of it does not touch its statics.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridColumn).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_110_GridColumnBase()
        {
            // GridColumnBase sits in the Grids namespace and is handled separately from
            // GridColumn.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.GridColumnBase).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_111_ColumnBase()
        {
            // ColumnBase is closed over SfGridBase; another closed form of ColumnBase would be a
            // different type needing its own call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.ColumnBase<global::Syncfusion.UI.Xaml.Grids.SfGridBase>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_113_Type()
        {
            // System.Type is a framework type; the runtime normally initialises it long before
            // this point, so this call usually finds it done and returns.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Type).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_114_MemberInfo()
        {
            // Type derives from MemberInfo, and since base initializers are not triggered by
            // derived ones, MemberInfo is listed on its own.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Reflection.MemberInfo).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_116_ColumnWidthMode()
        {
            // ColumnWidthMode's static state, if it has any, is ready after this returns.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_118_FilterRowCondition()
        {
            // FilterRowCondition is handled by its own method like every other listed type; the
            // call has no effect beyond that type.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.FilterRowCondition).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_120_DataReflectionMode()
        {
            // DataReflectionMode comes from the Data namespace, not Grids or DataGrid, which are
            // the other two grid-library namespaces seen here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.DataReflectionMode).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_121_FilteredFrom()
        {
            // FilteredFrom runs independently of the filter-predicate types that follow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.FilteredFrom).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_122_ObservableCollection()
        {
            // ObservableCollection<FilterPredicate> and ObservableCollection<GridColumn> are
            // separate closed types; running one leaves the other untouched.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_123_Collection()
        {
            // This is the Collection<FilterPredicate> base instantiation for the collection above,
            // run explicitly for the same base-class reason.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_124_FilterPredicate()
        {
            // FilterPredicate itself, the element type of the two collections above, is
            // initialised here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.FilterPredicate).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_125_FilterType()
        {
            // FilterType is used with the predicate types; its initializer, if any, runs only
            // once.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.FilterType).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_126_PredicateType()
        {
            // PredicateType is another Data-namespace type and gets a separate call of its own.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.PredicateType).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_127_FilterBehavior()
        {
            // FilterBehavior is likewise handled by its own method.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.FilterBehavior).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_128_ColumnFilter()
        {
            // This is the library's ColumnFilter type, distinct from BrilaTro.Core.ColumnFilter
            // below despite the shared name.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.ColumnFilter).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_129_GridValidationMode()
        {
            // GridValidationMode's initializer runs here, or nothing happens if it has none.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.GridValidationMode).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_131_Thickness()
        {
            // Thickness is a WinUI value type; running a struct's class constructor follows the
            // same at-most-once rule as for classes.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Thickness).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_138_ColumnFilterCollection()
        {
            // ColumnFilterCollection is the application's own BrilaTro.Core type, initialised
            // apart from the library filter types above.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ColumnFilterCollection).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_139_Collection()
        {
            // The type argument here is BrilaTro.Core.ColumnFilter, not the Syncfusion type with
            // the same short name.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.Core.ColumnFilter>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_140_ColumnFilter()
        {
            // BrilaTro.Core.ColumnFilter is initialised here separately from the
            // Collection<BrilaTro.Core.ColumnFilter> instantiation in the previous method.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ColumnFilter).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_141_RowGenerator()
        {
            // RowGenerator's static setup is forced before any grid instance could depend on it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.RowGenerator).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_142_GridColumnResizingController()
        {
            // GridColumnResizingController is handled on its own; no other entry's initializer
            // triggers it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridColumnResizingController).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_143_DataGridColumnSizer()
        {
            // DataGridColumnSizer is a separate type from the generic
            // DataGridRowColumnSizer<SfDataGrid> handled next.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.DataGridColumnSizer).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_144_DataGridRowColumnSizer()
        {
            // The generic sizer is closed over SfDataGrid, and its initializer does not run
            // SfDataGrid's, which has its own method.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.DataGridRowColumnSizer<global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_145_ICollectionViewAdv()
        {
            // ICollectionViewAdv is an interface; if it declares no static initializer, the call
            // returns without running any code.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.ICollectionViewAdv).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_146_DataGridColumnDragDropController()
        {
            // DataGridColumnDragDropController's statics are ready once this returns.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.DataGridColumnDragDropController).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_147_LostFocusBehavior()
        {
            // LostFocusBehavior is listed individually and run exactly like the other single
            // types.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.LostFocusBehavior).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_148_GridCellRendererCollection()
        {
            // GridCellRendererCollection lives in the DataGrid.Renderers namespace; its
            // initializer runs only on the first call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.Renderers.GridCellRendererCollection).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_149_Disposable()
        {
            // Disposable from Grids.Collections is run separately from NonFinalizeDisposable,
            // because neither triggers the other.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.Collections.Disposable).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_150_NonFinalizeDisposable()
        {
            // NonFinalizeDisposable's static setup runs here regardless of whether Disposable's
            // already has.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.Collections.NonFinalizeDisposable).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_151_CoveredCellInfoCollection()
        {
            // CoveredCellInfoCollection is handled apart from the List<CoveredCellInfo> and
            // CoveredCellInfo entries that follow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.CoveredCellInfoCollection).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_152_List()
        {
            // List<CoveredCellInfo> is one more closed List instantiation with its own
            // initializer, distinct from the earlier List entries.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_153_CoveredCellInfo()
        {
            // The element type CoveredCellInfo is run on its own, because the list's initializer
            // does not reach it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_154_RowColumnIndex()
        {
            // RowColumnIndex from Grids.ScrollAxis is covered here; if the type has no
            // initializer, the call has no effect.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.ScrollAxis.RowColumnIndex).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_155_IGridSelectionController()
        {
            // IGridSelectionController is an interface; the call only runs code if the interface
            // declares static initialisation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IGridSelectionController).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_156_NotificationSubscriptionMode()
        {
            // NotificationSubscriptionMode is handled by its own call like the other
            // Data-namespace types.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.NotificationSubscriptionMode).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_157_SerializationController()
        {
            // SerializationController sits in the DataGrid.Serialization namespace, and its static
            // setup runs once.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.Serialization.SerializationController).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_158_AutoScroller()
        {
            // AutoScroller's initializer is forced here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.AutoScroller).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_159_SortComparers()
        {
            // SortComparers is separate from the ObservableCollection<SortComparer> and
            // Collection<SortComparer> instantiations that follow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.SortComparers).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_160_ObservableCollection()
        {
            // This instantiation over SortComparer has its own initializer, separate from the
            // other ObservableCollection entries.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.SortComparer>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_161_Collection()
        {
            // This is the Collection<SortComparer> base instantiation, run explicitly because the
            // derived collection's initializer does not run it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.SortComparer>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_162_SortComparer()
        {
            // SortComparer, the element type of the collections above, is initialised on its own.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.SortComparer).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_163_IComparer()
        {
            // IComparer<object> is a framework interface closed over object; it is distinct from
            // any other IComparer instantiation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IComparer<object>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_165_GroupColumnDescriptions()
        {
            // GroupColumnDescriptions is handled apart from the collection instantiations over
            // GroupColumnDescription below.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescriptions).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_166_ObservableCollection()
        {
            // ObservableCollection<GroupColumnDescription> is one more separate closed type and
            // gets its own call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_167_Collection()
        {
            // This is the matching Collection<GroupColumnDescription> base instantiation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_168_GroupColumnDescription()
        {
            // GroupColumnDescription itself is initialised here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_169_Func()
        {
            // Func<string, object, object> is a closed framework delegate type; only this exact
            // signature is covered by the call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Func<string, object, object>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_170_ObservableCollection()
        {
            // ObservableCollection<GridSummaryRow> follows the same
            // collection-then-base-then-element pattern as the other grid-library collections.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_171_Collection()
        {
            // This is the Collection<GridSummaryRow> base instantiation for the collection above.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_172_GridSummaryRow()
        {
            // GridSummaryRow, the element type, is run separately.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_173_SummaryCalculationUnit()
        {
            // SummaryCalculationUnit's initializer, if any, runs once here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.SummaryCalculationUnit).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_174_ObservableCollection()
        {
            // This collection is closed over the ISummaryColumn interface, so its initializer is
            // that of the collection type, not of the interface.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_175_Collection()
        {
            // This is the Collection<ISummaryColumn> base instantiation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_176_ISummaryColumn()
        {
            // The ISummaryColumn interface itself gets a separate call, which does nothing if the
            // interface has no static initialisation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.ISummaryColumn).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_177_ISummaryAggregate()
        {
            // ISummaryAggregate is another interface handled the same way.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.ISummaryAggregate).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_178_SummaryType()
        {
            // SummaryType's static state is ready after this call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.SummaryType).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_179_UnboundRows()
        {
            // UnboundRows is handled apart from the GridUnboundRow collection instantiations that
            // follow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.UnboundRows).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_180_ObservableCollection()
        {
            // ObservableCollection<GridUnboundRow> has its own initializer, distinct from every
            // other closed ObservableCollection listed.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_181_Collection()
        {
            // This is the Collection<GridUnboundRow> base instantiation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_182_GridUnboundRow()
        {
            // GridUnboundRow, the element type, is initialised here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_183_UnboundRowsPosition()
        {
            // UnboundRowsPosition from Grids is handled on its own.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.UnboundRowsPosition).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_184_AutoFitRange()
        {
            // AutoFitRange's initializer runs on the first call only.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.AutoFitRange).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_185_IDataGridClipboardController()
        {
            // IDataGridClipboardController is an interface; the call runs code only if it declares
            // static initialisation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IDataGridClipboardController).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_186_NewItemPlaceholderPosition()
        {
            // NewItemPlaceholderPosition is a Data-namespace type with its own call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.NewItemPlaceholderPosition).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_187_LiveDataUpdateMode()
        {
            // LiveDataUpdateMode is handled the same way as the other single types.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.LiveDataUpdateMode).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_188_SummaryCalculationModes()
        {
            // SummaryCalculationModes is initialised here independently of SummaryCalculationUnit
            // and SummaryType.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Data.SummaryCalculationModes).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_189_FilterRowPosition()
        {
            // FilterRowPosition is separate from FilterRowCondition; each has its own method.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.FilterRowPosition).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_190_DetailsViewDefinition()
        {
            // DetailsViewDefinition's initializer runs here, apart from the ViewDefinition types
            // below.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.DetailsViewDefinition).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_191_ObservableCollection()
        {
            // ObservableCollection<ViewDefinition> has its own initializer, which this method
            // forces.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_192_Collection()
        {
            // This is the Collection<ViewDefinition> base instantiation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_193_ViewDefinition()
        {
            // ViewDefinition, the element type, is run on its own.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_195_DataGridPrintSettings()
        {
            // DataGridPrintSettings from the DataGrid.Print namespace is initialised here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.Print.DataGridPrintSettings).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_196_NotificationObject()
        {
            // NotificationObject from the Core namespace gets a separate call, because types
            // derived from it would not trigger its initializer.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Core.NotificationObject).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_197_GridSelectionUnit()
        {
            // GridSelectionUnit's static setup, if any, runs once here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.GridSelectionUnit).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_198_GridCellInfo()
        {
            // GridCellInfo is handled by its own call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridCellInfo).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_199_IDetailsViewNotifyListener()
        {
            // IDetailsViewNotifyListener is an interface; the call is a no-op unless it has static
            // initialisation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IDetailsViewNotifyListener).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_200_StackedHeaderRows()
        {
            // StackedHeaderRows is handled apart from the StackedHeaderRow collection
            // instantiations that follow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.StackedHeaderRows).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_201_ObservableCollection()
        {
            // ObservableCollection<StackedHeaderRow> is a distinct closed type with its own
            // initializer.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_202_Collection()
        {
            // This is the Collection<StackedHeaderRow> base instantiation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_203_StackedHeaderRow()
        {
            // StackedHeaderRow, the element type, is initialised here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_204_StackedColumns()
        {
            // StackedColumns is separate from the StackedColumn collections below.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.StackedColumns).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_205_ObservableCollection()
        {
            // ObservableCollection<StackedColumn> differs from
            // ObservableCollection<StackedHeaderRow>, so it gets a separate call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.StackedColumn>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_206_Collection()
        {
            // This is the Collection<StackedColumn> base instantiation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.StackedColumn>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_207_StackedColumn()
        {
            // StackedColumn, the element type, is run on its own.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.StackedColumn).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_208_GridSelectionMode()
        {
            // GridSelectionMode is separate from GridSelectionUnit.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.GridSelectionMode).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_209_NavigationMode()
        {
            // NavigationMode's initializer runs only on its first call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.NavigationMode).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_210_EditorSelectionBehavior()
        {
            // EditorSelectionBehavior is handled by its own method.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.EditorSelectionBehavior).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_211_EditTrigger()
        {
            // EditTrigger is initialised here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.EditTrigger).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_212_GridLinesVisibility()
        {
            // GridLinesVisibility's static state, if any, is ready after this call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.GridLinesVisibility).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_213_AutoGenerateColumnsModeForCustomType()
        {
            // AutoGenerateColumnsModeForCustomType is a separate type from AutoGenerateColumnsMode
            // in the next method.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.AutoGenerateColumnsModeForCustomType).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_214_AutoGenerateColumnsMode()
        {
            // AutoGenerateColumnsMode is initialised on its own.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.AutoGenerateColumnsMode).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_215_SortClickAction()
        {
            // SortClickAction is handled here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.SortClickAction).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_216_ObservableCollection()
        {
            // ObservableCollection<object> is closed over object and is a different type from
            // every element-specific ObservableCollection listed earlier.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<object>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_217_Collection()
        {
            // This is the Collection<object> base instantiation for the collection above.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<object>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_218_SortColumnDescriptions()
        {
            // SortColumnDescriptions is handled apart from the SortColumnDescription collection
            // instantiations that follow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.SortColumnDescriptions).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_219_ObservableCollection()
        {
            // ObservableCollection<SortColumnDescription> has its own initializer.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_220_Collection()
        {
            // This is the Collection<SortColumnDescription> base instantiation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>).TypeHandle);
        }

        /// Static Constructor
        private void StaticInitializer_221_SortColumnDescription()
        {
            // SortColumnDescription, the element type, is initialised here; like every entry, a
            // repeat call after the first returns without running anything.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Grids.SortColumnDescription).TypeHandle);
        }
    }
}
