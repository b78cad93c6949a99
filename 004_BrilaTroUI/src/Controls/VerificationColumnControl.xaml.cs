/*
 * A verification control that holds a column of child verification controls in its Items
 * collection and presents them through lstColumnItems. Mouse-wheel input is routed so the inner
 * list keeps it only while it can still scroll that way, and at either end it goes on to outer
 * containers. The list's scroll position is reported to one stored callback, whose hookup waits
 * for Loaded if the ScrollViewer cannot be found yet. FindItem checks the column itself and then
 * its children, looking into groups and tables, and DisposeAsync unhooks the handlers and disposes
 * every child.
 */
using BrilaTro.Common;
using BrilaTro.Helpers;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System.Collections.ObjectModel;
using Windows.System;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.UI.Controls;

public sealed partial class VerificationColumnControl : BaseVerificationControl
{
    /// <summary>
    /// Kept in a field so the exact delegate added in OnInitialized can be removed again in
    /// DisposeAsync.
    /// </summary>
    PointerEventHandler _pointerEventHandler;
    public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register(nameof(Items), typeof(ICollection<BaseVerificationControl>), typeof(VerificationColumnControl), new PropertyMetadata(null));
    /// <summary>
    /// Receives (horizontal offset, vertical offset, zoom factor); may be stored before any
    /// ScrollViewer exists so the Loaded handler can attach it later.
    /// </summary>
    Action<object, (double, double, float)> _scrollEvent;

    public VerificationColumnControl()
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
    }
    public VerificationColumnControl(int? parameterId = null, int? parameterDefId = null, int? index = null, int? pageIndex = null, Func<int?, int?, int?, int?, BrilaTro.Common.Layout?, string?, Task>? onEditAction = null, Func<int?, int?, int?, int?, BrilaTro.Common.Layout?, bool, Task>? onFocusedAction = null,
        Func<int?, int?, int?, int?, BrilaTro.Common.Layout?, string?, Task<float?>>? onValueChangedAction = null) : base(parameterId, parameterDefId, index, pageIndex, onEditAction, onFocusedAction, onValueChangedAction)
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
    }
    public VerificationColumnControl(int? parameterId, int? parameterDefId, int? index, int? pageIndex, string value, string? label, float? confidence, string? confidenceString, bool? hasError, Layout? layout, Func<int?, int?, int?, int?, BrilaTro.Common.Layout?, string?, Task>? onEditAction, Func<int?, int?, int?, int?, BrilaTro.Common.Layout?, bool, Task>? onFocusedAction, Func<int?, int?, int?, int?, BrilaTro.Common.Layout?, string?, Task<float?>>? onValueChangedAction) : base(parameterId, parameterDefId, index, pageIndex, value, label, confidence, confidenceString, hasError, layout, onEditAction, onFocusedAction, onValueChangedAction)
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
    }
    public VerificationColumnControl(int? parameterId, int? parameterDefId, int? index, int? pageIndex, string value, string? label, float? confidence, string? confidenceString, bool? hasError, Layout? layout, Func<int?, int?, int?, int?, BrilaTro.Common.Layout?, string?, Task>? onEditAction, Func<int?, int?, int?, int?, BrilaTro.Common.Layout?, bool, Task>? onFocusedAction, Func<int?, int?, int?, int?, BrilaTro.Common.Layout?, string?, Task<float?>>? onValueChangedAction, List<BaseVerificationControl> columnItems) : base(parameterId, parameterDefId, index, pageIndex, value, label, confidence, confidenceString, hasError, layout, onEditAction, onFocusedAction, onValueChangedAction)
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
        // Children that already have a Parent are skipped, so only unattached controls are added.
        AddRange(columnItems);
    }
    protected override void OnInitialized()
    {
        base.OnInitialized();
        _pointerEventHandler = OnVerticalScrollEventHandled;
        // The final true registers for events already marked handled, so this runs even after the
        // list's own ScrollViewer has consumed the wheel.
        lstColumnItems.AddHandler(PointerWheelChangedEvent, _pointerEventHandler, true);
    }
    private void OnVerticalScrollEventHandled(object sender, PointerRoutedEventArgs e)
    {
        // Any held modifier key leaves the event exactly as it arrived.
        if (e.KeyModifiers != 0)
        {
            return;
        }

        FrameworkElement element = sender as FrameworkElement;
        if (element is null)
        {
            return;
        }

        ScrollViewer scroller = Tools.FindChildOfType<ScrollViewer>(element);
        if (scroller is null)
        {
            return;
        }
        PointerPoint properties = e.GetCurrentPoint(scroller);

        // A positive delta is a wheel-up; at offset 0 the event is left unhandled so an ancestor
        // can scroll instead. A zero or negative delta takes the else branch and is checked
        // against the bottom.
        if (properties.Properties.MouseWheelDelta > 0)
        {
            if (scroller.VerticalOffset <= 0)
            {
                e.Handled = false;
                return;
            }
        }
        else
        {
            if (scroller.VerticalOffset >= scroller.ScrollableHeight)
            {
                e.Handled = false;
                return;
            }
        }
        // Reached only when the list can still move in the wheel's direction, so the event stops
        // here.
        e.Handled = true;
    }
    protected override void UpdateBrushes()
    {
        base.UpdateBrushes();
        // UpdateBrushesAsync awaits an already completed task, so all its work is done before it
        // returns.
        DorsaFen.Utilities.Await(UpdateBrushesAsync());
    }
    private async Task UpdateBrushesAsync()
    {
        if (btnEdit is not null)
        {
            // The brush comes from the converter, given the focus state and the Confidence value.
            btnEdit.BorderBrush = _borderBrushConverter.Convert(IsFocused, btnEdit.GetType(), Confidence, string.Empty) as SolidColorBrush;
        }

        await Task.FromResult(true);
    }
    public ICollection<BaseVerificationControl>? Items { get => (ICollection<BaseVerificationControl>)GetValue(ItemsProperty); set => SetValue(ItemsProperty, value); }
    public void AddItem(BaseVerificationControl item)
    {
        // Null items and items that already have a parent are ignored.
        if (item == null) return;
        if (item?.Parent != null) return;
        // The collection is created on first use, so Items stays null until something is added.
        if (Items is null) Items = (ICollection<BaseVerificationControl>)new ObservableCollection<BaseVerificationControl>();
        Items?.Add(item);
    }
    public void AddRange(IEnumerable<BaseVerificationControl> items)
    {
        if (items is null) return;
        foreach (BaseVerificationControl Item in items)
        {
            if (Item.Parent != null)
            {
                continue;
            }

            AddItem(Item);
        }
    }
    public FrameworkElement GetListView()
    {
        return lstColumnItems;
    }
    public ScrollViewer? GetListViewScrollViewer()
    {
        if (lstColumnItems == null)
        {
            return null;
        }

        // Returns null when no ScrollViewer can be found under the list, which the attach logic
        // treats as not ready yet.
        ScrollViewer? scroller = Tools.FindChildOfType<ScrollViewer>(lstColumnItems);
        return scroller;
    }

    public void AttachScrollViewerScrolledEvent(Action<object, (double, double, float)> scrollEvent)
    {
        if (scrollEvent is null)
        {
            return;
        }

        // Without a ScrollViewer, the callback is stored and the attach is retried once on Loaded;
        // removing before adding keeps Loaded from holding the handler twice.
        ScrollViewer? scroller = GetListViewScrollViewer();
        if (scroller is null)
        {
            _scrollEvent = scrollEvent;
            this.Loaded -= VerificationColumnControl_Loaded;
            Loaded += VerificationColumnControl_Loaded;
            return;
        }
        // Removing first means repeated calls never leave two ViewChanged subscriptions.
        scroller.ViewChanged -= Scroller_ViewChanged;
        scroller.ViewChanged += Scroller_ViewChanged;
        _scrollEvent = scrollEvent;
    }
    public void DetachScrollViewerScrolledEvent()
    {
        ScrollViewer? scroller = GetListViewScrollViewer();
        // When no ScrollViewer is found, the stored callback and any pending Loaded retry remain
        // in place.
        if (scroller is null)
        {
            return;
        }
        scroller.ViewChanged -= Scroller_ViewChanged;
        _scrollEvent = null;
    }
    private void VerificationColumnControl_Loaded(object sender, RoutedEventArgs e)
    {
        // The handler removes itself before retrying; if the ScrollViewer is still missing, the
        // retry registers for the next Loaded again.
        this.Loaded -= VerificationColumnControl_Loaded; AttachScrollViewerScrolledEvent(_scrollEvent);
    }
    private void Scroller_ViewChanged(object? sender, ScrollViewerViewChangedEventArgs e)
    {
        OnScrollViewerViewChanged(sender, e);
    }
    private void OnScrollViewerViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
    {
        ScrollViewer? scrollViewer = sender as ScrollViewer;
        if (scrollViewer is null)
        {
            return;
        }

        // This control is passed as the sender, not the ScrollViewer.
        _scrollEvent?.Invoke(this, (scrollViewer.HorizontalOffset, scrollViewer.VerticalOffset, scrollViewer.ZoomFactor));
    }
    public override void RefreshHasError()
    {
        base.RefreshHasError();
        // Replaces whatever the base set: true only if at least one child has HasError == true; a
        // null or empty Items gives false.
        this.HasError = Items?.Any(i => i.HasError == true) == true;
    }
    public override BaseVerificationControl? FindItem(int? parameterId, int? parameterDefId, int? index, int? pageIndex, BrilaTro.Common.Layout? layout)
    {
        // A positive ParameterId matches on the id alone; with ParameterId 0 or below, the def id,
        // index, page index and layout must all match. A null ParameterId fails both tests and
        // goes straight to the children.
        if ((ParameterId > 0 && ParameterId == parameterId) || (ParameterId <= 0 && ParameterDefId == parameterDefId && Index == index && PageIndex == pageIndex && Layout == layout))
        {
            return this;
        }
        if (Items is null)
        {
            return null;
        }
        foreach (IBaseVerificationControl item in Items)
        {
            if (item is VerificationControl control)
            {
                // Plain children are compared on id, def id, index and layout; page index is not
                // checked here.
                if (control.ParameterId == parameterId && control.ParameterDefId == parameterDefId && control.Index == index && control.Layout == layout)
                {
                    return control;
                }
            }
            else if (item is VerificationGroupControl group)
            {
                // Groups are searched recursively, and the first child that returns a result wins.
                BaseVerificationControl? foundControl = group.FindItem(parameterId, parameterDefId, index, pageIndex, layout);
                if (foundControl is null)
                {
                    continue;
                }

                return foundControl;
            }
            else if (item is VerificationTableControl table)
            {
                (BaseVerificationControl? headerControl, BaseVerificationControl? bodyControl) foundControl = table.FindItemPair(parameterId, parameterDefId, index, pageIndex, layout);
                // Only a body match from a table is returned; a header-only match is ignored and
                // the search goes on.
                if (foundControl.bodyControl != null) return foundControl.bodyControl;
            }
        }

        return null;
    }
    public override async ValueTask DisposeAsync()
    {
        // Handler removal and child disposal happen only when Items is not null; otherwise only
        // the base is disposed.
        if (Items is not null)
        {
            lstColumnItems?.RemoveHandler(PointerWheelChangedEvent, _pointerEventHandler);

            DetachScrollViewerScrolledEvent();
            foreach (BaseVerificationControl item in Items)
            {
                // Children are disposed one after another, in collection order.
                await item.DisposeAsync();
            }

            Items?.Clear();
            Items = null;
        }

        await base.DisposeAsync();
    }
}
