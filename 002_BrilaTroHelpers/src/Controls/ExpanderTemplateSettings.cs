using Windows.UI;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using WinUIEx;
using Windows.Graphics;
using Microsoft.Windows.ApplicationModel.Resources;

namespace BrilaTro.Helpers.Controls;
/// <summary>
/// Exposes a set of properties that are exclusively used to update ExpanderTemplate parts that are aligned to things like the actual width of the control.
/// </summary>
public class ExpanderTemplateSettings : DependencyObject
{
 
    /// <summary>
    /// Identifies the <see cref="ContentHeightProperty"/> dependency property.
    /// </summary>
    public static DependencyProperty ContentHeightProperty { get; } = DependencyProperty.Register(
        nameof(ContentHeight), typeof(double), typeof(ExpanderTemplateSettings), new PropertyMetadata(0d));

    /// <summary>
    /// Identifies the <see cref="NegativeContentHeightProperty"/> dependency property.
    /// </summary>
    public static DependencyProperty NegativeContentHeightProperty { get; } = DependencyProperty.Register(
        nameof(NegativeContentHeight), typeof(double), typeof(ExpanderTemplateSettings), new PropertyMetadata(0d));

    /// <summary>
    /// Gets or sets a value representing the content height of an Expander.
    /// </summary>
    public double ContentHeight
    {
        get => (double)GetValue(ContentHeightProperty);
        // Only code in this assembly can assign it; templates read it through bindings, and
        // SetValue raises the change that refreshes them. Reads 0 until first assigned.
        internal set => SetValue(ContentHeightProperty, value);
    }

    /// <summary>
    /// Gets or sets a value representing the content height of an Expander.
    /// This value is always the negative value of the <see cref="ContentHeight"/> property.
    /// </summary>
    public double NegativeContentHeight
    {
        get => (double)GetValue(NegativeContentHeightProperty);
        // Not derived from ContentHeight: whoever sets ContentHeight must also set this to the
        // negated value, e.g. 120 pairs with -120.
        internal set => SetValue(NegativeContentHeightProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ContentWidthProperty"/> dependency property.
    /// </summary>
    public static DependencyProperty ContentWidthProperty { get; } = DependencyProperty.Register(
        nameof(ContentWidth), typeof(double), typeof(ExpanderTemplateSettings), new PropertyMetadata(0d));

    /// <summary>
    /// Identifies the <see cref="NegativeContentWidthProperty"/> dependency property.
    /// </summary>
    public static DependencyProperty NegativeContentWidthProperty { get; } = DependencyProperty.Register(
        nameof(NegativeContentWidth), typeof(double), typeof(ExpanderTemplateSettings), new PropertyMetadata(0d));

    /// <summary>
    /// Gets or sets a value representing the content width of an Expander.
    /// </summary>
    public double ContentWidth
    {
        get => (double)GetValue(ContentWidthProperty);
        // Like ContentHeight, assignable only inside this assembly and 0 until first set.
        internal set => SetValue(ContentWidthProperty, value);
    }

    /// <summary>
    /// Gets or sets a value representing the content width of an Expander.
    /// This value is always the negative value of the <see cref="ContentWidth"/> property.
    /// </summary>
    public double NegativeContentWidth
    {
        get => (double)GetValue(NegativeContentWidthProperty);
        // Set independently of ContentWidth; assign both together, e.g. a width of 300 pairs with
        // -300, or bound template parts disagree.
        internal set => SetValue(NegativeContentWidthProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="DefaultMinHeightProperty"/> dependency property.
    /// </summary>
    public static DependencyProperty DefaultMinHeightProperty { get; } = DependencyProperty.Register(
        nameof(DefaultMinHeight), typeof(double), typeof(ExpanderTemplateSettings), new PropertyMetadata(48d));

    /// <summary>
    /// Identifies the <see cref="DefaultMinWidthProperty"/> dependency property.
    /// </summary>
    public static DependencyProperty DefaultMinWidthProperty { get; } = DependencyProperty.Register(
    nameof(DefaultMinWidth), typeof(double), typeof(ExpanderTemplateSettings), new PropertyMetadata(96d));

    /// <summary>
    /// Gets or sets a value representing the default minimum height of an Expander control.
    /// </summary>
    public double DefaultMinHeight
    {
        get => (double)GetValue(DefaultMinHeightProperty);
        // Reads 48 from the registration metadata until code in this assembly overrides it.
        internal set => SetValue(DefaultMinHeightProperty, value);
    }

    /// <summary>
    /// Gets or sets a value representing the default minimum width of an Expander control.
    /// </summary>
    public double DefaultMinWidth
    {
        get => (double)GetValue(DefaultMinWidthProperty);
        // Reads 96 from the registration metadata until overridden; only this assembly can assign
        // it.
        internal set => SetValue(DefaultMinWidthProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="IsExpandableProperty"/> dependency property.
    /// </summary>
    public static DependencyProperty IsExpandableProperty { get; } = DependencyProperty.Register(
        nameof(IsExpandable), typeof(bool), typeof(ExpanderTemplateSettings), new PropertyMetadata(true));

    /// <summary>
    /// Gets or sets a value indicating whether an Expander's <see cref="Expander.ExpandDirection"/> is set to the
    /// current layout orientation, making the control expandable.
    /// </summary>
    public bool IsExpandable
    {
        get => (bool)GetValue(IsExpandableProperty);
        // Defaults to true, so a template bound to it treats the control as expandable until code
        // in this assembly sets false.
        internal set => SetValue(IsExpandableProperty, value);
    }
}
