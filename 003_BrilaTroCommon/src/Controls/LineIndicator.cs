/*
 * Overlay that draws one straight line on a canvas between the coordinates in IndicatorPosition; a
 * null position collapses the line. Stroke brush and thickness are forwarded from dependency
 * properties to the single Line it owns. Hit testing is off, so pointer input reaches whatever
 * lies underneath.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace BrilaTro.Common.Controls;

/// <summary>
/// Draws a line from a field on the document to its editor at the position given by IndicatorPosition; without a
/// position nothing is shown.
/// </summary>
public class LineIndicator : UserControl
{
    public static readonly DependencyProperty IndicatorPositionProperty = DependencyProperty.Register(nameof(IndicatorPosition),
        typeof(LineIndicatorPosition), typeof(LineIndicator), new PropertyMetadata(null, (d, e) => ((LineIndicator)d).UpdateLine()));

    /// <summary>
    /// These callbacks write straight into _line, which works because _line is created by its field
    /// initializer before the constructor sets StrokeFill.
    /// </summary>
    public static readonly DependencyProperty StrokeFillProperty = DependencyProperty.Register(nameof(StrokeFill),
        typeof(Brush), typeof(LineIndicator), new PropertyMetadata(null, (d, e) => ((LineIndicator)d)._line.Stroke = e.NewValue as Brush));

    public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Register(nameof(StrokeThickness),
        typeof(double), typeof(LineIndicator), new PropertyMetadata(2d, (d, e) => ((LineIndicator)d)._line.StrokeThickness = (double)e.NewValue));

    private readonly Line _line = new() { StrokeThickness = 2 };

    public LineIndicator()
    {
        IsHitTestVisible = false;
        // Defaults the stroke to the app's accent brush when that resource exists; otherwise the
        // stroke stays null and nothing is drawn until StrokeFill is set.
        if (Application.Current?.Resources.TryGetValue("AccentFillColorDefaultBrush", out var accent) == true)
            StrokeFill = accent as Brush;
        var canvas = new Canvas();
        canvas.Children.Add(_line);
        Content = canvas;
        // Runs once so the line starts collapsed, since the property callback does not fire for
        // the null default.
        UpdateLine();
    }

    public LineIndicatorPosition IndicatorPosition
    {
        get => (LineIndicatorPosition)GetValue(IndicatorPositionProperty);
        set => SetValue(IndicatorPositionProperty, value);
    }

    public Brush StrokeFill
    {
        get => (Brush)GetValue(StrokeFillProperty);
        set => SetValue(StrokeFillProperty, value);
    }

    public double StrokeThickness
    {
        get => (double)GetValue(StrokeThicknessProperty);
        set => SetValue(StrokeThicknessProperty, value);
    }

    private void UpdateLine()
    {
        var p = IndicatorPosition;
        _line.Visibility = p == null ? Visibility.Collapsed : Visibility.Visible;
        if (p == null)
            return;
        _line.X1 = p.X1;
        _line.X2 = p.X2;
        _line.Y1 = p.Y1;
        _line.Y2 = p.Y2;
    }
}
