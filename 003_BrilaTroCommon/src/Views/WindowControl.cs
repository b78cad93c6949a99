using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

namespace BrilaTro.Common.Views;

/// <summary>
/// Content of a GenericWindow: the hosted view above a row of dialog-style buttons. A button
/// with no text is not shown; HideButtons hides the whole row. A click hands the matching
/// ContentDialogResult to ResultAction (Primary, Secondary, or None for the close button).
/// </summary>
public class WindowControl : UserControl
{
    private readonly Grid _root = new();
    private readonly ContentPresenter _content = new();
    private readonly StackPanel _buttons = new() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Spacing = 8, Margin = new Thickness(12) };

    public WindowControl()
    {
        _root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
        _root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        Grid.SetRow(_buttons, 1);
        _root.Children.Add(_content);
        _root.Children.Add(_buttons);
        Content = _root;
        Loaded += (_, _) => BuildButtons();
    }

    public string PrimaryButtonText { get; set; }
    public string SecondaryButtonText { get; set; }
    public string CloseButtonText { get; set; }
    public bool HideButtons { get; set; }
    public Action<ContentDialogResult> ResultAction { get; set; }

    public void SetContent(UIElement content) => _content.Content = content;

    private void BuildButtons()
    {
        _buttons.Children.Clear();
        _buttons.Visibility = HideButtons ? Visibility.Collapsed : Visibility.Visible;
        AddButton(PrimaryButtonText, ContentDialogResult.Primary, true);
        AddButton(SecondaryButtonText, ContentDialogResult.Secondary, false);
        AddButton(CloseButtonText, ContentDialogResult.None, false);
    }

    private void AddButton(string text, ContentDialogResult result, bool accent)
    {
        if (string.IsNullOrEmpty(text))
            return;
        var button = new Button { Content = text };
        if (accent && Application.Current?.Resources.TryGetValue("AccentButtonStyle", out var style) == true)
            button.Style = style as Style;
        button.Click += (_, _) => ResultAction?.Invoke(result);
        _buttons.Children.Add(button);
    }
}
