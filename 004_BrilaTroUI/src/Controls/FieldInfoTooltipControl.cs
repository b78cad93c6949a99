using System;
using BrilaTro.UI.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Controls;

/// <summary>
/// The tooltip of a result field: its label name and description, its value, confidence and value type, and how many
/// child fields it has. The texts follow Field when it is replaced.
/// </summary>
public sealed class FieldInfoTooltipControl : UserControl
{
    public static readonly DependencyProperty FieldProperty = DependencyProperty.Register(nameof(Field),
        typeof(FieldInfoHierarchy), typeof(FieldInfoTooltipControl), new PropertyMetadata(null, (d, e) => ((FieldInfoTooltipControl)d).Update()));

    private readonly TextBlock _name = new() { FontWeight = Microsoft.UI.Text.FontWeights.SemiBold };
    private readonly TextBlock _description = new() { TextWrapping = TextWrapping.Wrap };
    private readonly TextBlock _details = new();

    public FieldInfoTooltipControl()
    {
        var panel = new StackPanel();
        panel.Children.Add(_name);
        panel.Children.Add(_description);
        panel.Children.Add(_details);
        Content = panel;
    }

    public FieldInfoHierarchy Field
    {
        get => (FieldInfoHierarchy)GetValue(FieldProperty);
        set => SetValue(FieldProperty, value);
    }

    private void Update()
    {
        var rec = Field?.Rec;
        _name.Text = rec?.Name ?? string.Empty;
        _description.Text = rec?.Description ?? string.Empty;
        _description.Visibility = string.IsNullOrEmpty(rec?.Description) ? Visibility.Collapsed : Visibility.Visible;
        _details.Text = rec == null ? string.Empty :
            $"Value: {rec.Value}{Environment.NewLine}Confidence: {rec.ConfidenceDisplay}{Environment.NewLine}Type: {rec.ValueType}{Environment.NewLine}Children: {Field.Children?.Count ?? 0}";
    }
}
