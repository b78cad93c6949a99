// Stand-in for the Windows Community Toolkit MarkdownTextBlock the Helpers assembly carries (source
// absent): plain, no markdown rendering; shows Text as it is.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers.Controls;

public class MarkdownTextBlock : ContentControl
{
    public static readonly DependencyProperty TextProperty = DP.Reg<MarkdownTextBlock, string>(nameof(Text), null,
        (d, e) => ((MarkdownTextBlock)d).Content = new TextBlock { Text = e.NewValue as string ?? string.Empty, TextWrapping = TextWrapping.Wrap, IsTextSelectionEnabled = true });

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
}
