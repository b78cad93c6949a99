using BrilaTro.API;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Data;

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Markup;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;

    using global::Syncfusion.UI.Xaml.Data;
    using global::Syncfusion.UI.Xaml.DataGrid;

    using global::BrilaTro.API;

    internal partial class XamlTypeInfoProvider
    {
        private void StaticInitializer_1279_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.UserViewModel>).TypeHandle);
        }

        private void StaticInitializer_1280_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.UserViewModel>).TypeHandle);
        }

        private void StaticInitializer_1281_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.GroupRoleUserViewModel>).TypeHandle);
        }

        private void StaticInitializer_1282_IncrementalList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.GroupRoleUserViewModel>).TypeHandle);
        }

        private void StaticInitializer_1283_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::BrilaTro.API.GroupRoleUserViewModel>).TypeHandle);
        }

        private void StaticInitializer_1284_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.ServiceTypeChargeViewModel>).TypeHandle);
        }

        private void StaticInitializer_1285_IncrementalList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.ServiceTypeChargeViewModel>).TypeHandle);
        }

        private void StaticInitializer_1286_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::BrilaTro.API.ServiceTypeChargeViewModel>).TypeHandle);
        }

        private void StaticInitializer_1287_RelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.RelayCommand<global::BrilaTro.API.ServiceTypeViewModel>).TypeHandle);
        }

        private void StaticInitializer_1288_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.ServiceTypesGroup>).TypeHandle);
        }

        private void StaticInitializer_1289_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.ViewModels.ServiceTypesGroup>).TypeHandle);
        }

        private void StaticInitializer_1290_ServiceTypesGroup()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.ServiceTypesGroup).TypeHandle);
        }

        private void StaticInitializer_1291_BaseGroup()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BaseGroup<global::System.String, global::BrilaTro.API.ServiceTypeViewModel>).TypeHandle);
        }

        private void StaticInitializer_1292_IList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::BrilaTro.API.ServiceTypeViewModel>).TypeHandle);
        }

        private void StaticInitializer_1293_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.ServiceTypeViewModel>).TypeHandle);
        }

        private void StaticInitializer_1294_IncrementalList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.ServiceTypeViewModel>).TypeHandle);
        }

        private void StaticInitializer_1295_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::BrilaTro.API.ServiceTypeViewModel>).TypeHandle);
        }

        private void VectorAdd_36_Columns(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn element = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;

            collection.Add(element);
        }

        private void VectorAdd_37_ObservableCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn element = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;

            collection.Add(element);
        }

        private void VectorAdd_38_Collection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridColumn>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridColumn element = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)item;

            collection.Add(element);
        }

        private void VectorAdd_52_ObservableCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate> collection = (ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>)instance;
            global::Syncfusion.UI.Xaml.Data.FilterPredicate element = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)item;

            collection.Add(element);
        }

        private void VectorAdd_53_Collection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate> collection = (ICollection<global::Syncfusion.UI.Xaml.Data.FilterPredicate>)instance;
            global::Syncfusion.UI.Xaml.Data.FilterPredicate element = (global::Syncfusion.UI.Xaml.Data.FilterPredicate)item;

            collection.Add(element);
        }

        private void VectorAdd_65_Collection(object instance, object item)
        {
            ICollection<global::System.String> collection = (ICollection<global::System.String>)instance;
            global::System.String element = (global::System.String)item;

            collection.Add(element);
        }

        private void VectorAdd_66_ColumnFilterCollection(object instance, object item)
        {
            ICollection<global::BrilaTro.Core.ColumnFilter> collection = (ICollection<global::BrilaTro.Core.ColumnFilter>)instance;
            global::BrilaTro.Core.ColumnFilter element = (global::BrilaTro.Core.ColumnFilter)item;

            collection.Add(element);
        }

        private void VectorAdd_67_Collection(object instance, object item)
        {
            ICollection<global::BrilaTro.Core.ColumnFilter> collection = (ICollection<global::BrilaTro.Core.ColumnFilter>)instance;
            global::BrilaTro.Core.ColumnFilter element = (global::BrilaTro.Core.ColumnFilter)item;

            collection.Add(element);
        }

        private void VectorAdd_73_ICollectionViewAdv(object instance, object item)
        {
            ICollection<global::System.Object> collection = (ICollection<global::System.Object>)instance;
            global::System.Object element = (global::System.Object)item;

            collection.Add(element);
        }

        private void VectorAdd_79_CoveredCellInfoCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo> collection = (ICollection<global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo>)instance;
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo element = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)item;

            collection.Add(element);
        }

        private void VectorAdd_80_List(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo> collection = (ICollection<global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo>)instance;
            global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo element = (global::Syncfusion.UI.Xaml.Grids.CoveredCellInfo)item;

            collection.Add(element);
        }

        private void VectorAdd_88_SortComparers(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Data.SortComparer> collection = (ICollection<global::Syncfusion.UI.Xaml.Data.SortComparer>)instance;
            global::Syncfusion.UI.Xaml.Data.SortComparer element = (global::Syncfusion.UI.Xaml.Data.SortComparer)item;

            collection.Add(element);
        }

        private void VectorAdd_89_ObservableCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Data.SortComparer> collection = (ICollection<global::Syncfusion.UI.Xaml.Data.SortComparer>)instance;
            global::Syncfusion.UI.Xaml.Data.SortComparer element = (global::Syncfusion.UI.Xaml.Data.SortComparer)item;

            collection.Add(element);
        }

        private void VectorAdd_90_Collection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Data.SortComparer> collection = (ICollection<global::Syncfusion.UI.Xaml.Data.SortComparer>)instance;
            global::Syncfusion.UI.Xaml.Data.SortComparer element = (global::Syncfusion.UI.Xaml.Data.SortComparer)item;

            collection.Add(element);
        }

        private void VectorAdd_94_GroupColumnDescriptions(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription element = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;

            collection.Add(element);
        }

        private void VectorAdd_95_ObservableCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription element = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;

            collection.Add(element);
        }

        private void VectorAdd_96_Collection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription element = (global::Syncfusion.UI.Xaml.DataGrid.GroupColumnDescription)item;

            collection.Add(element);
        }

        private void VectorAdd_99_ObservableCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow element = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)item;

            collection.Add(element);
        }

        private void VectorAdd_100_Collection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow element = (global::Syncfusion.UI.Xaml.DataGrid.GridSummaryRow)item;

            collection.Add(element);
        }

        private void VectorAdd_103_ObservableCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn> collection = (ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>)instance;
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn element = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)item;

            collection.Add(element);
        }

        private void VectorAdd_104_Collection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn> collection = (ICollection<global::Syncfusion.UI.Xaml.Data.ISummaryColumn>)instance;
            global::Syncfusion.UI.Xaml.Data.ISummaryColumn element = (global::Syncfusion.UI.Xaml.Data.ISummaryColumn)item;

            collection.Add(element);
        }

        private void VectorAdd_108_UnboundRows(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow element = (global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow)item;

            collection.Add(element);
        }

        private void VectorAdd_109_ObservableCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow element = (global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow)item;

            collection.Add(element);
        }

        private void VectorAdd_110_Collection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow element = (global::Syncfusion.UI.Xaml.DataGrid.GridUnboundRow)item;

            collection.Add(element);
        }

        private void VectorAdd_119_DetailsViewDefinition(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition element = (global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition)item;

            collection.Add(element);
        }

        private void VectorAdd_120_ObservableCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition element = (global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition)item;

            collection.Add(element);
        }

        private void VectorAdd_121_Collection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition> collection = (ICollection<global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition>)instance;
            global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition element = (global::Syncfusion.UI.Xaml.DataGrid.ViewDefinition)item;

            collection.Add(element);
        }

        private void VectorAdd_129_StackedHeaderRows(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow> collection = (ICollection<global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow>)instance;
            global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow element = (global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow)item;

            collection.Add(element);
        }

        private void VectorAdd_130_ObservableCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow> collection = (ICollection<global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow>)instance;
            global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow element = (global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow)item;

            collection.Add(element);
        }

        private void VectorAdd_131_Collection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow> collection = (ICollection<global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow>)instance;
            global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow element = (global::Syncfusion.UI.Xaml.Grids.StackedHeaderRow)item;

            collection.Add(element);
        }

        private void VectorAdd_133_StackedColumns(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Grids.StackedColumn> collection = (ICollection<global::Syncfusion.UI.Xaml.Grids.StackedColumn>)instance;
            global::Syncfusion.UI.Xaml.Grids.StackedColumn element = (global::Syncfusion.UI.Xaml.Grids.StackedColumn)item;

            collection.Add(element);
        }

        private void VectorAdd_134_ObservableCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Grids.StackedColumn> collection = (ICollection<global::Syncfusion.UI.Xaml.Grids.StackedColumn>)instance;
            global::Syncfusion.UI.Xaml.Grids.StackedColumn element = (global::Syncfusion.UI.Xaml.Grids.StackedColumn)item;

            collection.Add(element);
        }

        private void VectorAdd_135_Collection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Grids.StackedColumn> collection = (ICollection<global::Syncfusion.UI.Xaml.Grids.StackedColumn>)instance;
            global::Syncfusion.UI.Xaml.Grids.StackedColumn element = (global::Syncfusion.UI.Xaml.Grids.StackedColumn)item;

            collection.Add(element);
        }

        private void VectorAdd_142_ObservableCollection(object instance, object item)
        {
            ICollection<System.Object> collection = (ICollection<System.Object>)instance;
            System.Object element = (System.Object)item;

            collection.Add(element);
        }

        private void VectorAdd_143_Collection(object instance, object item)
        {
            ICollection<System.Object> collection = (ICollection<System.Object>)instance;
            System.Object element = (System.Object)item;

            collection.Add(element);
        }

        private void VectorAdd_144_SortColumnDescriptions(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription> collection = (ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.Grids.SortColumnDescription element = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;

            collection.Add(element);
        }

        private void VectorAdd_145_ObservableCollection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription> collection = (ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.Grids.SortColumnDescription element = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;

            collection.Add(element);
        }

        private void VectorAdd_146_Collection(object instance, object item)
        {
            ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription> collection = (ICollection<global::Syncfusion.UI.Xaml.Grids.SortColumnDescription>)instance;
            global::Syncfusion.UI.Xaml.Grids.SortColumnDescription element = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescription)item;

            collection.Add(element);
        }

        private void MapAdd_164_Dictionary(object instance, object key, object item)
        {
            IDictionary<global::System.String, global::System.Nullable<global::System.Boolean>> dictionary = (IDictionary<global::System.String, global::System.Nullable<global::System.Boolean>>)instance;
            global::System.String pairKey = (global::System.String)key;
            global::System.Nullable<global::System.Boolean> pairValue = (global::System.Nullable<global::System.Boolean>)item;

            dictionary.Add(pairKey, pairValue);
        }

        private void VectorAdd_166_ObservableCollection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.EditableDictionaryBoolType> collection = (ICollection<global::BrilaTro.Common.Controls.EditableDictionaryBoolType>)instance;
            global::BrilaTro.Common.Controls.EditableDictionaryBoolType element = (global::BrilaTro.Common.Controls.EditableDictionaryBoolType)item;

            collection.Add(element);
        }

        private void VectorAdd_167_Collection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.EditableDictionaryBoolType> collection = (ICollection<global::BrilaTro.Common.Controls.EditableDictionaryBoolType>)instance;
            global::BrilaTro.Common.Controls.EditableDictionaryBoolType element = (global::BrilaTro.Common.Controls.EditableDictionaryBoolType)item;

            collection.Add(element);
        }

        private void MapAdd_173_Dictionary(object instance, object key, object item)
        {
            IDictionary<global::System.String, global::System.String> dictionary = (IDictionary<global::System.String, global::System.String>)instance;
            global::System.String pairKey = (global::System.String)key;
            global::System.String pairValue = (global::System.String)item;

            dictionary.Add(pairKey, pairValue);
        }

        private void VectorAdd_174_ObservableCollection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.EditableDictionaryType> collection = (ICollection<global::BrilaTro.Common.Controls.EditableDictionaryType>)instance;
            global::BrilaTro.Common.Controls.EditableDictionaryType element = (global::BrilaTro.Common.Controls.EditableDictionaryType)item;

            collection.Add(element);
        }

        private void VectorAdd_175_Collection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.EditableDictionaryType> collection = (ICollection<global::BrilaTro.Common.Controls.EditableDictionaryType>)instance;
            global::BrilaTro.Common.Controls.EditableDictionaryType element = (global::BrilaTro.Common.Controls.EditableDictionaryType)item;

            collection.Add(element);
        }

        private void VectorAdd_181_ICollection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.SearchResult<global::System.String>> collection = (ICollection<global::BrilaTro.Common.Controls.SearchResult<global::System.String>>)instance;
            global::BrilaTro.Common.Controls.SearchResult<global::System.String> element = (global::BrilaTro.Common.Controls.SearchResult<global::System.String>)item;

            collection.Add(element);
        }

        private void VectorAdd_183_ObservableCollection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.SearchResultItem> collection = (ICollection<global::BrilaTro.Common.Controls.SearchResultItem>)instance;
            global::BrilaTro.Common.Controls.SearchResultItem element = (global::BrilaTro.Common.Controls.SearchResultItem)item;

            collection.Add(element);
        }

        private void VectorAdd_184_Collection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.SearchResultItem> collection = (ICollection<global::BrilaTro.Common.Controls.SearchResultItem>)instance;
            global::BrilaTro.Common.Controls.SearchResultItem element = (global::BrilaTro.Common.Controls.SearchResultItem)item;

            collection.Add(element);
        }

        private void VectorAdd_186_List(object instance, object item)
        {
            ICollection<global::System.String> collection = (ICollection<global::System.String>)instance;
            global::System.String element = (global::System.String)item;

            collection.Add(element);
        }

        private void VectorAdd_187_List(object instance, object item)
        {
            ICollection<global::System.Object> collection = (ICollection<global::System.Object>)instance;
            global::System.Object element = (global::System.Object)item;

            collection.Add(element);
        }

        private void VectorAdd_191_ObservableCollection(object instance, object item)
        {
            ICollection<global::System.String> collection = (ICollection<global::System.String>)instance;
            global::System.String element = (global::System.String)item;

            collection.Add(element);
        }

        private void VectorAdd_196_ICollection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.SearchResult<global::System.Object>> collection = (ICollection<global::BrilaTro.Common.Controls.SearchResult<global::System.Object>>)instance;
            global::BrilaTro.Common.Controls.SearchResult<global::System.Object> element = (global::BrilaTro.Common.Controls.SearchResult<global::System.Object>)item;

            collection.Add(element);
        }

        private void VectorAdd_199_IList(object instance, object item)
        {
            ICollection<global::System.Object> collection = (ICollection<global::System.Object>)instance;
            global::System.Object element = (global::System.Object)item;

            collection.Add(element);
        }

        private void VectorAdd_227_ObservableCollection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.StringDictionaryKeyValuePair> collection = (ICollection<global::BrilaTro.Common.Controls.StringDictionaryKeyValuePair>)instance;
            global::BrilaTro.Common.Controls.StringDictionaryKeyValuePair element = (global::BrilaTro.Common.Controls.StringDictionaryKeyValuePair)item;

            collection.Add(element);
        }

        private void VectorAdd_228_Collection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.StringDictionaryKeyValuePair> collection = (ICollection<global::BrilaTro.Common.Controls.StringDictionaryKeyValuePair>)instance;
            global::BrilaTro.Common.Controls.StringDictionaryKeyValuePair element = (global::BrilaTro.Common.Controls.StringDictionaryKeyValuePair)item;

            collection.Add(element);
        }

        private void VectorAdd_232_ObservableCollection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.EditableStringType> collection = (ICollection<global::BrilaTro.Common.Controls.EditableStringType>)instance;
            global::BrilaTro.Common.Controls.EditableStringType element = (global::BrilaTro.Common.Controls.EditableStringType)item;

            collection.Add(element);
        }

        private void VectorAdd_233_Collection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.EditableStringType> collection = (ICollection<global::BrilaTro.Common.Controls.EditableStringType>)instance;
            global::BrilaTro.Common.Controls.EditableStringType element = (global::BrilaTro.Common.Controls.EditableStringType)item;

            collection.Add(element);
        }

        private void VectorAdd_236_ObservableCollection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.StringListKeyValuePair> collection = (ICollection<global::BrilaTro.Common.Controls.StringListKeyValuePair>)instance;
            global::BrilaTro.Common.Controls.StringListKeyValuePair element = (global::BrilaTro.Common.Controls.StringListKeyValuePair)item;

            collection.Add(element);
        }

        private void VectorAdd_237_Collection(object instance, object item)
        {
            ICollection<global::BrilaTro.Common.Controls.StringListKeyValuePair> collection = (ICollection<global::BrilaTro.Common.Controls.StringListKeyValuePair>)instance;
            global::BrilaTro.Common.Controls.StringListKeyValuePair element = (global::BrilaTro.Common.Controls.StringListKeyValuePair)item;

            collection.Add(element);
        }

        private void VectorAdd_249_ObservableCollection(object instance, object item)
        {
            ICollection<global::System.Double> collection = (ICollection<global::System.Double>)instance;
            global::System.Double element = (global::System.Double)item;

            collection.Add(element);
        }

        private void VectorAdd_250_Collection(object instance, object item)
        {
            ICollection<global::System.Double> collection = (ICollection<global::System.Double>)instance;
            global::System.Double element = (global::System.Double)item;

            collection.Add(element);
        }

        private void VectorAdd_269_List(object instance, object item)
        {
            ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionOprator, global::System.String>> collection = (ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionOprator, global::System.String>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionOprator, global::System.String> element = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionOprator, global::System.String>)item;

            collection.Add(element);
        }

        private void VectorAdd_275_List(object instance, object item)
        {
            ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionInvert, global::System.String>> collection = (ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionInvert, global::System.String>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionInvert, global::System.String> element = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionInvert, global::System.String>)item;

            collection.Add(element);
        }

        private void VectorAdd_281_List(object instance, object item)
        {
            ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionType, global::System.String>> collection = (ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionType, global::System.String>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionType, global::System.String> element = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.ConditionType, global::System.String>)item;

            collection.Add(element);
        }

        private void VectorAdd_285_IList(object instance, object item)
        {
            ICollection<global::System.Int32> collection = (ICollection<global::System.Int32>)instance;
            global::System.Int32 element = (global::System.Int32)item;

            collection.Add(element);
        }

        private void VectorAdd_286_IList(object instance, object item)
        {
            ICollection<global::BrilaTro.API.DocumentStatus> collection = (ICollection<global::BrilaTro.API.DocumentStatus>)instance;
            global::BrilaTro.API.DocumentStatus element = (global::BrilaTro.API.DocumentStatus)item;

            collection.Add(element);
        }
    }
}
