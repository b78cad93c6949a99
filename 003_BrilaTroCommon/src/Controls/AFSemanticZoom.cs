/*
 * Shows one of two views, ZoomedInView or ZoomedOutView, in two ContentPresenters taken from the
 * template, and switches between them. The IsZoomedInViewActive dependency property drives the
 * switch: its change callback runs SetZoomedView, which sets the visual state, presenter
 * visibility, hit testing and the header Tapped handlers. When a view is a Selector, picking an
 * item in it flips the property, and so does the ZoomOutButton. Picking an item in the zoomed-out
 * list first records the zoomed-in container at the same index, so that it can be brought into
 * view after the switch. Once the zoomed-in list has loaded, Selectors nested in its item
 * containers are collected, and their handler clears the selection in the others when one of them
 * is picked.
 */
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;

namespace BrilaTro.Common.Controls;

public class AFSemanticZoom : Control, IEquatable<AFSemanticZoom>
{
    /// <summary>
    /// Defaults to false, so the zoomed-out view is shown first; the callback runs only when the
    /// value actually changes.
    /// </summary>
    public static readonly DependencyProperty IsZoomedInViewActiveProperty = DependencyProperty.Register(nameof(IsZoomedInViewActive), typeof(bool), typeof(AFSemanticZoom), new PropertyMetadata(false, new PropertyChangedCallback(IsZoomedInViewActiveChanged)));

    public static readonly DependencyProperty IsZoomedOutButtonEnabledProperty = DependencyProperty.Register(nameof(IsZoomedOutButtonEnabled), typeof(bool), typeof(AFSemanticZoom), new PropertyMetadata(false));

    /// <summary>
    /// When this view is a Selector, its selection flips the control to the other view.
    /// </summary>
    public static readonly DependencyProperty ZoomedInViewProperty = DependencyProperty.Register(nameof(ZoomedInView), typeof(FrameworkElement), typeof(AFSemanticZoom), new PropertyMetadata(null));

    public static readonly DependencyProperty ZoomedOutViewProperty = DependencyProperty.Register(nameof(ZoomedOutView), typeof(FrameworkElement), typeof(AFSemanticZoom), new PropertyMetadata(null));

    private FrameworkElement _zoomedInHeader = null;
    private FrameworkElement _zoomedOutHeader = null;
    private Button _zoomOutButton = null;
    private ContentPresenter _zoomedInPresenter = null;
    private ContentPresenter _zoomedOutPresenter = null;

    private Selector _zoomedInInternalItemsControl = null;
    private Selector _zoomedOutInternalItemsControl = null;
    /// <summary>
    /// Selectors found inside the zoomed-in list's item containers; stays null until that list has
    /// raised Loaded.
    /// </summary>
    private List<Selector> _zoomedInInternalSelectors = null;

    /// <summary>
    /// Selector_SelectionChanged uses these three fields together: the selector and index it
    /// recorded (-1 means none), and a flag marking that a follow-up event is expected.
    /// </summary>
    private Selector _originalSender;
    private bool _skipCheck;
    private int _originalIndex = -1;
    /// <summary>
    /// Zoomed-in container captured before a switch to the zoomed-in view; cleared once it has been
    /// brought into view.
    /// </summary>
    private UIElement _scrollToElement;

    public AFSemanticZoom()
    {
    }

    public bool IsZoomedInViewActive
    {
        get { return (bool)GetValue(IsZoomedInViewActiveProperty); }
        set { SetValue(IsZoomedInViewActiveProperty, value); }
    }

    public bool IsZoomedOutButtonEnabled
    {
        get { return (bool)GetValue(IsZoomedOutButtonEnabledProperty); }
        set { SetValue(IsZoomedOutButtonEnabledProperty, value); }
    }

    public FrameworkElement ZoomedInView
    {
        get { return (FrameworkElement)GetValue(ZoomedInViewProperty); }
        set { SetValue(ZoomedInViewProperty, value); }
    }

    public FrameworkElement ZoomedOutView
    {
        get { return (FrameworkElement)GetValue(ZoomedOutViewProperty); }
        set { SetValue(ZoomedOutViewProperty, value); }
    }

    /// <summary>
    /// Setting the property to the value it already holds does not come here, so SetZoomedView is
    /// not run again.
    /// </summary>
    public static void IsZoomedInViewActiveChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AFSemanticZoom zoom)
        {
            if (e.NewValue is bool value)
            {
                zoom.SetZoomedView(value);
            }
        }
    }

    /// <summary>
    /// Template parts must be fetched before events are wired and before the view is applied. If
    /// the property was set before the template existed, SetZoomedView returned early because the
    /// presenters were null, so the current value is applied again here.
    /// </summary>
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        GetTemplateChildren();
        RegisterButtonEvents();
        RegisterItemsControlEvents();
        SetZoomedView(IsZoomedInViewActive);
        TryAttachZoomedInScrollPresenter();
    }

    private void GetTemplateChildren()
    {
        _zoomOutButton = GetTemplateChild("ZoomOutButton") as Button;
        _zoomedInPresenter = GetTemplateChild("ZoomedInPresenter") as ContentPresenter;
        _zoomedOutPresenter = GetTemplateChild("ZoomedOutPresenter") as ContentPresenter;
        // The views are read once, when the template is applied; replacing ZoomedInView or
        // ZoomedOutView later does not update these fields or their handlers.
        _zoomedInInternalItemsControl = ZoomedInView as Selector;
        _zoomedOutInternalItemsControl = ZoomedOutView as Selector;
    }
    private void TryAttachZoomedInScrollPresenter()
    {
        if (_zoomedInInternalItemsControl == null)
        {
            return;
        }

        // Removing the handler before adding it keeps a reapplied template from subscribing twice.
        _zoomedInInternalItemsControl.Loaded -= _zoomedInScrollContentPresenter_Loaded;
        _zoomedInInternalItemsControl.Loaded += _zoomedInScrollContentPresenter_Loaded;
    }

    /// <summary>
    /// Runs on Loaded, since ContainerFromItem gives null for unrealized items, which then add no
    /// selector. Items may be plain data objects or UI elements.
    /// </summary>
    private void TryAttachZoomedInScrollItemsControl()
    {
        if (_zoomedInInternalItemsControl == null)
        {
            return;
        }

        // The list is rebuilt on every Loaded; the -=/+= pair stops a selector that is found again
        // from getting a second handler.
        _zoomedInInternalSelectors = new List<Selector>();

        foreach (object item in _zoomedInInternalItemsControl.Items)
        {
            var container = _zoomedInInternalItemsControl.ContainerFromItem(item);
            if (container != null)
            {
                var selector = BrilaTro.Helpers.Tools.FindChildOfType<Selector>(container);
                if (selector != null)
                {
                    _zoomedInInternalSelectors.Add(selector);
                    selector.SelectionChanged -= Selector_SelectionChanged;
                    selector.SelectionChanged += Selector_SelectionChanged;
                }
            }
        }
    }

    private void TryLoadZoomedInInternalItems()
    {

    }

    private void TryLoadZoomedInInternalSelectors()
    {

    }

    private void RegisterButtonEvents()
    {
        // A template without a part named ZoomOutButton simply has no button wiring.
        if (_zoomOutButton == null)
        {
            return;
        }

        _zoomOutButton.Click -= ZoomOutButton_Click;
        _zoomOutButton.Click += ZoomOutButton_Click;
    }

    private void RegisterItemsControlEvents()
    {
        if (_zoomedInInternalItemsControl != null)
        {
            _zoomedInInternalItemsControl.SelectionChanged -= ZoomedInInternalItemsControl_SelectionChanged;
            _zoomedInInternalItemsControl.SelectionChanged += ZoomedInInternalItemsControl_SelectionChanged;
        }

        if (_zoomedOutInternalItemsControl != null)
        {
            _zoomedOutInternalItemsControl.SelectionChanged -= ZoomedOutInternalItemsControl_SelectionChanged;
            _zoomedOutInternalItemsControl.SelectionChanged += ZoomedOutInternalItemsControl_SelectionChanged;
        }
    }

    private void ZoomedInInternalItemsControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Clearing SelectedItem below raises a second SelectionChanged with no added items, and
        // this check ignores it.
        if (e.AddedItems == null || e.AddedItems.Count == 0)
        {
            return;
        }

        // Any new pick in the zoomed-in list flips the view; clearing the selection afterwards
        // lets the same item be picked again later.
        ToggleActiveView();
        _zoomedInInternalItemsControl.SelectedItem = null;
    }

    private void ZoomedOutInternalItemsControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (e.AddedItems == null || e.AddedItems.Count == 0)
        {
            return;
        }

        // This must run before the toggle, because the switch to the zoomed-in view reads
        // _scrollToElement. The mapping goes by position: picking index 3 here targets the
        // zoomed-in container at index 3.
        StartScrollIntoView(_zoomedOutInternalItemsControl.SelectedIndex);
        ToggleActiveView();
        _zoomedOutInternalItemsControl.SelectedItem = null;
    }
    private void Selector_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (!(sender is Selector item))
        {
            return;
        }

        // A selector losing its selection is ignored unless it is the selector recorded earlier.
        if (item.SelectedIndex < 0 && _originalSender != item)
        {
            return; // Is a deselect
        }

        bool found = false;
        // If nothing is recorded, the sender and its index are recorded and the flag is set. If an
        // index is recorded, it is written back onto whichever selector raised this event, and the
        // state is reset. If only the flag is set, it is cleared.
        if (_originalIndex < 0 && _skipCheck == false)
        {
            _originalSender = item;
            _originalIndex = item.SelectedIndex;
            _skipCheck = true;
        }
        else
        {
            if (_originalIndex > -1 && _skipCheck)
            {
                item.SelectedIndex = _originalIndex;
                _originalIndex = -1;
                _skipCheck = false;
                return;
            }
            else
            {
                if (_originalIndex < 0 && _skipCheck)
                {
                    _skipCheck = false;
                    return;
                }
            }
        }

        // Handlers are attached only after this list is created, so the list is set whenever this
        // runs.
        foreach (Selector s in _zoomedInInternalSelectors!)
        {
            if (s != item && s.SelectedIndex > -1)
            {
                found = true;
                // Example: A is at index 0 and the user picks index 2 in B. B's event records (B,
                // 2) and clears A here. A's resulting event returns early as a deselect, and the
                // state is kept because found is true.
                s.SetValue(Selector.SelectedIndexProperty, -1);
            }
        }

        // No other selector had a selection, so nothing is recorded and the next pick starts
        // fresh.
        if (!found)
        {
            _originalSender = null;
            _originalIndex = -1;
            _skipCheck = false;
        }
    }


    /// <summary>
    /// Wired to the zoomed-in Selector's Loaded event, so that nested selectors are searched for
    /// once their containers can exist.
    /// </summary>
    private void _zoomedInScrollContentPresenter_Loaded(object sender, RoutedEventArgs e)
    {
        TryAttachZoomedInScrollItemsControl();
    }

    private void _zoomedInScrollItemsControl_Loaded(object sender, RoutedEventArgs e)
    {
    }

    private void _itemsPanel_Loaded(object sender, RoutedEventArgs e)
    {
        TryLoadZoomedInInternalItems();
    }

    private void _itemsPanel_LayoutUpdated(object sender, object e)
    {
        TryLoadZoomedInInternalItems();
    }

    private void ZoomOutButton_Click(object sender, RoutedEventArgs e)
    {
        ToggleActiveView();
    }

    private void StartScrollIntoView(int index)
    {
        // Only ListView and GridView are handled; any other Selector leaves _scrollToElement as it
        // was. An index whose container is not realized yields null, so nothing scrolls.
        switch (_zoomedInInternalItemsControl)
        {
            case ListView list:
                _scrollToElement = list.ContainerFromIndex(index) as UIElement;
                break;
            case GridView grid:
                _scrollToElement = grid.ContainerFromIndex(index) as UIElement;
                break;
            default:
                return;
        }
    }

    private void TryScrollSelectedItemIntoView()
    {
        // The Task is not awaited, so SetZoomedView returns before any scrolling happens.
        TryScrollSelectedItemIntoViewAsync();
    }

    private async Task TryScrollSelectedItemIntoViewAsync()
    {
        if (_scrollToElement == null)
        {
            return;
        }

        // The bring-into-view request is issued at least 50 ms after the zoomed-in presenter was
        // made visible.
        await Task.Delay(50);

        // Prepare animation options
        var bringIntoViewOptions = new BringIntoViewOptions
        {
            AnimationDesired = true,
            VerticalAlignmentRatio = 0.0
        };

        // Queued at Low dispatcher priority through the helper; both handled list types make the
        // same call.
        BrilaTro.Helpers.Tools.RunInUIThread(this, () =>
        {
            switch (_zoomedInInternalItemsControl)
            {
                case ListView list:
                    _scrollToElement.StartBringIntoView(bringIntoViewOptions);
                    break;
                case GridView grid:
                    _scrollToElement.StartBringIntoView(bringIntoViewOptions);
                    break;
                default:
                    break;
            }

            // Cleared so that a later zoom-in does not scroll to the same element again.
            _scrollToElement = null;
        }, DispatcherQueuePriority.Low);

    }

    private void ToggleActiveView()
    {
        // Only the property is changed here; the change callback does the actual switch.
        IsZoomedInViewActive = !IsZoomedInViewActive;
    }

    private void SetZoomedView(bool isZoomedIn)
    {
        if (isZoomedIn)
        {
            SetZoomedInView();

            // Scrolling is attempted only when switching to the zoomed-in view.
            TryScrollSelectedItemIntoView();
        }
        else
        {
            SetZoomedOutView();
        }
    }

    private void SetZoomedInView()
    {
        // Does nothing until both the view and its presenter exist, for example before the
        // template is applied.
        if (ZoomedInView == null)
        {
            return;
        }

        if (_zoomedInPresenter == null)
        {
            return;
        }

        VisualStateManager.GoToState(this, "ZoomInView", true);

        _zoomedInPresenter.Visibility = Visibility.Visible;
        _zoomedInPresenter.IsHitTestVisible = true;

        _zoomedOutPresenter.Visibility = Visibility.Collapsed;
        _zoomedOutPresenter.IsHitTestVisible = false;

        // The other view's header is detached, so only the visible view's header reacts to taps.
        if (_zoomedOutHeader is not null)
        {
            _zoomedOutHeader.Tapped -= ZoomedOutHeader_Tapped;
            _zoomedOutHeader = null;
        }

        // The header is looked up by name inside the view on every switch; a view with no such
        // element has no header tap.
        _zoomedInHeader = BrilaTro.Helpers.Tools.FindChild(ZoomedInView, "ZoomedIn_Header") as FrameworkElement;
        if (_zoomedInHeader == null)
        {
            return;
        }

        _zoomedInHeader.Tapped -= ZoomedInHeader_Tapped;
        _zoomedInHeader.Tapped += ZoomedInHeader_Tapped;
    }

    private void SetZoomedOutView()
    {
        if (ZoomedOutView == null)
        {
            return;
        }

        if (_zoomedOutPresenter == null)
        {
            return;
        }

        VisualStateManager.GoToState(this, "ZoomOutView", true);

        _zoomedOutPresenter.Visibility = Visibility.Visible;
        _zoomedOutPresenter.IsHitTestVisible = true;

        _zoomedInPresenter.Visibility = Visibility.Collapsed;
        _zoomedInPresenter.IsHitTestVisible = false;


        if (_zoomedInHeader is not null)
        {
            _zoomedInHeader.Tapped -= ZoomedInHeader_Tapped;
            _zoomedInHeader = null;
        }

        _zoomedOutHeader = BrilaTro.Helpers.Tools.FindChild(ZoomedOutView, "ZoomedOut_Header") as FrameworkElement;
        if (_zoomedOutHeader == null)
        {
            return;
        }

        _zoomedOutHeader.Tapped -= ZoomedOutHeader_Tapped;
        _zoomedOutHeader.Tapped += ZoomedOutHeader_Tapped;
    }

    private void ZoomedInHeader_Tapped(object sender, TappedRoutedEventArgs e)
    {
        // Switches the presenters directly, without going through IsZoomedInViewActive or its
        // scroll step.
        SetZoomedOutView();
    }

    private void ZoomedOutHeader_Tapped(object sender, TappedRoutedEventArgs e)
    {
        SetZoomedInView();
    }

    public bool Equals(AFSemanticZoom other)
    {
        // The class defines no == operator, so this compares references.
        return this == other;
    }
}
