/*
 * A user control that shows a teaching tip whose body is built from a XAML string or loaded by key
 * into a scroll area capped at 300 pixels, with a "Scroll for more" hint row. Changes to
 * dependency properties drive it: XAML is parsed and passed to SetContent, Key and KeyParent hand
 * the control to a loader, and TipData keeps IsOpen in step with a shared data object through its
 * OnChanged event. Button clicks toggle IsOpen, unload and close force it false, and closing
 * writes the state back to TipData. The hint's visibility follows the stack's height and the
 * scroll offset. DisposeAsync unhooks handlers, clears the built elements and disposes TipData
 * unless it is the shared default.
 */
using System;
using System.Threading.Tasks;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using TeachingTipData = BrilaTro.Core.TeachingTipData;

namespace BrilaTro.Common.Controls
{
    public partial class XamlTeachingButton : UserControl, IXamlPresenter, IAsyncDisposable, BrilaTro.Core.IXamlTeachingBaseData
    {
        private Grid _grid = new Grid();

        public XamlTeachingButton()
        {
            // InitializeComponent must run before Init so that the elements declared in XAML, such
            // as Tip, exist before any handler can reach them.
            InitializeComponent();
            Init();
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        private void TipButton_Click(object sender, RoutedEventArgs e)
        {
            // A click while the tip is open closes it; a click while it is closed opens it.
            IsOpen = !IsOpen;
        }

        private void Init()
        {
            Loaded += XamlTeachingButton_InitialLoaded;
        }

        private void XamlTeachingButton_InitialLoaded(object sender, RoutedEventArgs e)
        {
            // The handler removes itself first, so the lookup for an assistant button runs on the
            // first load only and not each time the control re-enters the tree.
            Loaded -= XamlTeachingButton_InitialLoaded;
            // The search looks upward for an ICoreContentView and falls back to a BaseControl,
            // then hides this control's assistant button when that tree already holds an
            // AssistantButton; when IsAssistantButtonVisible is already false, no search is made.
            if (IsAssistantButtonVisible)
            {
                DependencyObject parent = BrilaTro.Helpers.Tools.GetParent<BrilaTro.Core.Views.ICoreContentView>(this, 32) as DependencyObject;
                if (parent == null)
                {
                    parent = BrilaTro.Helpers.Tools.GetParent<BrilaTro.Common.Views.BaseControl>(this, 32);
                }
                IsAssistantButtonVisible = BrilaTro.Helpers.Tools.FindElementFromUpperTree<AssistantButton>(parent, null, -1) == null;
            }
        }

        public void SetContent(FrameworkElement element)
        {
            try
            {
                // With no Tip there is nowhere to put content; a null element clears the current
                // content instead of building an empty layout.
                if (Tip == null)
                {
                    return;
                }
                if (element == null)
                {
                    Tip.Content = null;
                    return;
                }

                // The layout nests the element in TipStack, TipStack in TipScroll, and TipScroll
                // in row 0 of TipGrid; row 0 takes the remaining space and row 1 sizes to the
                // hint.
                TipGrid = new Grid { Background = new SolidColorBrush(Colors.Transparent) };
                TipGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });
                TipGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Auto) });

                TipElement = element;
                // This overwrites any margin the caller set on the element.
                TipElement.Margin = new Thickness(5d);

                TipStack = new StackPanel { Background = new SolidColorBrush(Colors.Transparent) };
                TipStack.Children.Add(TipElement);
                // SizeChanged on the stack sets the hint's visibility once the content is first
                // measured, before any scrolling.
                TipStack.SizeChanged += TipStack_SizeChanged;

                // MaxHeight of 300 is the threshold that TipStack_SizeChanged compares against;
                // taller content scrolls.
                TipScroll = new ScrollViewer
                {
                    Background = new SolidColorBrush(Colors.Transparent),
                    Content = TipStack,
                    MaxHeight = 300d
                };
                TipScroll.ViewChanged += TipScroll_ViewChanged;

                BrilaTro.Helpers.Tools.AddToGrid(TipGrid, TipScroll, 0, 0, 0, 0);
                // This must run after TipGrid is assigned, because InitializeStackMore adds the
                // hint to TipGrid.
                InitializeStackMore();
                // Any exception in the steps above is swallowed, so a failed build leaves
                // Tip.Content as it was.
                Tip.Content = TipGrid;
            }
            catch
            {
            }
        }

        /// <summary>
        /// TipGrid must already exist, or the final Children.Add throws. Both resources are read
        /// with "as", so a missing or mistyped style or brush yields null instead of an exception.
        /// </summary>
        public void InitializeStackMore()
        {
            StackMore = new StackPanel();
            StackMore.Orientation = Orientation.Horizontal;
            StackMore.HorizontalAlignment = HorizontalAlignment.Center;
            StackMore.Padding = new Thickness(0d, 10d, 0d, 0d);

            TextBlock text = new TextBlock { Text = "Scroll for more" };
            text.VerticalAlignment = VerticalAlignment.Bottom;
            text.TextAlignment = TextAlignment.Center;
            text.Style = Application.Current.Resources["BodyTextBlockStyleAccent"] as Style;

            FontIcon icon = new FontIcon();
            icon.Glyph = "\uECE7";
            icon.FontSize = 16d;
            icon.Foreground = Application.Current.Resources["ThemeAccentColor"] as SolidColorBrush;
            icon.Margin = new Thickness(5d, 0d, 0d, 0d);

            StackMore.Children.Add(text);
            StackMore.Children.Add(icon);
            // Row 1 is the auto-height row that SetContent reserves below the scroll area.
            Grid.SetRow(StackMore, 1);
            TipGrid.Children.Add(StackMore);
        }

        internal Grid TipGrid { get; set; }

        internal StackPanel TipStack { get; set; }

        internal FrameworkElement TipElement { get; set; }

        internal StackPanel StackMore { get; set; }

        internal ScrollViewer TipScroll { get; set; }

        /// <summary>
        /// Invoked with the new TipName each time that property changes, through SetTipName and
        /// OnNameChanged.
        /// </summary>
        public Action<string> NameChanged { get; set; }

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        /// <summary>
        /// Defaults to false. It is set by the button click, Link_Click, load and unload,
        /// Tip_Closed, and TipData changes.
        /// </summary>
        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register(nameof(IsOpen), typeof(bool), typeof(XamlTeachingButton), new PropertyMetadata(false));

        public TeachingTipData TipData
        {
            get => (TeachingTipData)GetValue(TipDataProperty);
            set => SetValue(TipDataProperty, value);
        }

        /// <summary>
        /// The default TipData is a single instance created once for the metadata and shared by
        /// every control that never sets TipData. The change callback does not fire for the
        /// default, so that instance is never hooked, and DisposeAsync leaves it undisposed.
        /// </summary>
        public static readonly DependencyProperty TipDataProperty =
            DependencyProperty.Register(nameof(TipData), typeof(TeachingTipData), typeof(XamlTeachingButton), new PropertyMetadata(new TeachingTipData(), OnTipDataPropertyChanged));

        private static void OnTipDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A null new value fails the pattern, so clearing TipData hooks nothing and leaves
            // IsOpen as it is.
            if (d is XamlTeachingButton control && e.NewValue is TeachingTipData tipData)
            {
                control.HookTipDataEvents(tipData);
                control.SetTipIsOpen(tipData);
            }
        }

        public string TipName
        {
            get => (string)GetValue(TipNameProperty);
            set => SetValue(TipNameProperty, value);
        }

        public static readonly DependencyProperty TipNameProperty =
            DependencyProperty.Register(nameof(TipName), typeof(string), typeof(XamlTeachingButton), new PropertyMetadata(string.Empty, OnTipNamePropertyChanged));

        private static void OnTipNamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A null name fails the pattern, so NameChanged is raised only for non-null strings,
            // including the empty string.
            if (d is XamlTeachingButton control && e.NewValue is string name)
            {
                control.SetTipName(name);
            }
        }

        public string TipTitle
        {
            get => (string)GetValue(TipTitleProperty);
            set => SetValue(TipTitleProperty, value);
        }

        public static readonly DependencyProperty TipTitleProperty =
            DependencyProperty.Register(nameof(TipTitle), typeof(string), typeof(XamlTeachingButton), new PropertyMetadata(null));

        public string TipSubTitle
        {
            get => (string)GetValue(TipSubTitleProperty);
            set => SetValue(TipSubTitleProperty, value);
        }

        public static readonly DependencyProperty TipSubTitleProperty =
            DependencyProperty.Register(nameof(TipSubTitle), typeof(string), typeof(XamlTeachingButton), new PropertyMetadata(null));

        public FontIconSource TipIconSource
        {
            get => (FontIconSource)GetValue(TipIconSourceProperty);
            set => SetValue(TipIconSourceProperty, value);
        }

        public static readonly DependencyProperty TipIconSourceProperty =
            DependencyProperty.Register(nameof(TipIconSource), typeof(FontIconSource), typeof(XamlTeachingButton), new PropertyMetadata(new FontIconSource { Glyph = "\uE946" }));

        public string HyperlinkText
        {
            get => (string)GetValue(HyperlinkTextProperty);
            set => SetValue(HyperlinkTextProperty, value);
        }

        public static readonly DependencyProperty HyperlinkTextProperty =
            DependencyProperty.Register(nameof(HyperlinkText), typeof(string), typeof(XamlTeachingButton), new PropertyMetadata(string.Empty));

        public Uri HyperlinkUrl
        {
            get => (Uri)GetValue(HyperlinkUrlProperty);
            set => SetValue(HyperlinkUrlProperty, value);
        }

        public static readonly DependencyProperty HyperlinkUrlProperty =
            DependencyProperty.Register(nameof(HyperlinkUrl), typeof(Uri), typeof(XamlTeachingButton), new PropertyMetadata(new Uri("http://nothing.com")));

        public string KeyParent
        {
            get => (string)GetValue(KeyParentProperty);
            set => SetValue(KeyParentProperty, value);
        }

        public static readonly DependencyProperty KeyParentProperty =
            DependencyProperty.Register(nameof(KeyParent), typeof(string), typeof(XamlTeachingButton), new PropertyMetadata(string.Empty, OnKeyParentPropertyChanged));

        /// <summary>
        /// In design mode, or for a null, empty or whitespace key, nothing happens. Otherwise the
        /// loader is awaited through DorsaFen.Utilities.Await, and the background is made
        /// transparent only after that call returns.
        /// </summary>
        private static void OnKeyParentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is XamlTeachingButton control && e.NewValue is string keyParent)
            {
                if (Windows.ApplicationModel.DesignMode.DesignModeEnabled)
                {
                    return;
                }
                if (string.IsNullOrWhiteSpace(keyParent))
                {
                    return;
                }
                DorsaFen.Utilities.Await(Tools.FindLoadXamlFileAsync(control, keyParent));
                control.Background = new SolidColorBrush(Colors.Transparent);
            }
        }

        public string Key
        {
            get => (string)GetValue(KeyProperty);
            set => SetValue(KeyProperty, value);
        }

        public static readonly DependencyProperty KeyProperty =
            DependencyProperty.Register(nameof(Key), typeof(string), typeof(XamlTeachingButton), new PropertyMetadata(string.Empty, OnKeyPropertyChanged));

        /// <summary>
        /// Same flow as KeyParent: design mode and blank keys are skipped, the loader is awaited
        /// with this key, and then the background is made transparent.
        /// </summary>
        private static void OnKeyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is XamlTeachingButton control && e.NewValue is string key)
            {
                if (Windows.ApplicationModel.DesignMode.DesignModeEnabled)
                {
                    return;
                }
                if (string.IsNullOrWhiteSpace(key))
                {
                    return;
                }
                DorsaFen.Utilities.Await(Tools.FindLoadXamlFileAsync(control, key));
                control.Background = new SolidColorBrush(Colors.Transparent);
            }
        }

        public string XAML
        {
            get => (string)GetValue(XAMLProperty);
            set => SetValue(XAMLProperty, value);
        }

        public static readonly DependencyProperty XAMLProperty =
            DependencyProperty.Register(nameof(XAML), typeof(string), typeof(XamlTeachingButton), new PropertyMetadata(string.Empty, OnXAMLPropertyChanged));

        private static void OnXAMLPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A null value fails the string pattern, so it changes nothing.
            if (d is XamlTeachingButton control && e.NewValue is string xaml)
            {
                // An empty string gives null content, which clears the tip. Any other string is
                // parsed, and a root that is not a FrameworkElement becomes null through "as" and
                // also clears it. Parse errors are thrown here, outside SetContent's try.
                object content = xaml != "" ? XamlReader.Load(xaml) : null;
                control.SetContent(content as FrameworkElement);
            }
        }

        public double IconSize
        {
            get => (double)GetValue(IconSizeProperty);
            set => SetValue(IconSizeProperty, value);
        }

        public static readonly DependencyProperty IconSizeProperty =
            DependencyProperty.Register(nameof(IconSize), typeof(double), typeof(XamlTeachingButton), new PropertyMetadata(16d));

        public Thickness IconMargin
        {
            get => (Thickness)GetValue(IconMarginProperty);
            set => SetValue(IconMarginProperty, value);
        }

        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register(nameof(IconMargin), typeof(Thickness), typeof(XamlTeachingButton), new PropertyMetadata(new Thickness(0d, 0d, 2d, 0d)));

        public bool IsAssistantButtonVisible
        {
            get => (bool)GetValue(IsAssistantButtonVisibleProperty);
            set => SetValue(IsAssistantButtonVisibleProperty, value);
        }

        public static readonly DependencyProperty IsAssistantButtonVisibleProperty =
            DependencyProperty.Register(nameof(IsAssistantButtonVisible), typeof(bool), typeof(XamlTeachingButton), new PropertyMetadata(true));

        /// <summary>
        /// Each time the tip loads, its content is rebuilt from the current XAML; IsNullOrEmpty
        /// also treats null as "no content".
        /// </summary>
        private void Tip_Loaded(object sender, RoutedEventArgs e)
        {
            object content = !string.IsNullOrEmpty(XAML) ? XamlReader.Load(XAML) : null;
            SetContent(content as FrameworkElement);
        }

        private void TeachLinkButton_Loaded(object sender, RoutedEventArgs e)
        {
            // Restores the open state held by TipData; with no TipData the tip stays closed.
            IsOpen = TipData?.IsOpen ?? false;
        }

        private void TeachLinkButton_Unloaded(object sender, RoutedEventArgs e)
        {
            IsOpen = false;
        }

        private void Link_Click(object sender, RoutedEventArgs e)
        {
            IsOpen = true;
        }

        /// <summary>
        /// Closing writes false back to TipData, so a later TeachLinkButton_Loaded or OnChanged
        /// does not reopen a tip the user dismissed.
        /// </summary>
        private void Tip_Closed(TeachingTip sender, TeachingTipClosedEventArgs args)
        {
            IsOpen = false;
            if (TipData == null)
            {
                return;
            }
            TipData.IsOpen = IsOpen;
        }

        private void Tip_Unloaded(object sender, RoutedEventArgs e)
        {
            IsOpen = false;
        }

        /// <summary>
        /// Example with ScrollableHeight 200: at offset 50 a collapsed hint becomes visible, and at
        /// offset 200 it collapses. At offset 0 neither branch applies unless ScrollableHeight is
        /// also 0, in which case the hint collapses.
        /// </summary>
        private void TipScroll_ViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
        {
            if (sender is ScrollViewer scroll)
            {
                if (scroll.VerticalOffset > 0d && scroll.VerticalOffset != scroll.ScrollableHeight && StackMore.Visibility == Visibility.Collapsed)
                {
                    StackMore.Visibility = Visibility.Visible;
                    return;
                }
                if (scroll.VerticalOffset == scroll.ScrollableHeight)
                {
                    StackMore.Visibility = Visibility.Collapsed;
                }
            }
        }

        private void TipStack_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Example with MaxHeight 300: a stack measuring 450 shows the hint, while one
            // measuring 250, or exactly 300, collapses it.
            if (sender is StackPanel stack && stack.ActualHeight > TipScroll.MaxHeight)
            {
                StackMore.Visibility = Visibility.Visible;
                return;
            }
            StackMore.Visibility = Visibility.Collapsed;
        }

        private void TipData_OnChanged(object sender, TeachingTipData e)
        {
            // The state is read from the TipData property, not from the event argument, so a
            // change raised by an object that is no longer TipData applies the current object's
            // state.
            IsOpen = TipData?.IsOpen ?? false;
        }

        private void SetTipName(string name)
        {
            OnNameChanged(name);
        }

        private void OnNameChanged(string name)
        {
            NameChanged?.Invoke(name);
        }

        /// <summary>
        /// Removing before adding keeps a single subscription when the same object is hooked again,
        /// so one change does not raise the handler twice.
        /// </summary>
        private void HookTipDataEvents(TeachingTipData tipData)
        {
            if (tipData == null)
            {
                return;
            }
            UnhookTipDataEvents(tipData);
            tipData.OnChanged += TipData_OnChanged;
        }

        private void UnhookTipDataEvents(TeachingTipData tipData)
        {
            if (tipData == null)
            {
                return;
            }
            tipData.OnChanged -= TipData_OnChanged;
        }

        private void SetTipIsOpen(TeachingTipData value)
        {
            if (value == null)
            {
                return;
            }
            // Copies the data object's open state as soon as it is assigned, before any OnChanged
            // event.
            IsOpen = value.IsOpen;
        }

        public async ValueTask DisposeAsync()
        {
            // Handlers are removed while TipStack and TipScroll still hold their references, since
            // both are set to null below.
            if (TipStack != null)
            {
                TipStack.SizeChanged -= TipStack_SizeChanged;
            }
            if (TipScroll != null)
            {
                TipScroll.ViewChanged -= TipScroll_ViewChanged;
            }

            _grid?.Children?.Clear();
            _grid = null;

            TipGrid?.Children?.Clear();
            TipGrid = null;

            TipStack?.Children?.Clear();
            TipStack = null;

            TipElement = null;

            StackMore?.Children?.Clear();

            if (TipScroll != null)
            {
                TipScroll.Content = null;
            }
            TipScroll = null;

            if (Tip != null)
            {
                Tip.Content = null;
                // The tip is closed before the reference is dropped, so it does not stay open
                // after disposal.
                Tip.IsOpen = false;
                Tip = null;
            }

            UnhookTipDataEvents(TipData);
            // Only a TipData that was set on this control is disposed; the shared default from the
            // metadata is skipped. The cast requires TipData to derive from
            // DorsaFen.BindableBaseUX.
            if (!ReferenceEquals(TipData, TipDataProperty.GetMetadata(typeof(XamlTeachingButton)).DefaultValue))
            {
                ((DorsaFen.BindableBaseUX)TipData)?.Dispose();
            }
            // Setting null raises the change callback, which ignores null, so nothing is rehooked.
            TipData = null;

            // The awaited task is already complete, so the method finishes synchronously.
            await Task.FromResult(true);
        }
    }
}
