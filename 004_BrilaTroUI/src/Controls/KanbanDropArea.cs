/*
 * Builds a fixed visual for a kanban drop target: a themed grid holding an accent-bordered,
 * half-transparent accent fill with the target key centred over it in white. Each constructor
 * stores the column and key first, then builds the visual once.
 */
using System;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.UI.Controls;

internal class KanbanDropArea : ContentPresenter
{
    public KanbanDropArea()
    {
        // TargetKey is still null here, so the label shows no text.
        GenerateDropArea();
    }

    public KanbanDropArea(KanbanColumn column, string targetKey)
    {
        Column = column;
        TargetKey = targetKey;

        // Text is copied from TargetKey only while building, so changing TargetKey later leaves
        // the label unchanged.
        GenerateDropArea();
    }

    public KanbanDropArea(KanbanColumn column, ReadOnlySpan<char> targetKey)
    {
        Column = column;
        TargetKey = targetKey.ToString();

        GenerateDropArea();
    }

    public KanbanColumn Column { get; set; }

    public string TargetKey { get; set; }

    private void GenerateDropArea()
    {
        // A missing resource, or one that is not a SolidColorBrush, gives a null brush and leaves
        // that part unpainted.
        var grid = new Grid()
        {
            Background = Application.Current.Resources["HomePageBackgroundBrush"] as SolidColorBrush
        };

        grid.RowDefinitions.Add(new RowDefinition()
        {
            Height = new GridLength(1, GridUnitType.Star)
        });
        grid.ColumnDefinitions.Add(new ColumnDefinition()
        {
            Width = new GridLength(1, GridUnitType.Star)
        });

        var border = new Border
        {
            BorderBrush = Application.Current.Resources["AccentColor"] as SolidColorBrush,
            BorderThickness = new Thickness(2),
            CornerRadius = new CornerRadius(5),
            Margin = new Thickness(5),
        };

        var overlay = new Border()
        {
            Background = Application.Current.Resources["AccentColor"] as SolidColorBrush,
            Opacity = 0.5
        };
        var text = new TextBlock()
        {
            FontSize = 16,
            FontWeight = FontWeights.Medium,
            Foreground = new SolidColorBrush(Colors.White),
            HorizontalAlignment = HorizontalAlignment.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            Text = TargetKey,
            VerticalAlignment = VerticalAlignment.Center
        };

        border.Child = overlay;

        grid.Children.Add(border);
        // Added after the border, it shares the single cell and draws above the overlay.
        grid.Children.Add(text);

        Content = grid;
    }
}
