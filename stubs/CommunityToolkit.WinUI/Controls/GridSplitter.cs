// Stand-in for CommunityToolkit.WinUI.Controls.GridSplitter: a bar in a Grid's column (or row) that the
// user drags to resize the columns (or rows) on either side of it.
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace CommunityToolkit.WinUI.Controls;

/// <summary>
/// This stub resizes only by pointer drag, while the toolkit's GridSplitter also moves with the
/// arrow keys.
/// </summary>
public class GridSplitter : Grid
{
    private Point _start;
    private (double Before, double After) _startSizes;
    private bool _columns;

    public GridSplitter()
    {
        MinWidth = 8;
        MinHeight = 8;
        Background = new SolidColorBrush(Colors.Gray) { Opacity = 0.35 };
        PointerPressed += OnPressed;
        PointerMoved += OnMoved;
        PointerReleased += OnReleased;
        Loaded += (_, _) => ProtectedCursor = InputSystemCursor.Create(ResizesColumns ? InputSystemCursorShape.SizeWestEast : InputSystemCursorShape.SizeNorthSouth);
    }

    /// <summary>A splitter taller than it is wide sits between columns; otherwise between rows.</summary>
    private bool ResizesColumns => ActualHeight >= ActualWidth;

    private void OnPressed(object sender, PointerRoutedEventArgs e)
    {
        if (Parent is not Grid grid)
            return;
        _columns = ResizesColumns;
        var (before, after) = Neighbours(grid);
        if (before < 0 || after < 0)
            return;
        _start = e.GetCurrentPoint(grid).Position;
        _startSizes = _columns
            ? (grid.ColumnDefinitions[before].ActualWidth, grid.ColumnDefinitions[after].ActualWidth)
            : (grid.RowDefinitions[before].ActualHeight, grid.RowDefinitions[after].ActualHeight);
        CapturePointer(e.Pointer);
        e.Handled = true;
    }

    private void OnMoved(object sender, PointerRoutedEventArgs e)
    {
        if (PointerCaptures is not { Count: > 0 } || Parent is not Grid grid)
            return;
        var now = e.GetCurrentPoint(grid).Position;
        var delta = _columns ? now.X - _start.X : now.Y - _start.Y;
        // The only limit on a track here is zero. The toolkit's GridSplitter also keeps each track
        // within its definition's MinWidth/MaxWidth (or MinHeight/MaxHeight).
        delta = Math.Clamp(delta, -_startSizes.Before, _startSizes.After);
        var (before, after) = Neighbours(grid);
        var a = new GridLength(_startSizes.Before + delta);
        var b = new GridLength(_startSizes.After - delta);
        if (_columns)
        {
            grid.ColumnDefinitions[before].Width = a;
            grid.ColumnDefinitions[after].Width = b;
        }
        else
        {
            grid.RowDefinitions[before].Height = a;
            grid.RowDefinitions[after].Height = b;
        }
        e.Handled = true;
    }

    private void OnReleased(object sender, PointerRoutedEventArgs e)
    {
        ReleasePointerCapture(e.Pointer);
        e.Handled = true;
    }

    /// <summary>The indexes of the definitions before and after the splitter's own, or -1 where there is none.</summary>
    private (int Before, int After) Neighbours(Grid grid)
    {
        var index = _columns ? GetColumn(this) : GetRow(this);
        var count = _columns ? grid.ColumnDefinitions.Count : grid.RowDefinitions.Count;
        return (index - 1, index + 1 < count ? index + 1 : -1);
    }
}
