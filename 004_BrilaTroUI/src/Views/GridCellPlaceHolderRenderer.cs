/*
 * Extends the DataGrid template-cell renderer so that, on entering edit mode, it finds the cell's
 * ContentPresenter and, once that presenter has loaded, gives programmatic focus to a TextBox
 * inside it.
 */
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Renderers;
using System.Collections.Generic;

namespace BrilaTro.UI.Views;

public class GridCellPlaceHolderRenderer : GridCellTemplateRenderer
{
    public GridCellPlaceHolderRenderer()
    {
    }

    protected override void OnEnteredEditMode(
      DataColumnBase dataColumn,
      FrameworkElement currentRendererElement)
    {
        base.OnEnteredEditMode(dataColumn, currentRendererElement);
        ContentPresenter child = BrilaTro.Helpers.Tools.FindChildOfType<ContentPresenter>((DependencyObject)currentRendererElement, 0, 0);
        if (child != (ContentPresenter)null)
        {
            // Removing before adding leaves one Loaded handler even when the same presenter enters
            // edit mode repeatedly.
            child.Loaded -= new RoutedEventHandler(Presenter_Loaded);
            child.Loaded += new RoutedEventHandler(Presenter_Loaded);
        }
    }

    /// <summary>
    /// Runs once the presenter's visual tree is loaded, when its TextBox child can be found; if
    /// none is found, focus is left unchanged.
    /// </summary>
    private void Presenter_Loaded(object sender, RoutedEventArgs e)
    {
        ContentPresenter contentPresenter = sender as ContentPresenter;
        if (contentPresenter == null)
            return;
        TextBox child = BrilaTro.Helpers.Tools.FindChildOfType<TextBox>((DependencyObject)contentPresenter, 0, 0);
        if (child != (TextBox)null)
            ((Control)child).Focus(FocusState.Programmatic);
    }

    protected override void OnEditingComplete(
      DataColumnBase dataColumn,
      FrameworkElement currentRendererElement)
    {
        // The base renderer finishes editing first, then the TextBlock descendants of the cell
        // element are collected.
        base.OnEditingComplete(dataColumn, currentRendererElement);
        List<TextBlock> textBlockList = BrilaTro.Helpers.Tools.FindChildrenOfType<TextBlock>((DependencyObject)currentRendererElement);
    }
}
