// Stand-in for CommunityToolkit.WinUI.Controls.SettingsExpander: an Expander whose body lists its items
// (Items, or ItemsSource shown through ItemTemplate). Description and HeaderIcon are kept; the
// header shows Header only.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace CommunityToolkit.WinUI.Controls;

public partial class SettingsExpander : Expander
{
    public static readonly DependencyProperty DescriptionProperty = Register(nameof(Description), typeof(object));
    public static readonly DependencyProperty HeaderIconProperty = Register(nameof(HeaderIcon), typeof(IconElement));
    public static readonly DependencyProperty ItemsSourceProperty = Register(nameof(ItemsSource), typeof(object));
    public static readonly DependencyProperty ItemTemplateProperty = Register(nameof(ItemTemplate), typeof(object));

    private readonly ItemsControl _list = new();

    public SettingsExpander()
    {
        HorizontalAlignment = HorizontalAlignment.Stretch;
        HorizontalContentAlignment = HorizontalAlignment.Stretch;
        Content = _list;
        Items = _list.Items;
    }

    public object Description { get => GetValue(DescriptionProperty); set => SetValue(DescriptionProperty, value); }
    public IconElement HeaderIcon { get => (IconElement)GetValue(HeaderIconProperty); set => SetValue(HeaderIconProperty, value); }
    public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public object ItemTemplate { get => GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }

    /// <summary>Items given directly; left unused while ItemsSource is set.</summary>
    public IList<object> Items { get; }

    private static DependencyProperty Register(string name, Type type) =>
        DependencyProperty.Register(name, type, typeof(SettingsExpander), new PropertyMetadata(null, (d, e) => ((SettingsExpander)d).OnChanged(e.Property)));

    /// <summary>
    /// An ItemTemplate that is not a DataTemplate, such as a DataTemplateSelector, becomes null
    /// here and leaves the list untemplated. The toolkit's SettingsExpander accepts either kind.
    /// </summary>
    private void OnChanged(DependencyProperty property)
    {
        if (property == ItemsSourceProperty)
            _list.ItemsSource = ItemsSource;
        else if (property == ItemTemplateProperty)
            _list.ItemTemplate = ItemTemplate as DataTemplate;
    }
}
