// Stand-in for CommunityToolkit.WinUI.Controls.UniformGrid: lays children out in cells of equal size,
// row by row; Columns or Rows fixes the grid's shape, else it is as square as the children allow.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace CommunityToolkit.WinUI.Controls;

/// <summary>
/// This stub has no FirstColumn or Orientation, and it ignores Grid.Row and Grid.Column on
/// children. The toolkit's UniformGrid uses these to offset the first row, fill by columns and pin
/// children to fixed cells.
/// </summary>
public class UniformGrid : Panel
{
    public static readonly DependencyProperty ColumnsProperty = Register(nameof(Columns), typeof(int), 0);
    public static readonly DependencyProperty RowsProperty = Register(nameof(Rows), typeof(int), 0);
    public static readonly DependencyProperty ColumnSpacingProperty = Register(nameof(ColumnSpacing), typeof(double), 0d);
    public static readonly DependencyProperty RowSpacingProperty = Register(nameof(RowSpacing), typeof(double), 0d);

    public int Columns { get => (int)GetValue(ColumnsProperty); set => SetValue(ColumnsProperty, value); }
    public int Rows { get => (int)GetValue(RowsProperty); set => SetValue(RowsProperty, value); }
    public double ColumnSpacing { get => (double)GetValue(ColumnSpacingProperty); set => SetValue(ColumnSpacingProperty, value); }
    public double RowSpacing { get => (double)GetValue(RowSpacingProperty); set => SetValue(RowSpacingProperty, value); }

    private static DependencyProperty Register(string name, Type type, object value) =>
        DependencyProperty.Register(name, type, typeof(UniformGrid), new PropertyMetadata(value, (d, _) => ((UniformGrid)d).InvalidateMeasure()));

    private List<UIElement> Visible => Children.Where(c => c.Visibility == Visibility.Visible).ToList();

    private (int Columns, int Rows) Shape(int count)
    {
        count = Math.Max(1, count);
        var columns = Columns > 0 ? Columns : Rows > 0 ? (int)Math.Ceiling(count / (double)Rows) : (int)Math.Ceiling(Math.Sqrt(count));
        var rows = Rows > 0 ? Rows : (int)Math.Ceiling(count / (double)columns);
        return (columns, rows);
    }

    protected override Size MeasureOverride(Size availableSize)
    {
        var children = Visible;
        var (columns, rows) = Shape(children.Count);
        var cell = new Size(
            double.IsInfinity(availableSize.Width) ? double.PositiveInfinity : Math.Max(0, (availableSize.Width - ColumnSpacing * (columns - 1)) / columns),
            double.IsInfinity(availableSize.Height) ? double.PositiveInfinity : Math.Max(0, (availableSize.Height - RowSpacing * (rows - 1)) / rows));
        double width = 0, height = 0;
        foreach (var child in children)
        {
            child.Measure(cell);
            width = Math.Max(width, child.DesiredSize.Width);
            height = Math.Max(height, child.DesiredSize.Height);
        }
        return children.Count == 0 ? new Size(0, 0) : new Size(width * columns + ColumnSpacing * (columns - 1), height * rows + RowSpacing * (rows - 1));
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
        var children = Visible;
        var (columns, rows) = Shape(children.Count);
        var width = Math.Max(0, (finalSize.Width - ColumnSpacing * (columns - 1)) / columns);
        var height = Math.Max(0, (finalSize.Height - RowSpacing * (rows - 1)) / rows);
        for (var i = 0; i < children.Count; i++)
        {
            int row = i / columns, column = i % columns;
            children[i].Arrange(row < rows ? new Rect(column * (width + ColumnSpacing), row * (height + RowSpacing), width, height) : default);
        }
        return finalSize;
    }
}
