/*
 * Content control that builds its own template in code: a ScrollViewer that pans and zooms only
 * sideways around the content. OnApplyTemplate picks up the template part and pushes the zoom
 * limits onto it, and the same happens whenever either limit changes.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;

namespace BrilaTro.Common.Controls;

/// <summary>
/// Shows its content in a row that scrolls and zooms horizontally only, so wide content stays on one line. The zoom
/// is kept between MinZoomFactor and MaxZoomFactor.
/// </summary>
public class HorizontalViewBox : ContentControl
{
    /// <summary>
    /// Loading this string gives the control a template with no resource dictionary entry; the x:
    /// prefix is declared on the ScrollViewer before its x:Name uses it.
    /// </summary>
    private const string TemplateXaml =
        "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' TargetType='ContentControl'>" +
        "<ScrollViewer x:Name='PART_ScrollViewer' xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml' " +
        "HorizontalScrollMode='Enabled' HorizontalScrollBarVisibility='Auto' VerticalScrollMode='Disabled' VerticalScrollBarVisibility='Disabled' ZoomMode='Enabled'>" +
        "<ContentPresenter Content='{TemplateBinding Content}' ContentTemplate='{TemplateBinding ContentTemplate}' />" +
        "</ScrollViewer></ControlTemplate>";

    /// <summary>
    /// A change made before the template is applied finds no scroll viewer and does nothing;
    /// OnApplyTemplate applies the values later.
    /// </summary>
    public static readonly DependencyProperty MinZoomFactorProperty = DependencyProperty.Register(nameof(MinZoomFactor),
        typeof(float), typeof(HorizontalViewBox), new PropertyMetadata(0.1f, (d, e) => ((HorizontalViewBox)d).ApplyZoomLimits()));

    public static readonly DependencyProperty MaxZoomFactorProperty = DependencyProperty.Register(nameof(MaxZoomFactor),
        typeof(float), typeof(HorizontalViewBox), new PropertyMetadata(10f, (d, e) => ((HorizontalViewBox)d).ApplyZoomLimits()));

    private ScrollViewer _scrollViewer;

    public HorizontalViewBox()
    {
        Template = (ControlTemplate)XamlReader.Load(TemplateXaml);
    }

    public float MinZoomFactor
    {
        get => (float)GetValue(MinZoomFactorProperty);
        set => SetValue(MinZoomFactorProperty, value);
    }

    public float MaxZoomFactor
    {
        get => (float)GetValue(MaxZoomFactorProperty);
        set => SetValue(MaxZoomFactorProperty, value);
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        _scrollViewer = GetTemplateChild("PART_ScrollViewer") as ScrollViewer;
        ApplyZoomLimits();
    }

    private void ApplyZoomLimits()
    {
        if (_scrollViewer == null)
            return;
        _scrollViewer.MinZoomFactor = MinZoomFactor;
        // A maximum below the minimum is raised to it, e.g. Min 2 and Max 1 give the scroll viewer
        // 2 to 2, so no zooming.
        _scrollViewer.MaxZoomFactor = Math.Max(MinZoomFactor, MaxZoomFactor);
    }
}
