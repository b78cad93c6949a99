using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text.RegularExpressions;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Microsoft.UI.Xaml.Navigation;
using global::Microsoft.UI.Xaml.Markup;

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_1695_GenericPage_VM(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyFlowView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation> target = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyFlowView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)instance;
            return target.VM;
        }
        private object get_1696_GenericPage_VW(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyFlowView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation> target = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyFlowView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)instance;
            return target.VW;
        }
        private object get_1697_GenericPage_Icon(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyFlowView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation> target = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyFlowView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)instance;
            return target.Icon;
        }
        private void set_1697_GenericPage_Icon(object instance, object Value)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyFlowView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation> target = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyFlowView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)instance;
            target.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource) Value;
        }
        private object get_1698_GenericPage_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation> target = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)instance;
            return target.IsDebugEnabled;
        }
        private object get_1699_GenericPage_VM(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation> target = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)instance;
            return target.VM;
        }
        private object get_1700_GenericPage_VW(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation> target = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)instance;
            return target.VW;
        }
        private object get_1701_GenericPage_Icon(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation> target = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)instance;
            return target.Icon;
        }
        private void set_1701_GenericPage_Icon(object instance, object Value)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation> target = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentsHierarchyView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)instance;
            target.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource) Value;
        }
        private object get_1702_SfTreeGrid_AllowFiltering(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.AllowFiltering;
        }
        private void set_1702_SfTreeGrid_AllowFiltering(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.AllowFiltering = (global::System.Boolean) Value;
        }
        private object get_1703_SfTreeGrid_AutoExpandMode(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.AutoExpandMode;
        }
        private void set_1703_SfTreeGrid_AutoExpandMode(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.AutoExpandMode = (global::Syncfusion.UI.Xaml.TreeGrid.AutoExpandMode) Value;
        }
        private object get_1704_SfTreeGrid_ChildPropertyName(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.ChildPropertyName;
        }
        private void set_1704_SfTreeGrid_ChildPropertyName(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.ChildPropertyName = (global::System.String) Value;
        }
        private object get_1705_SfTreeGrid_ItemsSource(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.ItemsSource;
        }
        private void set_1705_SfTreeGrid_ItemsSource(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.ItemsSource = Value;
        }
        private object get_1706_SfTreeGrid_Columns(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.Columns;
        }
        private void set_1706_SfTreeGrid_Columns(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.Columns = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumns) Value;
        }
        private object get_1707_TreeGridColumn_CellType(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.CellType;
        }
        private object get_1708_TreeGridColumn_FilterPopupStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.FilterPopupStyle;
        }
        private void set_1708_TreeGridColumn_FilterPopupStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            target.FilterPopupStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_1709_TreeGridColumn_FilterPopupTemplate(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.FilterPopupTemplate;
        }
        private void set_1709_TreeGridColumn_FilterPopupTemplate(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            target.FilterPopupTemplate = (global::Microsoft.UI.Xaml.DataTemplate) Value;
        }
        private object get_1710_TreeGridColumn_ColumnWidthMode(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.ColumnWidthMode;
        }
        private void set_1710_TreeGridColumn_ColumnWidthMode(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            target.ColumnWidthMode = (global::Syncfusion.UI.Xaml.Grids.ColumnWidthMode) Value;
        }
        private object get_1711_TreeGridColumn_AllowDragging(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.AllowDragging;
        }
        private void set_1711_TreeGridColumn_AllowDragging(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            target.AllowDragging = (global::System.Boolean) Value;
        }
        private object get_1712_TreeGridColumn_AllowResizing(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.AllowResizing;
        }
        private void set_1712_TreeGridColumn_AllowResizing(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            target.AllowResizing = (global::System.Boolean) Value;
        }
        private object get_1713_TreeGridColumn_AllowFiltering(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.AllowFiltering;
        }
        private void set_1713_TreeGridColumn_AllowFiltering(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            target.AllowFiltering = (global::System.Boolean) Value;
        }
        private object get_1714_TreeGridColumn_FilterPredicates(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.FilterPredicates;
        }
        private object get_1715_TreeGridColumn_FilterBehavior(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.FilterBehavior;
        }
        private void set_1715_TreeGridColumn_FilterBehavior(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            target.FilterBehavior = (global::Syncfusion.UI.Xaml.Data.FilterBehavior) Value;
        }
        private object get_1716_TreeGridColumn_ColumnFilter(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.ColumnFilter;
        }
        private void set_1716_TreeGridColumn_ColumnFilter(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            target.ColumnFilter = (global::Syncfusion.UI.Xaml.Data.ColumnFilter) Value;
        }
        private object get_1717_TreeGridColumn_ColumnMemberType(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.ColumnMemberType;
        }
        private void set_1717_TreeGridColumn_ColumnMemberType(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            target.ColumnMemberType = (global::System.Type) Value;
        }
        private object get_1718_TreeGridColumn_FilteredFrom(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.FilteredFrom;
        }
        private object get_1719_TreeGridColumn_ImmediateUpdateColumnFilter(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.ImmediateUpdateColumnFilter;
        }
        private void set_1719_TreeGridColumn_ImmediateUpdateColumnFilter(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            target.ImmediateUpdateColumnFilter = (global::System.Boolean) Value;
        }
        private object get_1720_TreeGridColumn_AllowBlankFilters(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            return target.AllowBlankFilters;
        }
        private void set_1720_TreeGridColumn_AllowBlankFilters(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn target = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)instance;
            target.AllowBlankFilters = (global::System.Boolean) Value;
        }
        private object get_1721_BrilaTroTreeGrid_AllowChooseColumns(object instance)
        {
            global::BrilaTro.Common.Controls.BrilaTroTreeGrid target = (global::BrilaTro.Common.Controls.BrilaTroTreeGrid)instance;
            return target.AllowChooseColumns;
        }
        private void set_1721_BrilaTroTreeGrid_AllowChooseColumns(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BrilaTroTreeGrid target = (global::BrilaTro.Common.Controls.BrilaTroTreeGrid)instance;
            target.AllowChooseColumns = (global::System.Boolean) Value;
        }
        private object get_1722_BrilaTroTreeGrid_ExcludeChooseColumns(object instance)
        {
            global::BrilaTro.Common.Controls.BrilaTroTreeGrid target = (global::BrilaTro.Common.Controls.BrilaTroTreeGrid)instance;
            return target.ExcludeChooseColumns;
        }
        private void set_1722_BrilaTroTreeGrid_ExcludeChooseColumns(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BrilaTroTreeGrid target = (global::BrilaTro.Common.Controls.BrilaTroTreeGrid)instance;
            target.ExcludeChooseColumns = (global::System.Collections.ObjectModel.Collection<global::System.String>) Value;
        }
        private object get_1723_BrilaTroTreeGrid_ColumnFilters(object instance)
        {
            global::BrilaTro.Common.Controls.BrilaTroTreeGrid target = (global::BrilaTro.Common.Controls.BrilaTroTreeGrid)instance;
            return target.ColumnFilters;
        }
        private void set_1723_BrilaTroTreeGrid_ColumnFilters(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BrilaTroTreeGrid target = (global::BrilaTro.Common.Controls.BrilaTroTreeGrid)instance;
            target.ColumnFilters = (global::BrilaTro.Core.ColumnFilterCollection) Value;
        }
        private object get_1724_SfTreeGrid_LoadOnDemandCommand(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.LoadOnDemandCommand;
        }
        private void set_1724_SfTreeGrid_LoadOnDemandCommand(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.LoadOnDemandCommand = (global::System.Windows.Input.ICommand) Value;
        }
        private object get_1725_SfTreeGrid_View(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.View;
        }
        private void set_1725_SfTreeGrid_View(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.View = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridView) Value;
        }
        private object get_1726_SfTreeGrid_ColumnDragDropController(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.ColumnDragDropController;
        }
        private void set_1726_SfTreeGrid_ColumnDragDropController(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.ColumnDragDropController = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumnDragDropController) Value;
        }
        private object get_1727_SfTreeGrid_ColumnResizingController(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.ColumnResizingController;
        }
        private void set_1727_SfTreeGrid_ColumnResizingController(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.ColumnResizingController = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumnResizingController) Value;
        }
        private object get_1728_SfTreeGrid_ColumnSizer(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.ColumnSizer;
        }
        private void set_1728_SfTreeGrid_ColumnSizer(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.ColumnSizer = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumnSizer) Value;
        }
        private object get_1729_SfTreeGrid_CellRenderers(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.CellRenderers;
        }
        private object get_1730_SfTreeGrid_AutoScroller(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.AutoScroller;
        }
        private void set_1730_SfTreeGrid_AutoScroller(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.AutoScroller = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridAutoScroller) Value;
        }
        private object get_1731_SfTreeGrid_SelectionController(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.SelectionController;
        }
        private void set_1731_SfTreeGrid_SelectionController(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.SelectionController = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridBaseSelectionController) Value;
        }
        private object get_1732_SfTreeGrid_NotificationSubscriptionMode(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.NotificationSubscriptionMode;
        }
        private void set_1732_SfTreeGrid_NotificationSubscriptionMode(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.NotificationSubscriptionMode = (global::Syncfusion.UI.Xaml.Data.NotificationSubscriptionMode) Value;
        }
        private object get_1733_SfTreeGrid_CurrentItem(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.CurrentItem;
        }
        private void set_1733_SfTreeGrid_CurrentItem(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.CurrentItem = Value;
        }
        private object get_1734_SfTreeGrid_CurrentColumn(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.CurrentColumn;
        }
        private void set_1734_SfTreeGrid_CurrentColumn(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.CurrentColumn = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn) Value;
        }
        private object get_1735_SfTreeGrid_ShowCheckBox(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.ShowCheckBox;
        }
        private void set_1735_SfTreeGrid_ShowCheckBox(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.ShowCheckBox = (global::System.Boolean) Value;
        }
        private object get_1736_SfTreeGrid_SelectionBackground(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.SelectionBackground;
        }
        private void set_1736_SfTreeGrid_SelectionBackground(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.SelectionBackground = (global::Microsoft.UI.Xaml.Media.Brush) Value;
        }
        private object get_1737_SfTreeGrid_SelectionForeground(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.SelectionForeground;
        }
        private void set_1737_SfTreeGrid_SelectionForeground(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.SelectionForeground = (global::Microsoft.UI.Xaml.Media.Brush) Value;
        }
        private object get_1738_SfTreeGrid_CellStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.CellStyle;
        }
        private void set_1738_SfTreeGrid_CellStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.CellStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_1739_SfTreeGrid_ExpanderCellStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.ExpanderCellStyle;
        }
        private void set_1739_SfTreeGrid_ExpanderCellStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.ExpanderCellStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_1740_SfTreeGrid_ExpanderCellStyleSelector(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.ExpanderCellStyleSelector;
        }
        private void set_1740_SfTreeGrid_ExpanderCellStyleSelector(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.ExpanderCellStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector) Value;
        }
        private object get_1741_SfTreeGrid_RowStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.RowStyle;
        }
        private void set_1741_SfTreeGrid_RowStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.RowStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_1742_SfTreeGrid_RowStyleSelector(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.RowStyleSelector;
        }
        private void set_1742_SfTreeGrid_RowStyleSelector(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.RowStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector) Value;
        }
        private object get_1743_SfTreeGrid_CellStyleSelector(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.CellStyleSelector;
        }
        private void set_1743_SfTreeGrid_CellStyleSelector(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.CellStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector) Value;
        }
        private object get_1744_SfTreeGrid_HeaderTemplate(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.HeaderTemplate;
        }
        private void set_1744_SfTreeGrid_HeaderTemplate(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate) Value;
        }
        private object get_1745_SfTreeGrid_HeaderStyle(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.HeaderStyle;
        }
        private void set_1745_SfTreeGrid_HeaderStyle(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            target.HeaderStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_1746_SfTreeGrid_LiveNodeUpdateMode(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid target = (global::Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid)instance;
            return target.LiveNodeUpdateMode;
        }
    }
}
