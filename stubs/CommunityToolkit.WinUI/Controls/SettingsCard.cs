// Stand-in for CommunityToolkit.WinUI.Controls.SettingsCard: a card showing an icon, a header and a
// description beside its content (the setting's editor).
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;

namespace CommunityToolkit.WinUI.Controls;

public partial class SettingsCard : ContentControl
{
    private const string CardTemplate = """
        <ControlTemplate xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation" TargetType="ContentControl">
          <Grid Padding="16,8" ColumnSpacing="12" MinHeight="56" CornerRadius="4" BorderThickness="1"
                Background="{ThemeResource CardBackgroundFillColorDefaultBrush}" BorderBrush="{ThemeResource CardStrokeColorDefaultBrush}">
            <Grid.ColumnDefinitions><ColumnDefinition Width="Auto"/><ColumnDefinition Width="*"/><ColumnDefinition Width="Auto"/></Grid.ColumnDefinitions>
            <Viewbox Name="PART_Icon" MaxWidth="20" MaxHeight="20" VerticalAlignment="Center"/>
            <StackPanel Grid.Column="1" VerticalAlignment="Center">
              <ContentPresenter Name="PART_Header" TextWrapping="Wrap"/>
              <ContentPresenter Name="PART_Description" FontSize="12" TextWrapping="Wrap" Foreground="{ThemeResource TextFillColorSecondaryBrush}"/>
            </StackPanel>
            <ContentPresenter Grid.Column="2" VerticalAlignment="Center" HorizontalAlignment="Right"
                              Content="{TemplateBinding Content}" ContentTemplate="{TemplateBinding ContentTemplate}"/>
          </Grid>
        </ControlTemplate>
        """;

    public static readonly DependencyProperty HeaderProperty = Register(nameof(Header), typeof(object));
    public static readonly DependencyProperty DescriptionProperty = Register(nameof(Description), typeof(object));
    public static readonly DependencyProperty HeaderIconProperty = Register(nameof(HeaderIcon), typeof(IconElement));

    /// <summary>
    /// This card is a ContentControl and cannot be clicked; the toolkit's SettingsCard is a
    /// ButtonBase with IsClickEnabled, ActionIcon and a Click event.
    /// </summary>
    public SettingsCard()
    {
        Template = (ControlTemplate)XamlReader.Load(CardTemplate);
        HorizontalContentAlignment = HorizontalAlignment.Stretch;
    }

    public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
    public object Description { get => GetValue(DescriptionProperty); set => SetValue(DescriptionProperty, value); }
    public IconElement HeaderIcon { get => (IconElement)GetValue(HeaderIconProperty); set => SetValue(HeaderIconProperty, value); }

    private static DependencyProperty Register(string name, Type type) =>
        DependencyProperty.Register(name, type, typeof(SettingsCard), new PropertyMetadata(null, (d, _) => ((SettingsCard)d).ShowParts()));

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        ShowParts();
    }

    private void ShowParts()
    {
        if (GetTemplateChild("PART_Header") is ContentPresenter header)
            header.Content = Header;
        if (GetTemplateChild("PART_Description") is ContentPresenter description)
        {
            description.Content = Description;
            description.Visibility = Description == null ? Visibility.Collapsed : Visibility.Visible;
        }
        if (GetTemplateChild("PART_Icon") is Viewbox icon)
        {
            icon.Child = HeaderIcon;
            icon.Visibility = HeaderIcon == null ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
