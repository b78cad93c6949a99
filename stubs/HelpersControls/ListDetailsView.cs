// Stand-in for the Windows Community Toolkit ListDetailsView the Helpers assembly carries (source
// absent): plain ItemsControl with the list/details properties. Selecting an item raises
// SelectionChanged, keeps SelectedIndex in step and moves ViewState between List and Details.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Helpers.Controls;

public enum ListDetailsViewState { List, Details, Both }

public enum BackButtonBehavior { Automatic, Inline, Manual, Never }

public class ListDetailsView : ItemsControl
{
    public static readonly DependencyProperty SelectedItemProperty = DP.Reg<ListDetailsView, object>(nameof(SelectedItem), null, (d, e) => ((ListDetailsView)d).OnSelectedItemChanged(e.OldValue, e.NewValue));
    public static readonly DependencyProperty SelectedIndexProperty = DP.Reg<ListDetailsView, int>(nameof(SelectedIndex), -1, (d, e) => ((ListDetailsView)d).OnSelectedIndexChanged((int)e.NewValue));
    public static readonly DependencyProperty DetailsTemplateProperty = DP.Reg<ListDetailsView, DataTemplate>(nameof(DetailsTemplate));
    public static readonly DependencyProperty DetailsContentTemplateSelectorProperty = DP.Reg<ListDetailsView, DataTemplateSelector>(nameof(DetailsContentTemplateSelector));
    public static readonly DependencyProperty ListPaneItemTemplateSelectorProperty = DP.Reg<ListDetailsView, DataTemplateSelector>(nameof(ListPaneItemTemplateSelector));
    public static readonly DependencyProperty DetailsPaneBackgroundProperty = DP.Reg<ListDetailsView, Brush>(nameof(DetailsPaneBackground));
    public static readonly DependencyProperty ListPaneBackgroundProperty = DP.Reg<ListDetailsView, Brush>(nameof(ListPaneBackground));
    public static readonly DependencyProperty ListHeaderProperty = DP.Reg<ListDetailsView, object>(nameof(ListHeader));
    public static readonly DependencyProperty ListHeaderTemplateProperty = DP.Reg<ListDetailsView, DataTemplate>(nameof(ListHeaderTemplate));
    public static readonly DependencyProperty ListPaneEmptyContentProperty = DP.Reg<ListDetailsView, object>(nameof(ListPaneEmptyContent));
    public static readonly DependencyProperty ListPaneEmptyContentTemplateProperty = DP.Reg<ListDetailsView, DataTemplate>(nameof(ListPaneEmptyContentTemplate));
    public static readonly DependencyProperty DetailsHeaderProperty = DP.Reg<ListDetailsView, object>(nameof(DetailsHeader));
    public static readonly DependencyProperty DetailsHeaderTemplateProperty = DP.Reg<ListDetailsView, DataTemplate>(nameof(DetailsHeaderTemplate));
    public static readonly DependencyProperty ListPaneWidthProperty = DP.Reg<ListDetailsView, double>(nameof(ListPaneWidth), 320d);
    public static readonly DependencyProperty NoSelectionContentProperty = DP.Reg<ListDetailsView, object>(nameof(NoSelectionContent));
    public static readonly DependencyProperty NoSelectionContentTemplateProperty = DP.Reg<ListDetailsView, DataTemplate>(nameof(NoSelectionContentTemplate));
    public static readonly DependencyProperty ViewStateProperty = DP.Reg<ListDetailsView, ListDetailsViewState>(nameof(ViewState));
    public static readonly DependencyProperty ListCommandBarProperty = DP.Reg<ListDetailsView, CommandBar>(nameof(ListCommandBar));
    public static readonly DependencyProperty DetailsCommandBarProperty = DP.Reg<ListDetailsView, CommandBar>(nameof(DetailsCommandBar));
    public static readonly DependencyProperty CompactModeThresholdWidthProperty = DP.Reg<ListDetailsView, double>(nameof(CompactModeThresholdWidth), 720d);
    public static readonly DependencyProperty BackButtonBehaviorProperty = DP.Reg<ListDetailsView, BackButtonBehavior>(nameof(BackButtonBehavior));

    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
    public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
    public DataTemplate DetailsTemplate { get => (DataTemplate)GetValue(DetailsTemplateProperty); set => SetValue(DetailsTemplateProperty, value); }
    public DataTemplateSelector DetailsContentTemplateSelector { get => (DataTemplateSelector)GetValue(DetailsContentTemplateSelectorProperty); set => SetValue(DetailsContentTemplateSelectorProperty, value); }
    public DataTemplateSelector ListPaneItemTemplateSelector { get => (DataTemplateSelector)GetValue(ListPaneItemTemplateSelectorProperty); set => SetValue(ListPaneItemTemplateSelectorProperty, value); }
    public Brush DetailsPaneBackground { get => (Brush)GetValue(DetailsPaneBackgroundProperty); set => SetValue(DetailsPaneBackgroundProperty, value); }
    public Brush ListPaneBackground { get => (Brush)GetValue(ListPaneBackgroundProperty); set => SetValue(ListPaneBackgroundProperty, value); }
    public object ListHeader { get => GetValue(ListHeaderProperty); set => SetValue(ListHeaderProperty, value); }
    public DataTemplate ListHeaderTemplate { get => (DataTemplate)GetValue(ListHeaderTemplateProperty); set => SetValue(ListHeaderTemplateProperty, value); }
    public object ListPaneEmptyContent { get => GetValue(ListPaneEmptyContentProperty); set => SetValue(ListPaneEmptyContentProperty, value); }
    public DataTemplate ListPaneEmptyContentTemplate { get => (DataTemplate)GetValue(ListPaneEmptyContentTemplateProperty); set => SetValue(ListPaneEmptyContentTemplateProperty, value); }
    public object DetailsHeader { get => GetValue(DetailsHeaderProperty); set => SetValue(DetailsHeaderProperty, value); }
    public DataTemplate DetailsHeaderTemplate { get => (DataTemplate)GetValue(DetailsHeaderTemplateProperty); set => SetValue(DetailsHeaderTemplateProperty, value); }
    public double ListPaneWidth { get => (double)GetValue(ListPaneWidthProperty); set => SetValue(ListPaneWidthProperty, value); }
    public object NoSelectionContent { get => GetValue(NoSelectionContentProperty); set => SetValue(NoSelectionContentProperty, value); }
    public DataTemplate NoSelectionContentTemplate { get => (DataTemplate)GetValue(NoSelectionContentTemplateProperty); set => SetValue(NoSelectionContentTemplateProperty, value); }
    public ListDetailsViewState ViewState { get => (ListDetailsViewState)GetValue(ViewStateProperty); set => SetValue(ViewStateProperty, value); }
    public CommandBar ListCommandBar { get => (CommandBar)GetValue(ListCommandBarProperty); set => SetValue(ListCommandBarProperty, value); }
    public CommandBar DetailsCommandBar { get => (CommandBar)GetValue(DetailsCommandBarProperty); set => SetValue(DetailsCommandBarProperty, value); }
    public double CompactModeThresholdWidth { get => (double)GetValue(CompactModeThresholdWidthProperty); set => SetValue(CompactModeThresholdWidthProperty, value); }
    public BackButtonBehavior BackButtonBehavior { get => (BackButtonBehavior)GetValue(BackButtonBehaviorProperty); set => SetValue(BackButtonBehaviorProperty, value); }

    /// <summary>Maps the selected list item to the object the details pane shows.</summary>
    public Func<object, object> MapDetails { get; set; }

    public event SelectionChangedEventHandler SelectionChanged;

    private void OnSelectedItemChanged(object oldItem, object newItem)
    {
        SelectedIndex = newItem == null ? -1 : Items.IndexOf(newItem);
        ViewState = newItem == null ? ListDetailsViewState.List : ListDetailsViewState.Details;
        SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(oldItem == null ? [] : [oldItem], newItem == null ? [] : [newItem]));
    }

    private void OnSelectedIndexChanged(int index)
    {
        if (index >= 0 && index < Items.Count)
            SelectedItem = Items[index];
    }
}
