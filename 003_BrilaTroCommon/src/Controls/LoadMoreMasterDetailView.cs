/*
 * A list-details view that asks for more items when its list is scrolled near the bottom, or shows
 * a master list button instead when that is switched off. After the template is applied,
 * HookEvents subscribes to the "MainList" ListView's LayoutUpdated. The first layout pass that
 * finds a ScrollViewer swaps that subscription for the ScrollViewer's ViewChanged. Each scroll
 * close to the end then runs LoadMoreItemsCommand, awaited when it is an IAsyncRelayCommand, while
 * _loadingMore stops overlapping runs. DisposeAsync removes both handlers again.
 */
using BrilaTro.Helpers.Controls;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using static BrilaTro.Helpers.Tools;

namespace BrilaTro.Common.Controls;

/// <summary>
/// Disposal here only detaches the scroll handlers taken by HookEvents and MainList_LayoutUpdated.
/// </summary>
public class LoadMoreMasterDetailView : ListDetailsView, IAsyncDisposable
{
    public LoadMoreMasterDetailView()
    {
        // The default style is looked up under this type, so that template must contain a ListView
        // named "MainList" or scroll loading never attaches.
        DefaultStyleKey = typeof(LoadMoreMasterDetailView);
    }

    public Microsoft.UI.Xaml.Controls.Button? MasterListButton
    {
        get => (Microsoft.UI.Xaml.Controls.Button?)GetValue(MasterListButtonProperty);
        set => SetValue(MasterListButtonProperty, value);
    }

    public static readonly DependencyProperty MasterListButtonProperty =
        DependencyProperty.Register(nameof(MasterListButton), typeof(Microsoft.UI.Xaml.Controls.Button), typeof(LoadMoreMasterDetailView), new PropertyMetadata(null, OnMasterListButtonChanged));

    /// <summary>
    /// Runs after the property system has stored the new value; a new value that is null or not a
    /// Button is ignored.
    /// </summary>
    private static void OnMasterListButtonChanged(DependencyObject? d, DependencyPropertyChangedEventArgs e)
    {
        if (d is LoadMoreMasterDetailView control)
        {
            if (e.NewValue is Microsoft.UI.Xaml.Controls.Button btn)
            {
                control.SetMasterListButton(btn);
            }
        }
    }

    public Microsoft.UI.Xaml.Controls.TextBlock? MasterListButtonTextBlock
    {
        get => (Microsoft.UI.Xaml.Controls.TextBlock?)GetValue(MasterListButtonTextBlockProperty);
        set => SetValue(MasterListButtonTextBlockProperty, value);
    }

    public static readonly DependencyProperty MasterListButtonTextBlockProperty =
        DependencyProperty.Register(nameof(MasterListButtonTextBlock), typeof(Microsoft.UI.Xaml.Controls.TextBlock), typeof(LoadMoreMasterDetailView), new PropertyMetadata(null, OnMasterListButtonTextBlockChanged));

    /// <summary>
    /// Same pattern as the button callback: only a non-null TextBlock is forwarded.
    /// </summary>
    private static void OnMasterListButtonTextBlockChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is LoadMoreMasterDetailView control)
        {
            if (e.NewValue is Microsoft.UI.Xaml.Controls.TextBlock tb)
            {
                control.SetMasterListButtonTextBlock(tb);
            }
        }
    }

    public string? MasterListButtonText
    {
        get => (string?)GetValue(MasterListButtonTextProperty);
        set => SetValue(MasterListButtonTextProperty, value);
    }

    public static readonly DependencyProperty MasterListButtonTextProperty =
        DependencyProperty.Register(nameof(MasterListButtonText), typeof(string), typeof(LoadMoreMasterDetailView), new PropertyMetadata(null));

    public ICommand? MasterListButtonCommand
    {
        get => (ICommand?)GetValue(MasterListButtonCommandProperty);
        set => SetValue(MasterListButtonCommandProperty, value);
    }

    public static readonly DependencyProperty MasterListButtonCommandProperty =
        DependencyProperty.Register(nameof(MasterListButtonCommand), typeof(ICommand), typeof(LoadMoreMasterDetailView), new PropertyMetadata(null));

    public object? MasterListButtonCommandParameter
    {
        get => GetValue(MasterListButtonCommandParameterProperty);
        set => SetValue(MasterListButtonCommandParameterProperty, value);
    }

    public static readonly DependencyProperty MasterListButtonCommandParameterProperty =
        DependencyProperty.Register(nameof(MasterListButtonCommandParameter), typeof(object), typeof(LoadMoreMasterDetailView), new PropertyMetadata(null));

    public Visibility MasterListButtonVisibility
    {
        get => (Visibility)GetValue(MasterListButtonVisibilityProperty);
        set => SetValue(MasterListButtonVisibilityProperty, value);
    }

    /// <summary>
    /// This default only holds until OnApplyTemplate, which overwrites it from
    /// AutoLoadMoreItemsOnScroll.
    /// </summary>
    public static readonly DependencyProperty MasterListButtonVisibilityProperty =
        DependencyProperty.Register(nameof(MasterListButtonVisibility), typeof(Visibility), typeof(LoadMoreMasterDetailView), new PropertyMetadata(Visibility.Visible));

    public bool AutoLoadMoreItemsOnScroll
    {
        get => (bool)GetValue(AutoLoadMoreItemsOnScrollProperty);
        set => SetValue(AutoLoadMoreItemsOnScrollProperty, value);
    }

    /// <summary>
    /// Defaults to true. It is read only in OnApplyTemplate and HookEvents and has no change
    /// callback, so it must be set before the template is applied to take effect.
    /// </summary>
    public static readonly DependencyProperty AutoLoadMoreItemsOnScrollProperty =
        DependencyProperty.Register(nameof(AutoLoadMoreItemsOnScroll), typeof(bool), typeof(LoadMoreMasterDetailView), new PropertyMetadata(true));

    public ICommand? LoadMoreItemsCommand
    {
        get => (ICommand?)GetValue(LoadMoreItemsCommandProperty);
        set => SetValue(LoadMoreItemsCommandProperty, value);
    }

    public static readonly DependencyProperty LoadMoreItemsCommandProperty =
        DependencyProperty.Register(nameof(LoadMoreItemsCommand), typeof(ICommand), typeof(LoadMoreMasterDetailView), new PropertyMetadata(null));

    public object? LoadMoreItemsCommandParameter
    {
        get => GetValue(LoadMoreItemsCommandParameterProperty);
        set => SetValue(LoadMoreItemsCommandParameterProperty, value);
    }

    public static readonly DependencyProperty LoadMoreItemsCommandParameterProperty =
        DependencyProperty.Register(nameof(LoadMoreItemsCommandParameter), typeof(object), typeof(LoadMoreMasterDetailView), new PropertyMetadata(null));


    public string? LoadMoreItemsText
    {
        get => (string?)GetValue(LoadMoreItemsTextProperty);
        set => SetValue(LoadMoreItemsTextProperty, value);
    }

    public static readonly DependencyProperty LoadMoreItemsTextProperty =
        DependencyProperty.Register(nameof(LoadMoreItemsText), typeof(string), typeof(LoadMoreMasterDetailView), new PropertyMetadata(null));

    public Visibility LoadMoreItemsVisibility
    {
        get => (Visibility)GetValue(LoadMoreItemsVisibilityProperty);
        set => SetValue(LoadMoreItemsVisibilityProperty, value);
    }

    public static readonly DependencyProperty LoadMoreItemsVisibilityProperty =
        DependencyProperty.Register(nameof(LoadMoreItemsVisibility), typeof(Visibility), typeof(LoadMoreMasterDetailView), new PropertyMetadata(Visibility.Collapsed));

    // Set while a load request is running
    private bool _loadingMore;

    /// <summary>
    /// Writes the button back into MasterListButton; a null argument returns without touching the
    /// property.
    /// </summary>
    private void SetMasterListButton(Microsoft.UI.Xaml.Controls.Button button)
    {
        if (button == null) return;
        MasterListButton = button;
    }

    private void SetMasterListButtonTextBlock(Microsoft.UI.Xaml.Controls.TextBlock textBlock)
    {
        if (textBlock == null) return;
        MasterListButtonTextBlock = textBlock;
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        // Handlers are attached here because template children such as "MainList" can only be
        // found once the template exists.
        HookEvents();
        // The button's visibility is the opposite of scroll loading, so the button stands in when
        // automatic loading is off.
        MasterListButtonVisibility = (!AutoLoadMoreItemsOnScroll).MakeVisibility();
    }

    private void HookEvents()
    {
        // With automatic loading off, no handler is attached and scrolling never runs
        // LoadMoreItemsCommand.
        if (!AutoLoadMoreItemsOnScroll) return;
        ListView list = GetTemplateChild("MainList") as ListView;
        if (list == null) return;
        // remove any existing LayoutUpdated subscription first to avoid duplicates
        list.LayoutUpdated -= MainList_LayoutUpdated;

        // LayoutUpdated is used to reach the internal ScrollViewer once it exists
        list.LayoutUpdated += MainList_LayoutUpdated;
    }

    private void MainList_LayoutUpdated(object sender, object e)
    {
        ListView list = GetTemplateChild("MainList") as ListView;
        if (list == null) return;
        // The ScrollViewer may not exist yet on early layout passes; returning here keeps this
        // handler attached so the next pass tries again.
        var scrollViewer = list.FindChildOfType<ScrollViewer>(-1, 0);
        if (scrollViewer == null) return;
        // the visuals exist now, so switch to the ScrollViewer's ViewChanged
        list.LayoutUpdated -= MainList_LayoutUpdated;
        // Removing before adding keeps a single ViewChanged subscription even if this runs more
        // than once for the same ScrollViewer.
        scrollViewer.ViewChanged -= ScrollViewer_ViewChanged;
        scrollViewer.ViewChanged += ScrollViewer_ViewChanged;
    }

    /// <summary>
    /// Undoes both stages of the subscription: whichever of LayoutUpdated or ViewChanged is still
    /// attached is removed.
    /// </summary>
    private void UnhookEvents()
    {
        ListView list = GetTemplateChild("MainList") as ListView;
        if (list == null) return;
        // remove any LayoutUpdated subscription
        list.LayoutUpdated -= MainList_LayoutUpdated;

        var scrollViewer = list.FindChildOfType<ScrollViewer>(0, 0);
        if (scrollViewer == null) return;
        scrollViewer.ViewChanged -= ScrollViewer_ViewChanged;
    }

    /// <summary>
    /// As an async void handler, any exception from the command escapes to the UI context after the
    /// finally block has reset the flag.
    /// </summary>
    private async void ScrollViewer_ViewChanged(object? sender, ScrollViewerViewChangedEventArgs e)
    {
        if (sender is not ScrollViewer scrollViewer)
            return;

        // If the remaining scrollable area is less than threshold, request load
        if (scrollViewer.VerticalOffset > (scrollViewer.ExtentHeight - scrollViewer.ActualHeight - 100))
        {
            // Prevent multiple triggers
            if (_loadingMore) return;
            // The flag is set before the first await, so further ViewChanged events during the
            // load return early.
            _loadingMore = true;

            try
            {
                // Execute command if available
                if (LoadMoreItemsCommand is IAsyncRelayCommand asyncRelayCommand)
                {
                    // Awaiting keeps _loadingMore set until the asynchronous load completes.
                    await asyncRelayCommand.ExecuteAsync(null);
                }
                else
                {
                    // A plain ICommand returns from Execute at once, so the guard covers only its
                    // synchronous part.
                    LoadMoreItemsCommand?.Execute(null);
                }
            }
            finally
            {
                // Reset flag when done, also when the load throws
                _loadingMore = false;
            }
        }
    }

    public async ValueTask DisposeAsync()
    {
        UnhookEvents();
        // Completes synchronously; UnhookEvents is the only real work.
        await Task.FromResult(true);
    }
}
