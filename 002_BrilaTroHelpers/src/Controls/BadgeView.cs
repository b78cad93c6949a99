/*
 * Wraps any UIElement (View) and lays a small InfoBadge over it in the same Grid cell. The
 * constructor builds the layered tree and copies onto the inner controls the same defaults that
 * the dependency-property metadata declares, because change callbacks do not run for default
 * values. Each later property change goes to a static callback, which checks the sender and value
 * type and hands the value to a private Set method. That method copies it onto the InfoBadge or
 * onto the ContentControl that hosts View. Background and foreground share the badge's Foreground,
 * so whichever of BadgeBackground or TextForeground changed last decides the text colour.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.UI.Notifications;

namespace BrilaTro.Helpers.Controls;

public class BadgeView : ContentPresenter
{
    private InfoBadge infoBadge;
    /// <summary>
    /// Hosts the wrapped View; BadgePadding is applied here, so it pads the view itself rather than
    /// the badge.
    /// </summary>
    private ContentControl badgeContent;

    /// <summary>
    /// Shared starting value for BadgePadding, BadgeBorderPadding and BadgeBorderMargin; Thickness
    /// is a struct, so each property gets its own copy.
    /// </summary>
    private static Thickness defaultpadding = new Thickness(5, 1, 5, 1);
    /// <summary>
    /// Used both as the badge's starting MinWidth/MinHeight and as the BadgeSize default, so the
    /// badge is at least 16×16.
    /// </summary>
    private const int defaultsize = 16;
    private const int defaultfontsize = 11;
    /// <summary>
    /// Sets up the inner controls directly, because the DP defaults registered below never reach
    /// them through the callbacks.
    /// </summary>
    public BadgeView()
    {
        badgeContent = new ContentControl
        {
            HorizontalAlignment = HorizontalAlignment.Stretch,
            VerticalAlignment = VerticalAlignment.Stretch,
            Padding = defaultpadding
        };

        // These values mirror the DP defaults (font size, black text, grey background, Top/Right)
        // so the badge looks the same before any property is set.
        infoBadge = new InfoBadge
        {
            FontSize = defaultfontsize,
            Foreground = new SolidColorBrush(Colors.Black),
            Padding = defaultpadding,
            Background = new SolidColorBrush(Windows.UI.Color.FromArgb(204, 204, 204, 204)),
            MinWidth = defaultsize,
            MinHeight = defaultsize,
            VerticalAlignment = VerticalAlignment.Top,
            HorizontalAlignment = HorizontalAlignment.Right,
            IsHitTestVisible = false,
        };

        // The Grid has no rows or columns, so both children share one cell; the badge is added
        // second and so renders above the content, with its alignment pinning it to a corner.
        Grid mainGrid = new Grid();
        mainGrid.Children.Add(badgeContent);
        mainGrid.Children.Add(infoBadge);
        Content = mainGrid;
    }
    /// <summary>
    /// The element being badged; setting it moves it into badgeContent via ChangeContent.
    /// </summary>
    public UIElement View
    {
        get => (UIElement)GetValue(ViewProperty);
        set => SetValue(ViewProperty, value);
    }
    /// <summary>
    /// Accepts any object; a non-null value is turned into text with ToString before it reaches the
    /// badge, and null is ignored, so the previous value stays visible.
    /// </summary>
    public object BadgeValue
    {
        get => GetValue(BadgeValueProperty);
        set => SetValue(BadgeValueProperty, value);
    }
    public FontIconSource BadgeFontIconSource
    {
        get => (FontIconSource)GetValue(BadgeFontIconSourceProperty);
        set => SetValue(BadgeFontIconSourceProperty, value);
    }
    public Thickness BadgePadding
    {
        get => (Thickness)GetValue(BadgePaddingProperty);
        set => SetValue(BadgePaddingProperty, value);
    }
    public Thickness BadgeBorderPadding
    {
        get => (Thickness)GetValue(BadgeBorderPaddingProperty);
        set => SetValue(BadgeBorderPaddingProperty, value);
    }
    public Thickness BadgeBorderMargin
    {
        get => (Thickness)GetValue(BadgeBorderMarginProperty);
        set => SetValue(BadgeBorderMarginProperty, value);
    }
    public Visibility BadgeVisibility
    {
        get => (Visibility)GetValue(BadgeVisibilityProperty);
        set => SetValue(BadgeVisibilityProperty, value);
    }
    public int BadgeSize
    {
        get => (int)GetValue(BadgeSizeProperty);
        set => SetValue(BadgeSizeProperty, value);
    }
    public double BadgeFontSize
    {
        get => (double)GetValue(BadgeFontSizeProperty);
        set => SetValue(BadgeFontSizeProperty, value);
    }
    /// <summary>
    /// Changing this also replaces the badge's text colour, overriding an earlier TextForeground.
    /// </summary>
    public SolidColorBrush BadgeBackground
    {
        get => (SolidColorBrush)GetValue(BadgeBackgroundProperty);
        set => SetValue(BadgeBackgroundProperty, value);
    }
    public Brush TextForeground
    {
        get => (Brush)GetValue(TextForegroundProperty);
        set => SetValue(TextForegroundProperty, value);
    }
    public VerticalAlignment BadgeVerticalAlignment
    {
        get => (VerticalAlignment)GetValue(BadgeVerticalAlignmentProperty);
        set => SetValue(BadgeVerticalAlignmentProperty, value);
    }
    public HorizontalAlignment BadgeHorizontalAlignment
    {
        get => (HorizontalAlignment)GetValue(BadgeHorizontalAlignmentProperty);
        set => SetValue(BadgeHorizontalAlignmentProperty, value);
    }
    public VerticalAlignment TextVerticalAlignment
    {
        get => (VerticalAlignment)GetValue(TextVerticalAlignmentProperty);
        set => SetValue(TextVerticalAlignmentProperty, value);
    }
    public HorizontalAlignment TextHorizontalAlignment
    {
        get => (HorizontalAlignment)GetValue(TextHorizontalAlignmentProperty);
        set => SetValue(TextHorizontalAlignmentProperty, value);
    }

    #region Dependency Property Methods

    /// <summary>
    /// A null size clears both minimums to NaN; a value sets MinWidth and MinHeight to the same
    /// number, so the badge never gets smaller than a square of that side.
    /// </summary>
    private void SetBadgeSize(int? size)
    {
        if (infoBadge == null)
            return;

        if (!size.HasValue)
        {
            infoBadge.MinWidth = double.NaN;
            infoBadge.MinHeight = double.NaN;
        }
        else
        {
            infoBadge.MinWidth = size.Value;
            infoBadge.MinHeight = size.Value;
        }
    }

    /// <summary>
    /// Pads the hosted view inside its ContentControl, not the badge; the badge's own padding is
    /// BadgeBorderPadding.
    /// </summary>
    private void SetBadgePadding(Thickness padding)
    {
        if (badgeContent == null)
            return;

        badgeContent.Padding = padding;
    }

    private void SetBadgeBorderPadding(Thickness padding)
    {
        if (infoBadge == null)
            return;

        infoBadge.Padding = padding;
    }

    private void SetBadgeBorderMargin(Thickness margin)
    {
        if (infoBadge == null)
            return;

        infoBadge.Margin = margin;
    }

    private void SetBadgeVisibility(Visibility visibility)
    {
        if (infoBadge == null)
            return;

        infoBadge.Visibility = visibility;
    }

    private void SetBadgeFontSize(double size)
    {
        if (infoBadge == null)
            return;

        infoBadge.FontSize = size;
    }

    /// <summary>
    /// A null value returns early, so the badge keeps showing whatever it last displayed.
    /// </summary>
    private void SetBadgeValue(object value)
    {
        if (infoBadge == null || value == null)
            return;
        infoBadge.Value = value.ToString();
    }
    /// <summary>
    /// A string goes through Tools.GetWinUIFontIconSource to build the icon; a FontIconSource is
    /// used as-is; null and any other type leave the current icon unchanged.
    /// </summary>
    private void SetBadgeFontIconSource(object iconSource)
    {
        if (infoBadge == null || iconSource == null)
            return;

        if (iconSource is string unicode)
        {
            infoBadge.IconSource = Tools.GetWinUIFontIconSource(unicode);
        }
        else if (iconSource is FontIconSource fontIconSource)
        {
            infoBadge.IconSource = fontIconSource;
        }
    }



    /// <summary>
    /// After setting the background, the text colour is reset to the one Tools.ContrastColor
    /// derives from the brush's colour. If TextForeground was set first, it is overwritten here;
    /// setting TextForeground afterwards wins again.
    /// </summary>
    private void SetBadgeBackground(SolidColorBrush brush)
    {
        if (infoBadge == null)
            return;

        infoBadge.Background = brush;
        infoBadge.Foreground = new SolidColorBrush(Tools.ContrastColor(brush.Color));
    }

    private void SetTextForeground(Brush brush)
    {
        if (infoBadge == null)
            return;

        infoBadge.Foreground = brush;
    }

    private void SetBadgeVerticalAlignment(VerticalAlignment verticalAlignment)
    {
        if (infoBadge == null)
            return;

        infoBadge.VerticalAlignment = verticalAlignment;
    }

    private void SetBadgeHorizontalAlignment(HorizontalAlignment horizontalAlignment)
    {
        if (infoBadge == null)
            return;

        infoBadge.HorizontalAlignment = horizontalAlignment;
    }

    /// <summary>
    /// These two set the alignment of the badge's content inside its border, not where the badge
    /// sits on the view.
    /// </summary>
    private void SetTextVerticalAlignment(VerticalAlignment verticalAlignment)
    {
        if (infoBadge == null)
            return;

        infoBadge.VerticalContentAlignment = verticalAlignment;
    }

    private void SetTextHorizontalAlignment(HorizontalAlignment horizontalAlignment)
    {
        if (infoBadge == null)
            return;

        infoBadge.HorizontalContentAlignment = horizontalAlignment;
    }


    /// <summary>
    /// The old content is removed only if it is the same object as previousContent. A non-null View
    /// is then placed in the host and a new measure pass is requested, so layout accounts for the
    /// new child's size. Setting View to null adds nothing.
    /// </summary>
    private void ChangeContent(ContentControl previousContent)
    {
        if (badgeContent.Content == previousContent)
            badgeContent.Content = null;

        if (View != null)
        {
            badgeContent.Content = View;
            Canvas.SetZIndex(View, 0);
            InvalidateMeasure();
        }
    }

    #endregion

    #region Callbacks Of DependencyProperty
    /// <summary>
    /// The old value is passed on only when it is a ContentControl; for any other type
    /// ChangeContent receives null.
    /// </summary>
    private static void OnContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge)
            badge.ChangeContent(e.OldValue as ContentControl);
    }

    /// <summary>
    /// The `is object` pattern filters out null, so a null BadgeValue never reaches SetBadgeValue.
    /// </summary>
    private static void OnBadgeValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && badge.infoBadge != null)
        {
            if (e.NewValue is object value)
                badge.SetBadgeValue(value);
        }
    }

    private static void OnBadgeFontIconSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && badge.infoBadge != null)
        {
            if (e.NewValue is object iconSource)
                badge.SetBadgeFontIconSource(iconSource);
        }
    }


    /// <summary>
    /// Only a boxed int matches, so a null assigned to this int? property is not forwarded to
    /// SetBadgeSize.
    /// </summary>
    private static void OnBadgeSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is int size)
            badge.SetBadgeSize(size);
    }

    private static void OnBadgePaddingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is Thickness padding)
            badge.SetBadgePadding(padding);
    }

    private static void OnBadgeBorderPaddingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is Thickness padding)
            badge.SetBadgeBorderPadding(padding);
    }

    private static void OnBadgeBorderMarginPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is Thickness margin)
            badge.SetBadgeBorderMargin(margin);
    }

    /// <summary>
    /// Like the other callbacks below, a value of the wrong type is silently dropped and the inner
    /// control keeps its previous setting.
    /// </summary>
    private static void OnBadgeVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is Visibility visibility)
            badge.SetBadgeVisibility(visibility);
    }

    private static void OnBadgeFontSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is double size)
            badge.SetBadgeFontSize(size);
    }

    /// <summary>
    /// Only a SolidColorBrush is accepted, because SetBadgeBackground reads its Color to derive the
    /// text colour.
    /// </summary>
    private static void OnBadgeBackgroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is SolidColorBrush brush)
            badge.SetBadgeBackground(brush);
    }

    /// <summary>
    /// A null brush fails the pattern match, so clearing TextForeground leaves the current text
    /// colour in place.
    /// </summary>
    private static void OnTextForegroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is Brush brush)
            badge.SetTextForeground(brush);
    }

    private static void BadgeVerticalAlignmentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is VerticalAlignment verticalAlignment)
            badge.SetBadgeVerticalAlignment(verticalAlignment);
    }

    private static void BadgeHorizontalAlignmentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is HorizontalAlignment horizontalAlignment)
            badge.SetBadgeHorizontalAlignment(horizontalAlignment);
    }

    private static void TextVerticalAlignmentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is VerticalAlignment verticalAlignment)
            badge.SetTextVerticalAlignment(verticalAlignment);
    }

    private static void TextHorizontalAlignmentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BadgeView badge && e.NewValue is HorizontalAlignment horizontalAlignment)
            badge.SetTextHorizontalAlignment(horizontalAlignment);
    }
    #endregion
    #region DPs

    /// <summary>
    /// Default null; the callback runs only when View actually changes, so the host starts empty.
    /// </summary>
    public static readonly DependencyProperty ViewProperty =
    DependencyProperty.Register("View",
        typeof(UIElement),
        typeof(BadgeView),
        new PropertyMetadata(null, OnContentPropertyChanged));

    /// <summary>
    /// The default 0 is never pushed to the badge, because callbacks fire only on change; the badge
    /// starts with its own Value until BadgeValue is set.
    /// </summary>
    public static readonly DependencyProperty BadgeValueProperty =
        DependencyProperty.Register("BadgeValue", typeof(object),
        typeof(BadgeView),
        new PropertyMetadata(0,
            new PropertyChangedCallback(OnBadgeValuePropertyChanged)));

    public static readonly DependencyProperty BadgeFontIconSourceProperty =
        DependencyProperty.Register("BadgeFontIconSource",
        typeof(FontIconSource),
        typeof(BadgeView),
        new PropertyMetadata(null,
            new PropertyChangedCallback(OnBadgeFontIconSourcePropertyChanged)));

    /// <summary>
    /// Registered as int? with a boxed int default of 16, which matches the constructor's
    /// MinWidth/MinHeight.
    /// </summary>
    public static readonly DependencyProperty BadgeSizeProperty =
        DependencyProperty.Register("BadgeSize",
        typeof(int?),
        typeof(BadgeView),
        new PropertyMetadata(defaultsize,
            new PropertyChangedCallback(OnBadgeSizePropertyChanged)));

    /// <summary>
    /// All three Thickness properties default to (5,1,5,1); the constructor applies it to the
    /// content and badge padding but sets no badge margin.
    /// </summary>
    public static readonly DependencyProperty BadgePaddingProperty =
        DependencyProperty.Register("BadgePadding",
        typeof(Thickness),
        typeof(BadgeView),
        new PropertyMetadata(defaultpadding,
            new PropertyChangedCallback(OnBadgePaddingPropertyChanged)));

    public static readonly DependencyProperty BadgeBorderPaddingProperty =
        DependencyProperty.Register("BadgeBorderPadding",
        typeof(Thickness),
        typeof(BadgeView),
        new PropertyMetadata(defaultpadding,
            new PropertyChangedCallback(OnBadgeBorderPaddingPropertyChanged)));

    public static readonly DependencyProperty BadgeBorderMarginProperty =
        DependencyProperty.Register("BadgeBorderMargin",
        typeof(Thickness),
        typeof(BadgeView),
        new PropertyMetadata(defaultpadding,
            new PropertyChangedCallback(OnBadgeBorderMarginPropertyChanged)));

    public static readonly DependencyProperty BadgeVisibilityProperty =
        DependencyProperty.Register("BadgeVisibility",
        typeof(Visibility),
        typeof(BadgeView),
        new PropertyMetadata(Visibility.Visible,
            new PropertyChangedCallback(OnBadgeVisibilityPropertyChanged)));

    /// <summary>
    /// The cast to double is required: metadata defaults must match the registered type exactly,
    /// and a boxed int for a double property fails at registration.
    /// </summary>
    public static readonly DependencyProperty BadgeFontSizeProperty =
        DependencyProperty.Register("BadgeFontSize",
        typeof(double),
        typeof(BadgeView),
        new PropertyMetadata((double)defaultfontsize,
            new PropertyChangedCallback(OnBadgeFontSizePropertyChanged)));

    /// <summary>
    /// One brush instance serves as the default for every BadgeView, and it has the same colour the
    /// constructor gives the badge.
    /// </summary>
    public static readonly DependencyProperty BadgeBackgroundProperty =
        DependencyProperty.Register("BadgeBackground",
        typeof(SolidColorBrush),
        typeof(BadgeView),
        new PropertyMetadata(new SolidColorBrush(Windows.UI.Color.FromArgb(204, 204, 204, 204)),
            new PropertyChangedCallback(OnBadgeBackgroundPropertyChanged)));

    /// <summary>
    /// Matches the black text set in the constructor, so the first real change to TextForeground is
    /// what triggers its callback.
    /// </summary>
    public static readonly DependencyProperty TextForegroundProperty =
        DependencyProperty.Register("TextForeground",
        typeof(Brush),
        typeof(BadgeView),
        new PropertyMetadata(new SolidColorBrush(Colors.Black),
            new PropertyChangedCallback(OnTextForegroundPropertyChanged)));

    public static readonly DependencyProperty BadgeVerticalAlignmentProperty =
        DependencyProperty.Register("BadgeVerticalAlignment",
        typeof(VerticalAlignment),
        typeof(BadgeView),
        new PropertyMetadata(VerticalAlignment.Top,
            new PropertyChangedCallback(BadgeVerticalAlignmentPropertyChanged)));

    public static readonly DependencyProperty BadgeHorizontalAlignmentProperty =
        DependencyProperty.Register("BadgeHorizontalAlignment",
        typeof(HorizontalAlignment),
        typeof(BadgeView),
        new PropertyMetadata(HorizontalAlignment.Right,
            new PropertyChangedCallback(BadgeHorizontalAlignmentPropertyChanged)));

    /// <summary>
    /// Centered text by default; applied only when changed, because the constructor leaves the
    /// InfoBadge's own content alignment alone.
    /// </summary>
    public static readonly DependencyProperty TextVerticalAlignmentProperty =
        DependencyProperty.Register("TextVerticalAlignment",
        typeof(VerticalAlignment),
        typeof(BadgeView),
        new PropertyMetadata(VerticalAlignment.Center,
            new PropertyChangedCallback(TextVerticalAlignmentPropertyChanged)));

    public static readonly DependencyProperty TextHorizontalAlignmentProperty =
        DependencyProperty.Register("TextHorizontalAlignment",
        typeof(HorizontalAlignment),
        typeof(BadgeView),
        new PropertyMetadata(HorizontalAlignment.Center,
            new PropertyChangedCallback(TextHorizontalAlignmentPropertyChanged)));
    #endregion

}
