// Stand-in for CommunityToolkit.WinUI.Controls.TokenizingTextBox: plain. It lists its tokens (ItemsSource)
// with TokenItemTemplate; typing new tokens is not offered.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace CommunityToolkit.WinUI.Controls;

public partial class TokenizingTextBox : ListView
{
    public static readonly DependencyProperty TokenItemTemplateProperty = DependencyProperty.Register(nameof(TokenItemTemplate), typeof(DataTemplate), typeof(TokenizingTextBox),
        new PropertyMetadata(null, (d, e) => ((TokenizingTextBox)d).ItemTemplate = e.NewValue as DataTemplate));

    public TokenizingTextBox()
    {
        // In this stub, tokens cannot be selected. The toolkit's TokenizingTextBox lets the user
        // select tokens.
        SelectionMode = ListViewSelectionMode.None;
        ItemsPanel = (ItemsPanelTemplate)Microsoft.UI.Xaml.Markup.XamlReader.Load(
            """<ItemsPanelTemplate xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"><ItemsWrapGrid Orientation="Horizontal"/></ItemsPanelTemplate>""");
    }

    public DataTemplate TokenItemTemplate { get => (DataTemplate)GetValue(TokenItemTemplateProperty); set => SetValue(TokenItemTemplateProperty, value); }
}
