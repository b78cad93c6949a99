using BrilaTro.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Controls;

public sealed partial class XamlTeachingButton : UserControl, IXamlTeachingBaseData {
  private Action<string> _nameChanged = null!;

  public string TipName { get; set; } = null!;

  public string HyperlinkText { get; set; } = null!;

  public string TipTitle { get; set; } = null!;

  public string TipSubTitle { get; set; } = null!;

  /// <summary>
  /// Stays null until a caller assigns it; the null! initializer only silences the nullable
  /// warning.
  /// </summary>
  public Action<string> NameChanged {
    get { return _nameChanged; }
    set {
      _nameChanged = value;
    }
  }

  /// <summary>
  /// The tip starts closed.
  /// </summary>
  public bool IsOpen { get; set; } = false;

  public TeachingTipData? TipData { get; set; }

  public FontIconSource TipIconSource { get; set; }

  public Uri? HyperlinkUrl { get; set; }

  public string KeyParent { get; set; } = null!;

  public string Key { get; set; } = null!;

  public string XAML { get; set; } = null!;

  /// <summary>
  /// Designates the size (in pixels) of the icon to be displayed.
  /// See <see cref="Button.FontSize" />.
  /// </summary>
  public double IconSize { get; set; } = 12;

  /// <summary>
  /// Only the left side gets a gap, 2 pixels between the icon and the preceding content.
  /// </summary>
  public Thickness IconMargin { get; set; } = new(2, 0, 0, 0);

  /// <summary>
  /// Designates whether or not the BrilaTro AI-Assistant should be available or not.
  /// </summary>
  public bool IsAssistantButtonVisible { get; set; } = true;

  public XamlTeachingButton() {
    InitializeComponent();
  }

  private void TipButton_Click(object sender, Microsoft.UI.Xaml.RoutedEventArgs e) {
    // Each click flips the state, so two clicks leave the tip as it was.
    IsOpen = !IsOpen;
  }
}
