/*
 * Shows a dialog-like overlay built on a Popup, with a title, up to three buttons, optional
 * drag-to-move and edge resizing, and optional in-app notifications. ShowAsync or Show adds the
 * control to a Grid and listens to that grid's SizeChanged, so SetContentSize re-centres and
 * re-caps the content whenever the host resizes. A button click records DialogResult, may hide or
 * dispose the control, and then raises its event. ShowAsync can wait for the SelectionClicked
 * flag, which Hide, DisposeAsync and the popup's Closed event set. When the popup closes, the
 * control is removed from its parent using the depth that ShowAsync stored.
 */
using System;
using System.Numerics;
using System.Runtime;
using System.Threading.Tasks;
using System.Windows.Input;
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Composition;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Thickness = Microsoft.UI.Xaml.Thickness;

namespace BrilaTro.Common.Views;

public partial class GenericPopup : BaseControl
{
    public delegate void PopupShownEventHandler(GenericPopup sender);

    public delegate void PopupClosedEventhandler(GenericPopup sender);

    public delegate void PrimaryButtonClickedEventhandler(GenericPopup sender);

    public delegate void SecondaryButtonClickEventHandler(GenericPopup sender);

    public delegate void CloseButtonClickEventHandler(GenericPopup sender);

    public readonly static DependencyProperty PopupContentProperty =
        DependencyProperty.Register(nameof(PopupContent),
                                    typeof(UIElement),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(null, PopupContentChanged));

    public readonly static DependencyProperty IsOpenProperty =
        DependencyProperty.Register(nameof(IsOpen),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(false, IsOpenChanged));

    public readonly static DependencyProperty IsModalOpenProperty =
        DependencyProperty.Register(nameof(IsModalOpen),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(false));

    public readonly static DependencyProperty IsLightDismissEnabledProperty =
        DependencyProperty.Register(nameof(IsLightDismissEnabled),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(false));

    public readonly static DependencyProperty ShowButtonsProperty =
        DependencyProperty.Register(nameof(ShowButtons),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(true));

    public readonly static DependencyProperty CanManipulateProperty =
        DependencyProperty.Register(nameof(CanManipulate),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(false));

    public readonly static DependencyProperty FullSizeDesiredProperty =
        DependencyProperty.Register(nameof(FullSizeDesired),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(false, FullSizeDesiredChanged));

    /// <summary>
    /// NaN is the default and means "no cap": SetContentSize checks double.IsNaN before applying
    /// this value.
    /// </summary>
    public readonly static DependencyProperty MaxWidthProperty =
        DependencyProperty.Register(nameof(MaxWidth),
                                    typeof(double),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(double.NaN));

    public readonly static DependencyProperty TitleProperty =
        DependencyProperty.Register(nameof(Title),
                                    typeof(string),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(null));

    public readonly static DependencyProperty PrimaryButtonTextProperty =
        DependencyProperty.Register(nameof(PrimaryButtonText),
                                    typeof(string),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(null));

    public readonly static DependencyProperty SecondaryButtonTextProperty =
        DependencyProperty.Register(nameof(SecondaryButtonText),
                                    typeof(string),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(null));

    public readonly static DependencyProperty CloseButtonTextProperty =
        DependencyProperty.Register(nameof(CloseButtonText),
                                    typeof(string),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(null));

    public readonly static DependencyProperty PrimaryButtonCommandProperty =
        DependencyProperty.Register(nameof(PrimaryButtonCommand),
                                    typeof(ICommand),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(null, PrimaryButtonCommandChanged));

    public readonly static DependencyProperty PrimaryButtonCommandParameterProperty =
        DependencyProperty.Register(nameof(PrimaryButtonCommandParameter),
                                    typeof(object),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(null, PrimaryButtonCommandParameterChanged));

    public readonly static DependencyProperty SecondaryButtonCommandProperty =
        DependencyProperty.Register(nameof(SecondaryButtonCommand),
                                    typeof(ICommand),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(null, SecondaryButtonCommandChanged));

    public readonly static DependencyProperty SecondaryButtonCommandParameterProperty =
        DependencyProperty.Register(nameof(SecondaryButtonCommandParameter),
                                    typeof(object),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(null, SecondaryButtonCommandParameterChanged));

    public readonly static DependencyProperty PrimaryButtonEnabledProperty =
        DependencyProperty.Register(nameof(PrimaryButtonEnabled),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(true));

    public readonly static DependencyProperty SecondaryButtonEnabledProperty =
        DependencyProperty.Register(nameof(SecondaryButtonEnabled),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(true));

    /// <summary>
    /// Defaults to true, so every button click hides the popup unless a caller turns it off.
    /// </summary>
    public readonly static DependencyProperty AutoHideOnClickProperty =
        DependencyProperty.Register(nameof(AutoHideOnClick),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(true));

    public readonly static DependencyProperty AutoDisposeOnHideProperty =
        DependencyProperty.Register(nameof(AutoDisposeOnHide),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(false));

    /// <summary>
    /// The flag that AwaitClickAsync polls. ShowAsync clears it, and Hide, DisposeAsync and the
    /// Closed handler set it to release a pending wait.
    /// </summary>
    public readonly static DependencyProperty SelectionClickedProperty =
        DependencyProperty.Register(nameof(SelectionClicked),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(false));

    /// <summary>
    /// Defaults to false, so the MessageBus subscription exists only while this is true; the change
    /// callback adds or removes it.
    /// </summary>
    public readonly static DependencyProperty EnableToastNotificationsProperty =
        DependencyProperty.Register(nameof(EnableToastNotifications),
                                    typeof(bool),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(false, EnableToastNotificationsChanged));

    public readonly static DependencyProperty ContentPaddingProperty =
        DependencyProperty.Register(nameof(ContentPadding),
                                    typeof(Thickness),
                                    typeof(GenericPopup),
                                    new PropertyMetadata(new Thickness(10)));

    /// <summary>
    /// Which edge Border started the current drag. ManipulationStarted sets these and
    /// ManipulationDelta reads them; at most one is true at a time.
    /// </summary>
    private bool _leftBorderClick, _topBorderClick, _rightBorderClick, _bottomBorderClick;
    /// <summary>
    /// True between ManipulationStarted and ManipulationCompleted; while set, SetContentSize
    /// returns at once so the layout changes caused by a drag do not snap the popup back to centre.
    /// </summary>
    private bool _manipulating;
    /// <summary>
    /// Parent depth passed to Tools.AddToParent by ShowAsync and reused by Tools.RemoveFromParent
    /// on close; Show(Grid) leaves it unchanged.
    /// </summary>
    private int _parentDepth = 0;

    public Popup Popup => popMain;

    public GenericPopup()
    {
        // The theme is taken from Tools.RootTheme before the XAML is loaded, so the first layout
        // already uses the app's theme.
        RegisterTheme();

        this.Initialize(InitializeComponent);
    }

    public GenericPopup(string title, string primaryButtonText, string secondayButtonText, string closeButtonText) : this()
    {
        this.Title = title;
        this.PrimaryButtonText = primaryButtonText;
        this.SecondaryButtonText = secondayButtonText;
        this.CloseButtonText = closeButtonText;
    }


    protected override void RegisterTheme()
    {
        RequestedTheme = Tools.RootTheme;

        // Removing the handler before adding it keeps a single subscription if RegisterTheme runs
        // more than once on the same instance.
        Tools.RootThemeChanged -= Tools_RootThemeChanged;
        Tools.RootThemeChanged += Tools_RootThemeChanged;
    }

    protected override void UnregisterTheme()
    {
        Tools.RootThemeChanged -= Tools_RootThemeChanged;
    }

    private void Tools_RootThemeChanged(object? sender, ElementTheme e)
    {
        RequestedTheme = e;
    }

    public override void Initialize(Action initializeComponent)
    {
        base.Initialize(initializeComponent);
        // Subscriptions are created only if EnableToastNotifications is already true. With the
        // default of false, the later change callback creates them instead.
        CreateSubscriptions();
    }

    private void popMain_Loaded(object sender, RoutedEventArgs e)
    {
        Popup.RequestedTheme = this.RequestedTheme;
        SetPopupBackground(RequestedTheme);
    }

    private void CreateSubscriptions()
    {
        if (!EnableToastNotifications) { return; }
        // Each NotificationMessage sent over the bus is passed to OnNotification, which marshals
        // it to the UI thread.
        MessageBus.Subscribe<GenericPopup, Core.MessageBus.NotificationMessage>(this, (vm, n) => OnNotification(n.Value));
    }

    private void DestroySubscriptions()
    {
        MessageBus.Unsubscribe<GenericPopup>(this);
    }

    private void SetPopupBackground(ElementTheme theme)
    {
    }

    public event PopupShownEventHandler PopupShown;

    public event PopupClosedEventhandler PopupClosed;

    public event PrimaryButtonClickedEventhandler PrimaryButtonClicked;

    public event SecondaryButtonClickEventHandler SecondaryButtonClicked;

    public event CloseButtonClickEventHandler CloseButtonClicked;

    public ContentDialogResult DialogResult
    {
        get;
        set;
    }

    public UIElement PopupContent
    {
        get => (UIElement)GetValue(PopupContentProperty);
        set => SetValue(PopupContentProperty, value);
    }

    public bool IsOpen
    {
        get => (bool)GetValue(IsOpenProperty);
        set => SetValue(IsOpenProperty, value);
    }

    public bool IsModalOpen
    {
        get => (bool)GetValue(IsModalOpenProperty);
        set => SetValue(IsModalOpenProperty, value);
    }

    public bool IsLightDismissEnabled
    {
        get => (bool)GetValue(IsLightDismissEnabledProperty);
        set => SetValue(IsLightDismissEnabledProperty, value);
    }

    public bool ShowButtons
    {
        get => (bool)GetValue(ShowButtonsProperty);
        set => SetValue(ShowButtonsProperty, value);
    }

    public bool CanManipulate
    {
        get => (bool)GetValue(CanManipulateProperty);
        set => SetValue(CanManipulateProperty, value);
    }

    public bool FullSizeDesired
    {
        get => (bool)GetValue(FullSizeDesiredProperty);
        set => SetValue(FullSizeDesiredProperty, value);
    }

    public double MaxWidth
    {
        get => (double)GetValue(MaxWidthProperty);
        set => SetValue(MaxWidthProperty, value);
    }

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public string PrimaryButtonText
    {
        get => (string)GetValue(PrimaryButtonTextProperty);
        set => SetValue(PrimaryButtonTextProperty, value);
    }

    public string SecondaryButtonText
    {
        get => (string)GetValue(SecondaryButtonTextProperty);
        set => SetValue(SecondaryButtonTextProperty, value);
    }

    public string CloseButtonText
    {
        get => (string)GetValue(CloseButtonTextProperty);
        set => SetValue(CloseButtonTextProperty, value);
    }

    public ICommand PrimaryButtonCommand
    {
        get => (ICommand)GetValue(PrimaryButtonCommandProperty);
        set => SetValue(PrimaryButtonCommandProperty, value);
    }

    public object PrimaryButtonCommandParameter
    {
        get => GetValue(PrimaryButtonCommandParameterProperty);
        set => SetValue(PrimaryButtonCommandParameterProperty, value);
    }

    public ICommand SecondaryButtonCommand
    {
        get => (ICommand)GetValue(SecondaryButtonCommandProperty);
        set => SetValue(SecondaryButtonCommandProperty, value);
    }

    public object SecondaryButtonCommandParameter
    {
        get => GetValue(SecondaryButtonCommandParameterProperty);
        set => SetValue(SecondaryButtonCommandParameterProperty, value);
    }

    public bool PrimaryButtonEnabled
    {
        get => (bool)GetValue(PrimaryButtonEnabledProperty);
        set => SetValue(PrimaryButtonEnabledProperty, value);
    }

    public bool SecondaryButtonEnabled
    {
        get => (bool)GetValue(SecondaryButtonEnabledProperty);
        set => SetValue(SecondaryButtonEnabledProperty, value);
    }

    public bool AutoHideOnClick
    {
        get => (bool)GetValue(AutoHideOnClickProperty);
        set => SetValue(AutoHideOnClickProperty, value);
    }

    public bool AutoDisposeOnHide
    {
        get => (bool)GetValue(AutoDisposeOnHideProperty);
        set => SetValue(AutoDisposeOnHideProperty, value);
    }

    public bool SelectionClicked
    {
        get => (bool)GetValue(SelectionClickedProperty);
        set => SetValue(SelectionClickedProperty, value);
    }

    public bool EnableToastNotifications
    {
        get => (bool)GetValue(EnableToastNotificationsProperty);
        set => SetValue(EnableToastNotificationsProperty, value);
    }

    public Thickness ContentPadding
    {
        get => (Thickness)GetValue(ContentPaddingProperty);
        set => SetValue(ContentPaddingProperty, value);
    }

    private static void PopupContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is GenericPopup popup)
        {
            _ = e.NewValue as FrameworkElement;
        }
    }

    private static void IsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is GenericPopup popup)
        {
            if (e.NewValue is bool isOpen)
            {
                popup.OnIsOpenChanged(isOpen);
            }
        }
    }

    private static void FullSizeDesiredChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is GenericPopup popup)
        {
            if (e.NewValue is bool fullSizeDesired)
            {
                // Full-size mode sets explicit Height and Width on cpContent. Turning it off
                // resets both to NaN so the presenter sizes to its content again before
                // SetContentSize runs.
                if (!fullSizeDesired)
                {
                    popup.cpContent.Height = double.NaN;
                    popup.cpContent.Width = double.NaN;
                }

                popup.SetContentSize();
            }
        }
    }

    private static void PrimaryButtonCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is GenericPopup popup)
        {
            // A null command is ignored, so clearing the property does not reach
            // SetPrimaryButtonCommand; the same pattern holds for the other command and parameter
            // callbacks.
            if (e.NewValue != null)
            {
                popup.SetPrimaryButtonCommand();
            }
        }
    }

    private static void PrimaryButtonCommandParameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is GenericPopup popup)
        {
            if (e.NewValue != null)
            {
                popup.SetPrimaryButtonCommandParameter();
            }
        }
    }

    private static void SecondaryButtonCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is GenericPopup popup)
        {
            if (e.NewValue != null)
            {
                popup.SetSecondaryButtonCommand();
            }
        }
    }

    private static void SecondaryButtonCommandParameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is GenericPopup popup)
        {
            if (e.NewValue != null)
            {
                popup.SetSecondaryButtonCommandParameter();
            }
        }
    }

    private static void EnableToastNotificationsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is GenericPopup popup)
        {
            if (e.NewValue is bool enableNotifications)
            {
                popup.ToggleToastNotifications(enableNotifications);
            }
        }
    }

    private void PopMain_Closed(object sender, object e)
    {
        // Closing the popup by any route, including light dismiss, releases an awaiting ShowAsync.
        // DialogResult then keeps whatever value was last assigned, which is None if no button was
        // clicked.
        SelectionClicked = true;
        OnPopupClosed();
    }

    private void popMain_LostFocus(object sender, RoutedEventArgs e)
    {
    }

    private void BtnRestore_Click(object sender, RoutedEventArgs e)
    {
        this.FullSizeDesired = false;
    }

    private void BtnMaximise_Click(object sender, RoutedEventArgs e)
    {
        this.FullSizeDesired = true;
    }

    private void PrimaryButton_Click(object sender, RoutedEventArgs e)
    {
        // DialogResult is set before hiding so that a ShowAsync released by Hide returns this
        // button's result.
        DialogResult = ContentDialogResult.Primary;
        OnButtonClicked();
        OnPrimaryButtonClickedInternal();
    }

    private void SecondaryButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = ContentDialogResult.Secondary;
        OnButtonClicked();
        OnSecondaryButtonClickedInternal();
    }

    private void CloseButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = ContentDialogResult.None;
        OnButtonClicked();
        OnCloseButtonClickedInternal();
    }

    private void OnButtonClicked()
    {
        // Hide(false) never disposes synchronously. If disposal is wanted, it is queued on the
        // dispatcher so that the button's event, raised after this method returns, still has its
        // subscribers, which DisposeAsync clears.
        if (!AutoHideOnClick) { return; }
        Hide(false);

        if (AutoDisposeOnHide)
        {
            DispatcherQueue.TryEnqueue(() => Dispose());
        }
    }

    private void OnIsOpenChanged(bool isOpen)
    {
        // Without light dismiss the popup counts as modal, so IsModalOpen mirrors IsOpen; with
        // light dismiss it keeps its last value.
        if (!IsLightDismissEnabled)
        {
            IsModalOpen = isOpen;
        }

        if (isOpen)
        {
            // Only opening raises an event here. Closing is reported through PopupClosed from the
            // popup's Closed handler.
            PopupShown?.Invoke(this);
        }
    }

    private void BrdContent_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        SetContentSize();
    }

    /// <summary>
    /// Sizes and centres the content within the parent. Example with a 1000x800 parent and 900x600
    /// content, not full size: the caps become 800x560, so width 800 and height 560, and the
    /// offsets become (500-400, 400-280) = (100, 120). In full-size mode, height is 800-150=650 and
    /// width is 950 (or MaxWidth if smaller), giving offsets (500-475, 25) = (25, 25).
    /// </summary>
    private void SetContentSize()
    {
        if (_manipulating) { return; }

        if (Parent is not FrameworkElement parentElement) { return; }

        double height = brdContent.ActualHeight;
        double width = brdContent.ActualWidth;

        // Before the first layout pass, the border reports zero size; centring on zero would put
        // the popup at the parent's midpoint, so the method waits for a later size change.
        if (height == 0 || width == 0)
        {
            return;
        }

        double screenH = parentElement.ActualHeight;
        double screenW = parentElement.ActualWidth;

        if (!FullSizeDesired)
        {
            // In normal mode the content may use at most 70% of the parent's height and 80% of its
            // width. The capped values are used only for centring and the max limits, not written
            // to cpContent.
            screenH = screenH * 0.7;
            screenW = screenW * 0.8;

            if (height > screenH)
            {
                height = screenH;
            }

            if (width > screenW)
            {
                width = screenW;
            }
        }
        else
        {
            height = screenH - 150;
            width = !double.IsNaN(MaxWidth) ? Math.Min(screenW - 50, MaxWidth) : screenW - 50;

            cpContent.Height = height;
            cpContent.Width = width;
        }

        cpContent.MaxHeight = screenH;

        // In normal mode MaxWidth narrows the cap only when it is set and smaller than 80% of the
        // parent; for example MaxWidth 600 with screenW 800 gives 600.
        cpContent.MaxWidth = FullSizeDesired
                                 ? screenW
                                 : !double.IsNaN(MaxWidth) && screenW > MaxWidth
                                     ? MaxWidth
                                     : screenW;

        // The title is limited to the content's current rendered width when it is narrower than
        // the cap, so a long title wraps or trims to match the content.
        txtTitle.MaxWidth =
            FullSizeDesired
                ? screenW
                : !double.IsNaN(cpContent.ActualWidth) && screenW > cpContent.ActualWidth
                    ? cpContent.ActualWidth
                    : screenW;

        double offsetHeight = 0;
        double offsetWidth = 0;

        if (FullSizeDesired)
        {
            offsetHeight = 25;
        }
        else if (height > parentElement.ActualHeight)
        {
            offsetHeight = (height / 2) - (parentElement.ActualHeight / 2);
        }
        else
        {
            offsetHeight = (parentElement.ActualHeight / 2) - (height / 2);
        }

        if (width > parentElement.ActualWidth)
        {
            offsetWidth = (width / 2) - (parentElement.ActualWidth / 2);
        }
        else
        {
            offsetWidth = (parentElement.ActualWidth / 2) - (width / 2);
        }

        // For a modal popup, the control and its background border are stretched over the whole
        // parent, covering the area behind the popup.
        if (!IsLightDismissEnabled)
        {
            this.Height = parentElement.ActualHeight;
            this.Width = parentElement.ActualWidth;
            brdBackground.Height = parentElement.ActualHeight;
            brdBackground.Width = parentElement.ActualWidth;
        }

        popMain.HorizontalOffset = offsetWidth;
        popMain.VerticalOffset = offsetHeight;

        this.SetCursors();
    }

    private void SetPrimaryButtonCommand()
    {
        // Assigning a command removes the Click handler, so from then on the primary button runs
        // only the command. It no longer sets DialogResult, hides the popup or raises
        // PrimaryButtonClicked.
        if (PrimaryButtonCommand == null) { return; }

        btnPrimary.Click -= PrimaryButton_Click;
        btnPrimary.Command = PrimaryButtonCommand;
    }

    private void SetPrimaryButtonCommandParameter()
    {
        // The parameter is applied only while PrimaryButtonCommand is non-null. A parameter that
        // arrives before the command is stored in the property but not copied to the button here.
        if (PrimaryButtonCommand == null) { return; }

        btnPrimary.CommandParameter = PrimaryButtonCommandParameter;
    }

    private void SetSecondaryButtonCommand()
    {
        if (SecondaryButtonCommand == null) { return; }

        // As with the primary button, a command replaces the click path entirely: no DialogResult,
        // auto-hide or SecondaryButtonClicked.
        btnSecondary.Click -= SecondaryButton_Click;
        btnSecondary.Command = SecondaryButtonCommand;
    }

    private void SetSecondaryButtonCommandParameter()
    {
        if (SecondaryButtonCommandParameter == null) { return; }

        btnSecondary.CommandParameter = SecondaryButtonCommandParameter;
    }

    private void ToggleToastNotifications(bool enabled)
    {
        if (enabled)
        {
            CreateSubscriptions();
        }
        else
        {
            DestroySubscriptions();
        }
    }

    private void OnPopupClosed()
    {
        _ = OnPopupClosedAsync();
    }

    private async Task OnPopupClosedAsync()
    {
        // Awaiting an already completed task continues synchronously, so removal and the
        // PopupClosed event happen within the Closed handler's call.
        await Task.FromResult(true);
        // The depth must match the one used when the control was added. The grid's SizeChanged
        // handler is detached only when a grid comes back.
        Grid? grid = Tools.RemoveFromParent(this, _parentDepth);

        if (grid is not null)
        {
            grid.SizeChanged -= Grd_SizeChanged;
        }

        PopupClosed?.Invoke(this);
    }

    private void OnPrimaryButtonClickedInternal()
    {
        // The virtual hook runs before the public event, so a subclass sees the click first; the
        // same order holds for the secondary and close buttons.
        OnPrimaryButtonClicked();
        PrimaryButtonClicked?.Invoke(this);
    }

    protected virtual void OnPrimaryButtonClicked()
    {
    }

    private void OnSecondaryButtonClickedInternal()
    {
        OnSecondaryButtonClicked();
        SecondaryButtonClicked?.Invoke(this);
    }

    protected virtual void OnSecondaryButtonClicked()
    {
    }

    private void OnCloseButtonClickedInternal()
    {
        OnCloseButtonClicked();
        CloseButtonClicked?.Invoke(this);
    }

    protected virtual void OnCloseButtonClicked()
    {
    }

    public virtual void Show()
    {
        // With awaitClick false, the returned task holds None and is ignored, so Show returns as
        // soon as the control has been added to the parent.
        ShowAsync(null, 0, false);
    }

    public virtual void Show(Grid grd)
    {
        // The control spans every row and column of the grid so it can cover the whole area.
        // Unlike ShowAsync, this path does not clear SelectionClicked or set the parent depth.
        grd.AddToGrid(this, 0, 0, grd.RowDefinitions.Count, grd.ColumnDefinitions.Count);
        grd.SizeChanged += Grd_SizeChanged;
        IsOpen = true;
    }

    public virtual async Task<ContentDialogResult> ShowAsync(Grid? grd = null, int depth = 0, bool awaitClick = true)
    {
        // The flag is cleared before opening so that a value left over from an earlier close
        // cannot end the wait immediately.
        SelectionClicked = false;
        IsOpen = true;
        _parentDepth = depth;

        if (grd == null)
        {
            grd = Tools.AddToParent(this, depth);
        }
        else
        {
            grd.AddToGrid(this, 0, 0, grd.RowDefinitions.Count, grd.ColumnDefinitions.Count);
        }

        // Every later size change of the host grid re-runs SetContentSize, keeping the popup
        // centred and capped.
        grd.SizeChanged += Grd_SizeChanged;

        if (awaitClick)
        {
            await AwaitClickAsync();
            return DialogResult;
        }

        return ContentDialogResult.None;
    }

    /// <summary>
    /// Polls every 100 ms until SelectionClicked is set by Hide, DisposeAsync or the popup's Closed event. It resets the flag
    /// afterwards so the next ShowAsync waits again instead of returning at once.
    /// </summary>
    private async Task AwaitClickAsync()
    {
        while (SelectionClicked is not true)
        {
            await Task.Delay(100);
        }

        SelectionClicked = false;
    }

    public virtual void Hide(bool? dispose = null)
    {
        SelectionClicked = true;
        IsOpen = false;

        // A null argument falls back to AutoDisposeOnHide; for example, Hide() with
        // AutoDisposeOnHide true disposes, while Hide(false) never does.
        if (dispose ?? AutoDisposeOnHide)
        {
            Dispose();
        }
    }

    private void Grd_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        SetContentSize();
    }

    private void SetCursors()
    {
        // Resize and move cursors appear only when dragging is allowed, which also excludes
        // full-size mode.
        if (CanManipulate && !FullSizeDesired)
        {
            BrilaTro.Helpers.Tools.SetCursor(brdLeft, InputSystemCursorShape.SizeWestEast);
            BrilaTro.Helpers.Tools.SetCursor(brdTop, InputSystemCursorShape.SizeNorthSouth);
            BrilaTro.Helpers.Tools.SetCursor(brdRight, InputSystemCursorShape.SizeWestEast);
            BrilaTro.Helpers.Tools.SetCursor(brdBottom, InputSystemCursorShape.SizeNorthSouth);
            BrilaTro.Helpers.Tools.SetCursor(grdTitle, InputSystemCursorShape.SizeAll);
            BrilaTro.Helpers.Tools.SetCursor(btnMaximise, InputSystemCursorShape.Arrow);
            BrilaTro.Helpers.Tools.SetCursor(btnRestore, InputSystemCursorShape.Arrow);
        }
    }

    private void ContentBorder_ManipulationCompleted(object sender, ManipulationCompletedRoutedEventArgs e)
    {
        _manipulating = false;
    }

    private void ContentBorder_ManipulationDelta(object sender, ManipulationDeltaRoutedEventArgs e)
    {
        if (!CanManipulate || FullSizeDesired) { return; }

        if (Parent is UIElement parentElement)
        {
            // The parent's edges are divided by the control's Scale so they are in the same units
            // as the popup offsets used below.
            float l1 = parentElement.ActualOffset.X / base.Scale.X;
            float r1 = (parentElement.ActualOffset.X + parentElement.ActualSize.X) / base.Scale.X;
            float t1 = parentElement.ActualOffset.Y / base.Scale.Y;
            float b1 = (parentElement.ActualOffset.Y + parentElement.ActualSize.Y) / base.Scale.Y;

            switch (e.OriginalSource)
            {
                // Drags that start on the popup itself or on a Rectangle are left unhandled so
                // they can bubble on.
                case Microsoft.UI.Xaml.Controls.Primitives.Popup:
                case Microsoft.UI.Xaml.Shapes.Rectangle:
                    e.Handled = false;

                    break;
                case Border:
                    try
                    {
                        double width = this.cpContent.ActualWidth;
                        double height = this.cpContent.ActualHeight;

                        // A left-edge drag moves the popup by the delta and shrinks it by the same
                        // amount, so the right edge stays put. For example, a drag of +20 at scale
                        // 1 moves the offset 20 to the right and reduces the width by 20.
                        if (_leftBorderClick)
                        {
                            this.popMain.HorizontalOffset += e.Delta.Translation.X / base.Scale.X;
                            width -= e.Delta.Translation.X / base.Scale.X;
                        }
                        else if (_rightBorderClick)
                        {
                            width += e.Delta.Translation.X / base.Scale.X;
                        }

                        if (_topBorderClick)
                        {
                            this.popMain.VerticalOffset += e.Delta.Translation.Y / base.Scale.Y;
                            height -= e.Delta.Translation.Y / base.Scale.Y;
                        }
                        else if (_bottomBorderClick)
                        {
                            height += e.Delta.Translation.Y / base.Scale.Y;
                        }

                        // MaxHeight and MaxWidth are set together with Height and Width because
                        // SetContentSize earlier capped them. If no edge flag is set, this pins
                        // cpContent at its current rendered size.
                        cpContent.MaxHeight = height;
                        cpContent.Height = height;
                        cpContent.MaxWidth = width;
                        cpContent.Width = width;
                    }
                    catch { }

                    e.Handled = true;

                    break;
                // Dragging on the title grid or the content moves the whole popup without resizing
                // it.
                case Grid:
                case ContentPresenter:
                    try
                    {
                        double newX = this.popMain.HorizontalOffset + e.Delta.Translation.X / base.Scale.X;
                        double newY = this.popMain.VerticalOffset + e.Delta.Translation.Y / base.Scale.Y;

                        // Each axis moves only if the new offset keeps the content strictly inside
                        // the parent. A step that would cross an edge is dropped for that axis,
                        // while the other axis can still move.
                        if (newX < (r1 - this.cpContent.ActualWidth) && newX > l1)
                        {
                            this.popMain.HorizontalOffset = newX;
                        }

                        if (newY < (b1 - this.cpContent.ActualHeight) && newY > t1)
                        {
                            this.popMain.VerticalOffset = newY;
                        }
                    }
                    catch { }

                    e.Handled = true;

                    break;
                default:
                    e.Handled = false;

                    break;
            }
        }
    }

    private void ContentBorder_ManipulationStarted(object sender, ManipulationStartedRoutedEventArgs e)
    {
        if (!CanManipulate || FullSizeDesired) { return; }

        // The flags are reset on every start so an edge from a previous drag cannot carry into a
        // move or a different edge.
        _leftBorderClick = false;
        _topBorderClick = false;
        _rightBorderClick = false;
        _bottomBorderClick = false;

        if (sender is Border source)
        {
            // The edge is chosen by the Border's x:Name. A sender that is not one of the four
            // named edges leaves all flags false.
            switch (source.Name)
            {
                case "brdLeft":
                    _leftBorderClick = true;
                    break;
                case "brdTop":
                    _topBorderClick = true;
                    break;
                case "brdRight":
                    _rightBorderClick = true;
                    break;
                case "brdBottom":
                    _bottomBorderClick = true;
                    break;
            }
        }

        _manipulating = true;
        // The start is left unhandled so the event keeps routing after the drag state is recorded.
        e.Handled = false;
    }

    private void OnNotification(NotificationViewModel n)
    {
        this.RunInUIThread(() =>
        {
            // The flag is checked again on the UI thread because notifications can be disabled
            // between posting and running.
            if (!EnableToastNotifications) { return; }

            switch (n.Event)
            {
                case NotificationEvent.Message:
                    // A message without a Timeout shows for 7000 ms. Otherwise its TimeSpan is
                    // converted to whole milliseconds, so 3 seconds gives 3000.
                    int delay = 7000;

                    if (n.Timeout.HasValue)
                    {
                        delay = (int)n.Timeout.Value.TotalMilliseconds;
                    }

                    this.ShowInAppNotifiction(new InAppNotification(n), delay);

                    break;
            }
        }, DispatcherQueuePriority.Low);
    }

    private void ShowInAppNotifiction(InAppNotification message, int duration)
    {
        // A second low-priority dispatch is used so the notification is shown after
        // higher-priority UI work.
        this.RunInUIThread(() =>
        {
            this.ctrlPopupNotify.Show(message, duration);
        }, DispatcherQueuePriority.Low);
    }

    public virtual async void Dispose()
    {
        await DisposeAsync().ConfigureAwait(false);
    }

    public override async ValueTask DisposeAsync()
    {
        Tools.RootThemeChanged -= Tools_RootThemeChanged;
        // Setting the flag releases any ShowAsync still polling, which then returns the last
        // DialogResult.
        this.SelectionClicked = true;

        // Subscribers are dropped before the base cleanup, so no event raised during or after
        // disposal reaches the old handlers.
        this.PopupShown = null;
        this.PopupClosed = null;
        this.PrimaryButtonClicked = null;
        this.SecondaryButtonClicked = null;
        this.CloseButtonClicked = null;

        // Clearing these dependency properties releases the content element, commands and
        // parameters the popup was holding.
        this.PopupContent = null;
        this.PrimaryButtonCommand = null;
        this.PrimaryButtonCommandParameter = null;
        this.SecondaryButtonCommand = null;
        this.SecondaryButtonCommandParameter = null;

        // Removes this control from the MessageBus whether or not notifications were enabled, so a
        // disposed popup receives no more notification messages.
        this.DestroySubscriptions();
        await base.DisposeAsync().ConfigureAwait(false);
        Tools.ForceGC(this.DispatcherQueue);
    }
}
