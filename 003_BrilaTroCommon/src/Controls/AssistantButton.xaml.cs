/*
 * A clickable assistant control that, when its AssistantLinkButton is clicked, shows a chat
 * message stream view in a flyout opening below the button. Construction calls Init, which builds
 * the flyout and the view and loads the view for the current view user. Any exception during that
 * setup is caught and dropped, so later code may find flyout or assistantView unset. Setting Key
 * or KeyParent to nonblank text outside design mode loads XAML through
 * Tools.FindLoadXamlFileAsync. IsOpen follows a TeachingTipData instance through the load, unload,
 * click, close and change handlers, and DisposeAsync releases the view, the flyout and the tip
 * data.
 */
using BrilaTro.Assistant.Controls;
using BrilaTro.Assistant.ViewModels;
using BrilaTro.Assistant.Views;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using CommunityToolkit.WinUI;
using DorsaFen;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.ApplicationModel;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage;

namespace BrilaTro.Common.Controls;
public sealed partial class AssistantButton : UserControl, IXamlPresenter, IAsyncDisposable
{
    public AssistantButton()
    {
        // The XAML-declared tree, including AssistantLinkButton, is built first; the flyout made
        // by Init is not part of that tree and only attaches to the button when Link_Click shows
        // it.
        InitializeComponent();
        Init();
    }
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
    }
    public void Init()
    {
        try
        {
            // BottomEdgeAlignedLeft opens the flyout below its target with left edges aligned, and
            // a transient show mode lets it close on outside interaction.
            flyout = new Flyout
            {
                Placement = FlyoutPlacementMode.BottomEdgeAlignedLeft,
                ShowMode = FlyoutShowMode.Transient,
            };
            // The chat view is capped at 425 wide and 700 high inside the flyout.
            assistantView = new ChatMessageStreamView() { MaxWidth = 425, MaxHeight = 700 };
            // The navigation parameter is built from Tools.CurrentViewUserId once, at
            // construction, so the view is loaded for whichever user id is current at that moment.
            assistantView.Load(new CoreNavigationParameter(Tools.CurrentViewUserId));
            flyout.Content = assistantView;
        }
        catch { }
    }
    public void SetContent(FrameworkElement element)
    {

    }
    public void InitializeStackMore()
    {

    }
    /// <summary>
    /// OnNameChanged invokes this with the name given to SetTipName; when null, the invoke is
    /// skipped.
    /// </summary>
    public Action<string> NameChanged { get; set; }
    public bool IsOpen
    {
        get { return (bool)GetValue(IsOpenProperty); }
        set
        {
            SetValue(IsOpenProperty, value);
        }
    }
    /// <summary>
    /// IsOpen starts false; the event handlers below rewrite it on load, unload, link click, tip
    /// close and TipData change.
    /// </summary>
    public static readonly DependencyProperty IsOpenProperty =
        DependencyProperty.Register("IsOpen", typeof(bool), typeof(AssistantButton), new PropertyMetadata(false));
    public TeachingTipData TipData
    {
        get { return (TeachingTipData)GetValue(TipDataProperty); }
        set
        {
            SetValue(TipDataProperty, value);
        }
    }
    /// <summary>
    /// The default TipData is a single instance created when the property is registered, so every
    /// AssistantButton that never sets its own shares it. DisposeAsync compares against this
    /// default by reference so it is never disposed.
    /// </summary>
    public static readonly DependencyProperty TipDataProperty =
        DependencyProperty.Register("TipData", typeof(TeachingTipData), typeof(AssistantButton), new PropertyMetadata(new TeachingTipData(), OnTipDataPropertyChanged));
    private static void OnTipDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            var newValue = e.NewValue as TeachingTipData;
        }
    }
    public string TipName
    {
        get { return (string)GetValue(TipNameProperty); }
        set
        {
            SetValue(TipNameProperty, value);
        }
    }
    /// <summary>
    /// TipName defaults to an empty string, while TipTitle and TipSubTitle below default to null.
    /// </summary>
    public static readonly DependencyProperty TipNameProperty =
        DependencyProperty.Register("TipName", typeof(string), typeof(AssistantButton), new PropertyMetadata(string.Empty, OnTipNamePropertyChanged));
    private static void OnTipNamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            var newValue = e.NewValue as string;
        }
    }


    public string TipTitle
    {
        get { return (string)GetValue(TipTitleProperty); }
        set
        {
            SetValue(TipTitleProperty, value);
        }
    }
    public static readonly DependencyProperty TipTitleProperty =
        DependencyProperty.Register("TipTitle", typeof(string), typeof(AssistantButton), new PropertyMetadata(null, OnTipTitlePropertyChanged));
    private static void OnTipTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            var newValue = e.NewValue as string;
        }
    }

    public string TipSubTitle
    {
        get { return (string)GetValue(TipSubTitleProperty); }
        set
        {
            SetValue(TipSubTitleProperty, value);
        }
    }
    public static readonly DependencyProperty TipSubTitleProperty =
        DependencyProperty.Register("TipSubTitle", typeof(string), typeof(AssistantButton), new PropertyMetadata(null, OnTipSubTitlePropertyChanged));

    private static void OnTipSubTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            var newValue = e.NewValue as string;
        }
    }

    public FontIconSource TipIconSource
    {
        get { return (FontIconSource)GetValue(TipIconSourceProperty); }
        set
        {
            SetValue(TipIconSourceProperty, value);
        }
    }
    /// <summary>
    /// The default icon source is one FontIconSource from the registration metadata, shared by
    /// every instance that keeps the default.
    /// </summary>
    public static readonly DependencyProperty TipIconSourceProperty =
        DependencyProperty.Register("TipIconSource", typeof(FontIconSource), typeof(AssistantButton), new PropertyMetadata(new FontIconSource(){ Glyph = "\uE946" }, OnTipIconSourcePropertyChanged));

    private static void OnTipIconSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            var newValue = e.NewValue as IconSource;
        }
    }


    public string TooltipText
    {
        get { return (string)GetValue(TooltipTextProperty); }
        set
        {
            SetValue(TooltipTextProperty, value);
        }
    }
    public static readonly DependencyProperty TooltipTextProperty =
        DependencyProperty.Register("TooltipText", typeof(string), typeof(AssistantButton), new PropertyMetadata(string.Empty, OnTooltipTextPropertyChanged));
    private static void OnTooltipTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            var newValue = e.NewValue as string;
        }
    }
    public Uri HyperlinkUrl
    {
        get { return (Uri)GetValue(HyperlinkUrlProperty); }
        set
        {
            SetValue(HyperlinkUrlProperty, value);
        }
    }
    /// <summary>
    /// HyperlinkUrl has a non-null default Uri, so readers get a Uri even when nothing sets it.
    /// </summary>
    public static readonly DependencyProperty HyperlinkUrlProperty =
        DependencyProperty.Register("HyperlinkUrl", typeof(Uri), typeof(AssistantButton), new PropertyMetadata(new Uri("http://nothing.com"), OnHyperlinkUrlPropertyChanged));
    private static void OnHyperlinkUrlPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            var newValue = e.NewValue as Uri;
        }
    }
    public string KeyParent
    {
        get { return (string)GetValue(KeyParentProperty); }
        set
        {
            SetValue(KeyParentProperty, value);
        }
    }
    public static readonly DependencyProperty KeyParentProperty =
        DependencyProperty.Register("KeyParent", typeof(string), typeof(AssistantButton), new PropertyMetadata(string.Empty, OnKeyParentPropertyChanged));
    private static void OnKeyParentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            var newValue = e.NewValue as string;
            // Null, whitespace-only values and design mode all return before any loading.
            // Otherwise the control and the key go to Tools.FindLoadXamlFileAsync, and the
            // background is made transparent only after Utilities.Await returns.
            if (newValue != null)
            {
                if (DesignMode.DesignModeEnabled) return;
                if (string.IsNullOrWhiteSpace(newValue)) return;
                Utilities.Await(Tools.FindLoadXamlFileAsync(control, newValue));
                control.Background = new SolidColorBrush(Colors.Transparent);
            }
        }
    }
    public string Key
    {
        get { return (string)GetValue(KeyProperty); }
        set
        {
            SetValue(KeyProperty, value);
        }
    }
    public static readonly DependencyProperty KeyProperty =
        DependencyProperty.Register("Key", typeof(string), typeof(AssistantButton), new PropertyMetadata(string.Empty, OnKeyPropertyChanged));
    /// <summary>
    /// Key follows the same path as KeyParent, so setting both runs the load once for each value.
    /// </summary>
    private static void OnKeyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            var newValue = e.NewValue as string;
            if (newValue != null)
            {
                if (DesignMode.DesignModeEnabled) return;
                if (string.IsNullOrWhiteSpace(newValue)) return;
                Utilities.Await(Tools.FindLoadXamlFileAsync(control, newValue));
                control.Background = new SolidColorBrush(Colors.Transparent);
            }
        }
    }
    public string XAML
    {
        get { return (string)GetValue(XAMLProperty); }
        set { SetValue(XAMLProperty, value); }
    }
    public static readonly DependencyProperty XAMLProperty =
        DependencyProperty.Register("XAML", typeof(string), typeof(AssistantButton), new PropertyMetadata(string.Empty, OnXAMLPropertyChanged));
    private static void OnXAMLPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            var newValue = e.NewValue as string;
            // A null new value skips both parsing and SetContent.
            if (newValue != null)
            {
                // An empty string maps to null content without parsing. Other text is parsed by
                // XamlReader.Load, which throws on malformed markup, and a parsed object that is
                // not a FrameworkElement becomes null through the as cast.
                var obj = newValue == @"" ? null : XamlReader.Load(newValue);
                control.SetContent(obj as FrameworkElement);
            }
        }
    }
    public double IconSize
    {
        get { return (double)GetValue(IconSizeProperty); }
        set { SetValue(IconSizeProperty, value); }
    }
    /// <summary>
    /// IconSize defaults to 16.0 as a double.
    /// </summary>
    public static readonly DependencyProperty IconSizeProperty =
        DependencyProperty.Register("IconSize", typeof(double), typeof(AssistantButton), new PropertyMetadata(16.0, OnIconSizePropertyChanged));
    private static void OnIconSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            if (e.NewValue is int newValue)
            {
            }
        }
    }
    public Thickness IconMargin
    {
        get { return (Thickness)GetValue(IconMarginProperty); }
        set { SetValue(IconMarginProperty, value); }
    }
    /// <summary>
    /// The default margin leaves 2 on the right of the icon and zero on the other sides.
    /// </summary>
    public static readonly DependencyProperty IconMarginProperty =
        DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(AssistantButton), new PropertyMetadata(new Thickness(0, 0, 2, 0), OnIconMarginPropertyChanged));
    private static void OnIconMarginPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is AssistantButton control)
        {
            if (e.NewValue is Thickness newValue)
            {
            }
        }
    }
    /// <summary>
    /// flyout and assistantView are created in Init and cleared in DisposeAsync; Link_Click relies
    /// on flyout being set.
    /// </summary>
    private Flyout flyout { get; set; }
    private ChatMessageStreamView assistantView { get; set; }

    private void Tip_Loaded(object sender, RoutedEventArgs e)
    {
        // Unlike the XAML property callback, IsNullOrEmpty here also treats a null XAML value as
        // no content.
        var tree = string.IsNullOrEmpty(XAML) ? null : XamlReader.Load(XAML);
        SetContent(tree as FrameworkElement);
    }

    private void AssistantLinkButton_Loaded(object sender, RoutedEventArgs e)
    {
        // Loading copies the open state from TipData; a null TipData gives false.
        IsOpen = TipData?.IsOpen ?? false;
    }
    private void AssistantLinkButton_Unloaded(object sender, RoutedEventArgs e)
    {
        IsOpen = false;
    }
    private void Link_Click(object sender, RoutedEventArgs e)
    {
        // IsOpen is set before the flyout is shown, and the flyout is positioned relative to
        // AssistantLinkButton.
        IsOpen = true;
        flyout.ShowAt(AssistantLinkButton);
    }
    private void Tip_Closed(TeachingTip sender, TeachingTipClosedEventArgs args)
    {
        // Closing the tip writes false back into TipData so the shared state matches the control;
        // a null TipData stops after the local reset.
        IsOpen = false;
        if (TipData is null) return;
        TipData.IsOpen = IsOpen;
    }
    private void Tip_Unloaded(object sender, RoutedEventArgs e)
    {
        IsOpen = false;
    }

    private void TipScroll_ViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
    {

    }

    private void TipStack_SizeChanged(object sender, SizeChangedEventArgs e)
    {

    }
    private void TipData_OnChanged(object sender, TeachingTipData e)
    {
        // The handler reads the current TipData property rather than the event argument e.
        IsOpen = TipData.IsOpen;
    }
    private void SetTipName(string name)
    {
        OnNameChanged(name);
    }
    private void OnNameChanged(string name)
    {
        NameChanged?.Invoke(name);
    }
    private void HookTipDataEvents(TeachingTipData tipData)
    {
        if (tipData == null)
            return;
        // Removing the handler before adding it means repeated calls for the same instance leave a
        // single subscription.
        UnhookTipDataEvents(tipData);
        tipData.OnChanged += TipData_OnChanged;
    }
    private void UnhookTipDataEvents(TeachingTipData tipData)
    {
        if (tipData == null)
            return;
        tipData.OnChanged -= TipData_OnChanged;
    }
    private void SetTipIsOpen(TeachingTipData value)
    {
        // A null value leaves IsOpen unchanged.
        if (value == null)
            return;
        IsOpen = value.IsOpen;
    }
    public async ValueTask DisposeAsync()
    {
        // Teardown order: the view is released, the flyout content is cleared before the flyout is
        // dropped, and TipData is unhooked before the property is reset.
        assistantView?.DisposeAsync();
        assistantView = null;
        flyout.Content = null;
        flyout = null;
        UnhookTipDataEvents(TipData);
        // The reference check against the registered default keeps the shared default instance,
        // used by other buttons, from being disposed.
        if (!ReferenceEquals(TipData, TipDataProperty.GetMetadata(typeof(AssistantButton)).DefaultValue))
            TipData?.Dispose();
        TipData = null;
        // Task.FromResult returns a completed task, so this await continues synchronously and the
        // method finishes without yielding.
        await Task.FromResult(true);
    }
}
