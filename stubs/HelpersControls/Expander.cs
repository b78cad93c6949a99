// Stand-in for the Windows Community Toolkit Expander the Helpers assembly carries (source absent):
// plain ContentControl with the header properties; raises the expand and collapse events as
// IsExpanded changes.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace BrilaTro.Helpers.Controls;

public enum ExpandDirection { Down, Up, Left, Right }

public class Expander : ContentControl
{
    public static readonly DependencyProperty HeaderProperty = DP.Reg<Expander, object>(nameof(Header));
    public static readonly DependencyProperty HeaderTemplateProperty = DP.Reg<Expander, DataTemplate>(nameof(HeaderTemplate));
    public static readonly DependencyProperty HeaderBackgroundProperty = DP.Reg<Expander, Brush>(nameof(HeaderBackground));
    public static readonly DependencyProperty HeaderForegroundProperty = DP.Reg<Expander, Brush>(nameof(HeaderForeground));
    public static readonly DependencyProperty ExpandDirectionProperty = DP.Reg<Expander, ExpandDirection>(nameof(ExpandDirection));
    public static readonly DependencyProperty IsExpandedProperty = DP.Reg<Expander, bool>(nameof(IsExpanded), false, (d, e) => ((Expander)d).OnIsExpandedChanged((bool)e.NewValue));

    public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
    public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
    public Brush HeaderBackground { get => (Brush)GetValue(HeaderBackgroundProperty); set => SetValue(HeaderBackgroundProperty, value); }
    public Brush HeaderForeground { get => (Brush)GetValue(HeaderForegroundProperty); set => SetValue(HeaderForegroundProperty, value); }
    public ExpandDirection ExpandDirection { get => (ExpandDirection)GetValue(ExpandDirectionProperty); set => SetValue(ExpandDirectionProperty, value); }
    public bool IsExpanded { get => (bool)GetValue(IsExpandedProperty); set => SetValue(IsExpandedProperty, value); }
    public ExpanderTemplateSettings TemplateSettings { get; } = new();

    public event TypedEventHandler<Expander, ExpanderExpandingEventArgs> Expanding;
    public event TypedEventHandler<Expander, ExpanderExpandedEventArgs> Expanded;
    public event TypedEventHandler<Expander, ExpanderCollapsedEventArgs> Collapsed;
    public event EventHandler ExpanderExpanded;
    public event EventHandler ExpanderCollapsed;

    /// <summary>
    /// Changing IsExpanded here only raises events, and the content stays visible. The toolkit's
    /// Expander draws a header with a toggle and hides its content while collapsed.
    /// </summary>
    private void OnIsExpandedChanged(bool expanded)
    {
        if (expanded)
        {
            Expanding?.Invoke(this, new ExpanderExpandingEventArgs());
            Expanded?.Invoke(this, new ExpanderExpandedEventArgs());
            ExpanderExpanded?.Invoke(this, EventArgs.Empty);
        }
        else
        {
            Collapsed?.Invoke(this, new ExpanderCollapsedEventArgs());
            ExpanderCollapsed?.Invoke(this, EventArgs.Empty);
        }
    }
}
