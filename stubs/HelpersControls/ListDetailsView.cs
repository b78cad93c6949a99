// Stand-in for the Windows Community Toolkit ListDetailsView the Helpers assembly carries (source
// absent): plain ItemsControl. Selecting an item raises SelectionChanged and keeps SelectedIndex in step.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers.Controls;

/// <summary>
/// This stub only lists the items, with no details pane or DetailsTemplate. The toolkit's
/// ListDetailsView shows the selected item's details beside the list.
/// </summary>
public class ListDetailsView : ItemsControl
{
    public static readonly DependencyProperty SelectedItemProperty = DP.Reg<ListDetailsView, object>(nameof(SelectedItem), null, (d, e) => ((ListDetailsView)d).OnSelectedItemChanged(e.OldValue, e.NewValue));
    public static readonly DependencyProperty SelectedIndexProperty = DP.Reg<ListDetailsView, int>(nameof(SelectedIndex), -1, (d, e) => ((ListDetailsView)d).OnSelectedIndexChanged((int)e.NewValue));

    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
    public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }

    public event SelectionChangedEventHandler SelectionChanged;

    private void OnSelectedItemChanged(object oldItem, object newItem)
    {
        SelectedIndex = newItem == null ? -1 : Items.IndexOf(newItem);
        SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(oldItem == null ? [] : [oldItem], newItem == null ? [] : [newItem]));
    }

    private void OnSelectedIndexChanged(int index)
    {
        if (index >= 0 && index < Items.Count)
            SelectedItem = Items[index];
    }
}
