/*
 * Chooses styles for rows and cells of a Syncfusion tree grid that shows parameter definitions or
 * document parameters. It first finds the Id of the first root item in the grid's source.
 * Top-level group headers, meaning items whose parent is that root and which have children, get
 * the ParamDefsSettingsParent styles. Hidden definitions and childless subgroups get separate
 * styles. Rows arrive as TreeDataRow wrappers and get row styles; cells arrive as the view model
 * itself and get the Cell variants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.UI.Xaml.TreeGrid;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.Common.Selectors;

internal class SFDataGridParamDefStyleSelector : StyleSelector
{
    protected override Style SelectStyleCore(object item, DependencyObject container)
    {
        // A row and a cell both use the Id of the first root item in the grid's source, the row
        // reaching the grid through its first column.
        var context = Tools.ServiceProvider?.GetService<IContext>();
        // Stays null when the container is neither kind or the source is not an IList of
        // ParameterDefViewModel. In that case the header tests below compare ParentId against
        // null.
        int? rootId = null;
            
        // An empty source also leaves rootId null, because FirstOrDefault yields null for a list
        // with no items.
        if (container is TreeGridRowControl row && row.DataContext is ParameterDefViewModel &&
                 row.DataRow?.VisibleColumns.FirstOrDefault()?.GetPropertyValue("TreeGrid") is SfTreeGrid rowGrid &&
                 rowGrid.ItemsSource is IList<ParameterDefViewModel> rowRoots)
            rootId = rowRoots.FirstOrDefault()?.Id;
        else if (container is TreeGridCell cell && 
                 cell.ColumnBase is TreeDataColumn column &&
                 column.GetPropertyValue("TreeGrid") is SfTreeGrid grid &&
                 grid.ItemsSource is IList<ParameterDefViewModel> roots)
            rootId = roots.FirstOrDefault()?.Id;
            
        if (item is TreeDataRow treeDataRow)
        {
            var rowData = treeDataRow.RowData;
                
            switch (rowData)
            {
                case ParameterDefViewModel viewModel:
                {
                    // For example, with rootId 5, an item with ParentId 5 and two children is a
                    // header; the same item with no children is not.
                    bool isParentNode = viewModel.ParentId == rootId && viewModel.Children?.Count > 0;
                    // Hidden is tested before the header check, so a hidden group header gets the
                    // default row style rather than the parent style.
                    if (viewModel.Availability == Availability.Hidden)
                        return Application.Current.Resources["DefaultTreeGridCellStyle"] as Style;
                    if (isParentNode && viewModel.Children is not null && viewModel.Children.Any())
                        return Application.Current.Resources["ParamDefsSettingsParentStyle"] as Style;
                    if (viewModel.ValueType == ValueType.SubGroup && viewModel.Children is null)
                        return Application.Current.Resources["DefaultTreeGridCellStyle"] as Style;
                    // Breaking out still ends in the final else branch, because a TreeDataRow is
                    // neither view model type. So every row that matches no rule here gets
                    // DefaultTreeGridCellStyle.
                    break;
                }
                case DocumentParameterViewModel docViewModel:
                {
                    // Document parameters are judged by their ParamDef's parent and children, not
                    // by their own.
                    bool isParentNode = docViewModel.ParamDef.ParentId == rootId && docViewModel.ParamDef.Children?.Count > 0;

                    if (isParentNode && docViewModel.Children is not null && docViewModel.ParamDef.Children.Any())
                        return Application.Current.Resources["ParamDefsSettingsParentStyle"] as Style;
                    break;
                }
                default:
                    return Application.Current.Resources["DefaultTreeGridCellStyle"] as Style;
            }
        }
            
        if (item is ParameterDefViewModel parameterDefViewModel)
        {
            bool isParentGroupHeader = parameterDefViewModel.ParentId == rootId &&
                                       parameterDefViewModel.Children?.Count > 0;
                
            // On the cell path a hidden definition gets HiddenTreeGridCellStyle, while the row
            // path uses the default style.
            if (parameterDefViewModel.Availability == Availability.Hidden)
                return Application.Current.Resources["HiddenTreeGridCellStyle"] as Style;
                
            if (isParentGroupHeader && parameterDefViewModel.Children is not null && parameterDefViewModel.Children.Any())
                return Application.Current.Resources["ParamDefsSettingsParentCellStyle"] as Style;

            if (parameterDefViewModel.ValueType == ValueType.SubGroup && parameterDefViewModel.Children is null)
                return Application.Current.Resources["DefaultTreeGridCellStyle"] as Style;
        }
        else if (item is DocumentParameterViewModel documentParameterViewModel)
        {
            bool isParentGroupHeader = documentParameterViewModel.ParamDef.ParentId == rootId &&
                                       documentParameterViewModel.ParamDef.Children?.Count > 0;
                
            if (isParentGroupHeader && documentParameterViewModel.Children is not null && documentParameterViewModel.ParamDef.Children.Any())
                return Application.Current.Resources["ParamDefsSettingsParentCellStyle"] as Style;
        }
        else
        {
            // Items of any other type get the default style, including TreeDataRow wrappers that
            // matched no rule above.
            return Application.Current.Resources["DefaultTreeGridCellStyle"] as Style;
        }
            
        // Reached only by a ParameterDefViewModel or DocumentParameterViewModel cell that matched
        // none of its rules.
        return base.SelectStyleCore(item, container);
    }
}
