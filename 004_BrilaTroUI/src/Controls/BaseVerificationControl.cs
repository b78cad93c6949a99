/*
 * Base WinUI control for one verification field: it keeps the field's identifiers (parameter,
 * definition, index, page, layout), value, label, confidence and error state as dependency
 * properties, and forwards edits, focus changes and value changes to async callbacks supplied by
 * the owner. A subclass calls Initialize with its generated InitializeComponent; until that sets
 * _loaded, every property-change callback returns early, so values assigned in the constructors
 * cause no side effects. Focus comes from keyboard focus handlers and from pointer events that are
 * hooked onto the parent element, or its ListViewItem container, on Loaded. SetFocused updates
 * IsFocused, notifies OnFocused and recomputes the brushes. DisposeAsync unhooks those events,
 * stops binding tracking, drops the callbacks and content, and marks the control disposed.
 */
using BrilaTro.Common;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Linq;
using System.Threading.Tasks;

using Windows.Foundation;
using Windows.UI;

namespace BrilaTro.UI.Controls;

using BrilaTro.Helpers;
using BrilaTro.UI.Converters;

using CommunityToolkit.Mvvm.ComponentModel;

using DorsaFen;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;

using System;

using Layout = BrilaTro.Common.Layout;

[ObservableObject]
public partial class BaseVerificationControl : UserControl, IBaseVerificationControl, IAsyncDisposable
{
    /// <summary>
    /// Set by OnInitialized and cleared by DisposeAsync; every dependency-property change callback
    /// below does nothing while this is false.
    /// </summary>
    protected bool _loaded;
    /// <summary>
    /// Once true, SetTextValue, Button_Click and SetFocused stop invoking callbacks or changing
    /// state.
    /// </summary>
    protected bool _disposed;

    /// <summary>
    /// Converter instances fetched per control for subclasses; DisposeAsync sets all four to null,
    /// so they must not be used after disposal.
    /// </summary>
    protected FieldInfoBackGroundBrushConverter _backgroundBrushConverter = Tools.GetConverter<FieldInfoBackGroundBrushConverter>();
    protected FieldInfoBorderBrushConverter _borderBrushConverter = Tools.GetConverter<FieldInfoBorderBrushConverter>();
    protected FieldInfoConfidenceBrushConverter _confidenceBrushConverter = Tools.GetConverter<FieldInfoConfidenceBrushConverter>();
    protected TrainingBrushConverter _trainingBrushConverter = Tools.GetConverter<TrainingBrushConverter>();

    /// <summary>
    /// Holds whatever Tools.GetFieldValue returns for the member named "Bindings"; stays null if
    /// that lookup throws, and DestroyBindings calls StopTracking on it.
    /// </summary>
    private dynamic? _bindings;

    /// <summary>
    /// The control itself is not a tab stop; Local navigation makes tab order inside it follow its
    /// own children's tab indices.
    /// </summary>
    public BaseVerificationControl()
    {
        IsTabStop = false;
        TabFocusNavigation = Microsoft.UI.Xaml.Input.KeyboardNavigationMode.Local;
    }

    /// <summary>
    /// Identifiers are written with SetValue; they are passed back unchanged as the first four
    /// arguments of every callback.
    /// </summary>
    public BaseVerificationControl(int? parameterId, int? parameterDefId, int? index, int? pageIndex,
        Func<int?, int?, int?, int?, Layout?, string?, Task>? onEditAction,
        Func<int?, int?, int?, int?, Layout?, bool, Task>? onFocusedAction,
        Func<int?, int?, int?, int?, Layout?, string?, Task<float?>>? onValueChangedAction) : this()
    {
        SetValue(ParameterIdProperty, parameterId);
        SetValue(ParameterDefIdProperty, parameterDefId);
        SetValue(IndexProperty, index);
        SetValue(PageIndexProperty, pageIndex);
        OnEditAction = onEditAction;
        OnFocused = onFocusedAction;
        OnValueChanged = onValueChangedAction;
    }

    /// <summary>
    /// Value written here does not reach SetTextValue or OnValueChanged because _loaded is still
    /// false; OnInitialized later copies it into ValueLabel.
    /// </summary>
    public BaseVerificationControl(int? parameterId, int? parameterDefId, int? index, int? pageIndex, 
        string? value, string? label, float? confidence, string? confidenceString, bool? hasError, Layout? layout,
        Func<int?, int?, int?, int?, Layout?, string?, Task>? onEditAction,
        Func<int?, int?, int?, int?, Layout?, bool, Task>? onFocusedAction,
        Func<int?, int?, int?, int?, Layout?, string?, Task<float?>>? onValueChangedAction) : this(parameterId, parameterDefId, index, pageIndex,
        onEditAction, onFocusedAction, onValueChangedAction)
    {
        SetValue(ValueProperty, value);
        SetValue(LabelProperty, label);
        SetValue(ConfidenceProperty, confidence);
        SetValue(ConfidenceStringProperty, confidenceString);
        SetValue(HasErrorProperty, hasError);
        SetValue(LayoutProperty, layout);
    }

    /// <summary>
    /// Order matters: the component must exist before bindings are looked up, and the IsReadOnly
    /// and IsStandalone hooks are applied explicitly because their change callbacks were skipped
    /// before load. IsNested is not reapplied here. OnInitialized runs last because it sets
    /// _loaded.
    /// </summary>
    protected void Initialize(System.Action? initializeComponent)
    {
        initializeComponent?.Invoke();

        GetBindings();
        SetIsReadOnly(IsReadOnly);
        SetIsStandalone(IsStandalone);

        OnInitialized();
    }

    /// <summary>
    /// Removing the Loaded handler before adding it keeps a single subscription if this runs more
    /// than once. ValueLabel is copied directly, so the initial value is never reported through
    /// OnValueChanged; a null or empty Value leaves the "&lt;No Value&gt;" default.
    /// </summary>
    protected virtual void OnInitialized()
    {
        _loaded = true;
        Loaded -= BaseVerificationControl_Loaded;
        this.Loaded += BaseVerificationControl_Loaded;

        if (!string.IsNullOrEmpty(Value))
        {
            ValueLabel = Value;
        }
    }

    /// <summary>
    /// Any exception from the lookup is swallowed and _bindings stays null.
    /// </summary>
    private void GetBindings()
    {
        try
        {
            _bindings = Tools.GetFieldValue(this, "Bindings");
        }
        catch
        {
        }
    }

    private void InitBindings()
    {
    }

    /// <summary>
    /// Errors are ignored; if StopTracking throws, the assignment to null is skipped and the
    /// reference is kept.
    /// </summary>
    private void DestroyBindings()
    {
        try
        {
            if (_bindings != null)
            {
                Tools.CallObjectMethod(_bindings, "StopTracking");
            }

            _bindings = null;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Invoked from SetFocused with the identifiers, layout and new focus state; the returned Task
    /// is not awaited.
    /// </summary>
    public Func<int?, int?, int?, int?, Layout?, bool, Task>? OnFocused { get; set; }

    /// <summary>
    /// Invoked from SetTextValue; a returned value with HasValue becomes the new Confidence.
    /// </summary>
    public Func<int?, int?, int?, int?, Layout?, string?, Task<float?>>? OnValueChanged { get; set; }

    /// <summary>
    /// Invoked from Button_Click with the current Value; the returned Task is not awaited.
    /// </summary>
    public Func<int?, int?, int?, int?, Layout?, string?, Task>? OnEditAction { get; set; }

    public int? ParameterId
    {
        get { return (int?)GetValue(ParameterIdProperty); }
        set { SetValue(ParameterIdProperty, value); }
    }

    public int? ParameterDefId
    {
        get { return (int?)GetValue(ParameterDefIdProperty); }
        set { SetValue(ParameterDefIdProperty, value); }
    }

    public int? Index
    {
        get { return (int?)GetValue(IndexProperty); }
        set { SetValue(IndexProperty, value); }
    }

    public int? PageIndex
    {
        get { return (int?)GetValue(PageIndexProperty); }
        set { SetValue(PageIndexProperty, value); }
    }

    public string? Label
    {
        get { return (string)GetValue(LabelProperty); }
        set { SetValue(LabelProperty, value); }
    }

    public string? Status
    {
        get { return (string)GetValue(StatusProperty); }
        set { SetValue(StatusProperty, value); }
    }

    public string? Result
    {
        get { return (string)GetValue(ResultProperty); }
        set { SetValue(ResultProperty, value); }
    }

    /// <summary>
    /// After initialization, assigning this goes through ValueChanged and SetTextValue, which can
    /// report the value to OnValueChanged.
    /// </summary>
    public string? Value
    {
        get { return (string)GetValue(ValueProperty); }
        set { SetValue(ValueProperty, value); }
    }

    /// <summary>
    /// Display text; "&lt;No Value&gt;" whenever Value is null or empty.
    /// </summary>
    public string? ValueLabel
    {
        get { return (string)GetValue(ValueLabelProperty); }
        set { SetValue(ValueLabelProperty, value); }
    }

    public float? Confidence
    {
        get { return (float?)GetValue(ConfidenceProperty); }
        set { SetValue(ConfidenceProperty, value); }
    }

    public string? ConfidenceString
    {
        get { return (string)GetValue(ConfidenceStringProperty); }
        set { SetValue(ConfidenceStringProperty, value); }
    }

    public Layout? Layout
    {
        get { return (Layout?)GetValue(LayoutProperty); }
        set { SetValue(LayoutProperty, value); }
    }

    public bool? HasError
    {
        get { return (bool?)GetValue(HasErrorProperty); }
        set { SetValue(HasErrorProperty, value); }
    }

    public SolidColorBrush ContainerBorderBrush
    {
        get { return (SolidColorBrush)GetValue(ContainerBorderBrushProperty); }
        set { SetValue(ContainerBorderBrushProperty, value); }
    }

    public SolidColorBrush ResultBrush
    {
        get { return (SolidColorBrush)GetValue(ResultBrushProperty); }
        set { SetValue(ResultBrushProperty, value); }
    }

    public Thickness ContainerBorderSize
    {
        get { return (Thickness)GetValue(ContainerBorderSizeProperty); }
        set { SetValue(ContainerBorderSizeProperty, value); }
    }

    public bool IsFocused
    {
        get { return (bool)GetValue(IsFocusedProperty); }
        set { SetValue(IsFocusedProperty, value); }
    }

    public bool IsStandalone
    {
        get { return (bool)GetValue(IsStandaloneProperty); }
        set { SetValue(IsStandaloneProperty, value); }
    }

    public bool IsReadOnly
    {
        get { return (bool)GetValue(IsReadOnlyProperty); }
        set { SetValue(IsReadOnlyProperty, value); }
    }

    public bool IsNested
    {
        get { return (bool)GetValue(IsNestedProperty); }
        set { SetValue(IsNestedProperty, value); }
    }

    /// <summary>
    /// The source generator turns this field into an ElementHorizontalAlignment property that
    /// raises PropertyChanged.
    /// </summary>
    [ObservableProperty]
    private HorizontalAlignment _elementHorizontalAlignment;

    /// <summary>
    /// Switched to Top while focused and back to Center otherwise by UpdateElementAlignmentOnFocus.
    /// </summary>
    [ObservableProperty]
    private VerticalAlignment _elementVerticalAlignment = VerticalAlignment.Center;

    public static readonly DependencyProperty ParameterIdProperty = DependencyProperty.Register("ParameterId", typeof(int?), typeof(BaseVerificationControl), new PropertyMetadata(null));

    public static readonly DependencyProperty ParameterDefIdProperty = DependencyProperty.Register("ParameterDefId", typeof(int?), typeof(BaseVerificationControl), new PropertyMetadata(null));

    public static readonly DependencyProperty IndexProperty = DependencyProperty.Register("Index", typeof(int?), typeof(BaseVerificationControl), new PropertyMetadata(null));

    public static readonly DependencyProperty PageIndexProperty = DependencyProperty.Register("PageIndex", typeof(int?), typeof(BaseVerificationControl), new PropertyMetadata(null));

    public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(BaseVerificationControl), new PropertyMetadata(null));

    public static readonly DependencyProperty StatusProperty = DependencyProperty.Register("Status", typeof(string), typeof(BaseVerificationControl), new PropertyMetadata(null));

    public static readonly DependencyProperty ResultProperty = DependencyProperty.Register("Result", typeof(string), typeof(BaseVerificationControl), new PropertyMetadata(null));

    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(string), typeof(BaseVerificationControl), new PropertyMetadata(null, ValueChanged));

    /// <summary>
    /// The default matches the placeholder text used by ValueChanged and SetTextValue.
    /// </summary>
    public static readonly DependencyProperty ValueLabelProperty = DependencyProperty.Register("ValueLabel", typeof(string), typeof(BaseVerificationControl), new PropertyMetadata("<No Value>"));

    public static readonly DependencyProperty ConfidenceProperty = DependencyProperty.Register("Confidence", typeof(float?), typeof(BaseVerificationControl), new PropertyMetadata(null, ConfidenceChanged));

    public static readonly DependencyProperty ConfidenceStringProperty = DependencyProperty.Register("ConfidenceString", typeof(string), typeof(BaseVerificationControl), new PropertyMetadata(null));

    public static readonly DependencyProperty LayoutProperty = DependencyProperty.Register("Layout", typeof(Layout?), typeof(BaseVerificationControl), new PropertyMetadata(null));

    /// <summary>
    /// The default is false even though the property type is bool?; UpdateBrushes treats null the
    /// same as false.
    /// </summary>
    public static readonly DependencyProperty HasErrorProperty = DependencyProperty.Register("HasError", typeof(bool?), typeof(BaseVerificationControl), new PropertyMetadata(false, HasErrorChanged));

    public static readonly DependencyProperty ContainerBorderBrushProperty = DependencyProperty.Register("ContainerBorderBrush", typeof(SolidColorBrush), typeof(BaseVerificationControl), new PropertyMetadata(null));

    public static readonly DependencyProperty ResultBrushProperty = DependencyProperty.Register("ResultBrush", typeof(SolidColorBrush), typeof(BaseVerificationControl), new PropertyMetadata(null));

    /// <summary>
    /// The default of 1 matches the non-error thickness chosen in UpdateBrushes.
    /// </summary>
    public static readonly DependencyProperty ContainerBorderSizeProperty = DependencyProperty.Register("ContainerBorderSize", typeof(Thickness), typeof(BaseVerificationControl), new PropertyMetadata(new Thickness(1)));

    public static readonly DependencyProperty IsFocusedProperty = DependencyProperty.Register("IsFocused", typeof(bool), typeof(BaseVerificationControl), new PropertyMetadata(false, IsFocusedChanged));

    public static readonly DependencyProperty IsStandaloneProperty = DependencyProperty.Register("IsStandalone", typeof(bool), typeof(BaseVerificationControl), new PropertyMetadata(false, IsStandaloneChanged));

    public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(BaseVerificationControl), new PropertyMetadata(false, IsReadOnlyChanged));

    public static readonly DependencyProperty IsNestedProperty = DependencyProperty.Register("IsNested", typeof(bool), typeof(BaseVerificationControl), new PropertyMetadata(false, IsNestedChanged));

    /// <summary>
    /// A null new value sets the placeholder without calling OnValueChanged, while any string, even
    /// "", goes to SetTextValue. For example, setting Value to "" shows "&lt;No Value&gt;" and
    /// still invokes OnValueChanged with "".
    /// </summary>
    public static void ValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BaseVerificationControl control)
        {
            if (!control._loaded) { return; }

            if (e.NewValue is string value)
            {
                control.SetTextValue(value);
            }
            else
            {
                control.ValueLabel = "<No Value>";
            }
        }
    }

    /// <summary>
    /// Only recomputes brushes; the base UpdateBrushes does not read Confidence, but overrides can.
    /// </summary>
    public static void ConfidenceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BaseVerificationControl control)
        {
            if (!control._loaded) { return; }
            control.UpdateBrushes();
        }
    }

    public static void HasErrorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BaseVerificationControl control)
        {
            if (!control._loaded) { return; }
            control.UpdateBrushes();
        }
    }

    /// <summary>
    /// When the change comes from SetFocused, brushes are recomputed twice: once here and once
    /// after the OnFocused callback.
    /// </summary>
    public static void IsFocusedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BaseVerificationControl control)
        {
            if (!control._loaded) { return; }
            control.UpdateBrushes();

            if (e.NewValue is bool isFocused)
            {
                control.UpdateElementAlignmentOnFocus(isFocused);
            }
        }
    }

    /// <summary>
    /// The new state is passed to the subclass hook; before load it is applied instead by
    /// Initialize.
    /// </summary>
    public static void IsStandaloneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BaseVerificationControl control)
        {
            if (e.NewValue is bool isStandalone)
            {
                if (!control._loaded) { return; }
                control.SetIsStandalone(isStandalone);
            }
        }
    }

    public static void IsReadOnlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BaseVerificationControl control)
        {
            if (e.NewValue is bool isReadOnly)
            {
                if (!control._loaded) { return; }
                control.SetIsReadOnly(isReadOnly);
            }
        }
    }

    public static void IsNestedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is BaseVerificationControl control)
        {
            if (e.NewValue is bool isNested)
            {
                if (!control._loaded) { return; }
                control.SetIsNested(isNested);
            }
        }
    }

    /// <summary>
    /// The label is updated even before load or after disposal, but the callback runs only while
    /// loaded and not disposed. The continuation given to Await writes the returned confidence; a
    /// changed Confidence then triggers ConfidenceChanged and UpdateBrushes.
    /// </summary>
    protected virtual void SetTextValue(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            ValueLabel = "<No Value>";
        }
        else
        {
            ValueLabel = value;
        }

        if (!_loaded) { return; }

        if (_disposed) { return; }

        if (OnValueChanged != null)
        {
            OnValueChanged.Invoke(ParameterId, ParameterDefId, Index, PageIndex, Layout, value)
                .Await(c => {
                    if (c.HasValue)
                    {
                        Confidence = c.Value;
                    }
                }, null);
        }
    }

    /// <summary>
    /// Extension points for subclasses; the base versions do nothing.
    /// </summary>
    protected virtual void SetIsStandalone(bool value) { }

    protected virtual void SetIsReadOnly(bool value) { }

    protected virtual void SetIsNested(bool value) { }

    /// <summary>
    /// Runs on each load; the hook method's unsubscribe-then-subscribe keeps repeated loads from
    /// stacking handlers.
    /// </summary>
    private void BaseVerificationControl_Loaded(object sender, RoutedEventArgs e)
    {
        this.HookParentPointerEvents();
    }

    /// <summary>
    /// Pointer events are unhooked before Content is cleared and the flags are reset, so the parent
    /// is resolved from the still-intact tree. After this, _loaded is false and all property
    /// callbacks return early.
    /// </summary>
    public async virtual ValueTask DisposeAsync()
    {
        this.Loaded -= BaseVerificationControl_Loaded;

        this.UnhookParentPointerEvents();

        this.DestroyBindings();

        OnFocused = null;
        OnEditAction = null;
        OnValueChanged = null;

        _backgroundBrushConverter = null;
        _borderBrushConverter = null;
        _confidenceBrushConverter = null;
        _trainingBrushConverter = null;

        this.Content = null;

        _disposed = true;
        _loaded = false;

        await Task.Delay(1);
    }

    /// <summary>
    /// The parent is the logical Parent if it is a UIElement, otherwise the visual parent; a
    /// ListViewItemPresenter is skipped one level up. Inside a ListView the handlers go on this
    /// item's ListViewItem, so hovering anywhere on the row counts. If no container is found,
    /// nothing is attached. Each handler is removed before being added, so there is at most one
    /// subscription per element.
    /// </summary>
    private void HookParentPointerEvents()
    {
        UIElement? parent = Parent as UIElement;
        parent ??= VisualTreeHelper.GetParent(this) as UIElement;

        if (parent is ListViewItemPresenter)
        {
            parent = VisualTreeHelper.GetParent(parent) as UIElement;
        }

        if (parent == null)
        {
            return;
        }

        if (parent is ListView parentListView)
        {
            if (parentListView.ContainerFromItem(this) is ListViewItem listViewItem)
            {
                listViewItem.PointerEntered -= this.PointerEntered;
                listViewItem.PointerEntered += this.PointerEntered;
                listViewItem.PointerMoved -= this.PointerMoved;
                listViewItem.PointerMoved += this.PointerMoved;
                listViewItem.PointerExited -= this.PointerExited;
                listViewItem.PointerExited += this.PointerExited;
                return;
            }
        }
        else
        {
            parent.PointerEntered -= this.PointerEntered;
            parent.PointerEntered += this.PointerEntered;
            parent.PointerMoved -= this.PointerMoved;
            parent.PointerMoved += this.PointerMoved;
            parent.PointerExited -= this.PointerExited;
            parent.PointerExited += this.PointerExited;
        }

        
    }

    /// <summary>
    /// Resolves the parent exactly as the hook does; if the tree has changed since hooking, the
    /// handlers stay on the old element.
    /// </summary>
    private void UnhookParentPointerEvents()
    {
        UIElement? parent = Parent as UIElement;
        parent ??= VisualTreeHelper.GetParent(this) as UIElement;

        if (parent is ListViewItemPresenter)
        {
            parent = VisualTreeHelper.GetParent(parent) as UIElement;
        }

        if (parent == null)
        {
            return;
        }

        if (parent is ListView parentListView)
        {
            if (parentListView.ContainerFromItem(this) is ListViewItem listViewItem)
            {
                listViewItem.PointerEntered -= this.PointerEntered;
                listViewItem.PointerMoved -= this.PointerMoved;
                listViewItem.PointerExited -= this.PointerExited;
                return;
            }
        }
        else
        {
            parent.PointerEntered -= this.PointerEntered;
            parent.PointerMoved -= this.PointerMoved;
            parent.PointerExited -= this.PointerExited;
        }

        
    }

    
    /// <summary>
    /// Reports the current Value, not ValueLabel, so a missing value arrives as null rather than
    /// the placeholder.
    /// </summary>
    protected virtual void Button_Click(object sender, RoutedEventArgs e)
    {
        if (_disposed) { return; }
        OnEditAction?.Invoke(ParameterId, ParameterDefId, Index, PageIndex, Layout, Value);
    }

    /// <summary>
    /// Keyboard focus and pointer hover both drive the same focused state through SetFocused.
    /// </summary>
    protected virtual void GotFocusInternal(object sender, RoutedEventArgs e)
    {
        this.SetFocused(true);
    }

    protected virtual void LostFocusInternal(object sender, RoutedEventArgs e)
    {
        this.SetFocused(false);
    }

    /// <summary>
    /// Pointer entry on the hooked parent or row marks this field focused.
    /// </summary>
    protected virtual void PointerEntered(object sender, PointerRoutedEventArgs e)
    {
        this.SetFocused(true);
    }

    protected virtual void PointerMoved(object sender, PointerRoutedEventArgs e)
    {

    }

    /// <summary>
    /// With no Parent, the field loses focus at once. Otherwise the control hit-tests the pointer
    /// position within the Parent's subtree. Focus is kept if the hit element equal to Parent is a
    /// ListViewItemPresenter showing this control, or a ListView whose container for this control
    /// is among the hits. Any other outcome clears focus.
    /// </summary>
    protected virtual void PointerExited(object sender, PointerRoutedEventArgs e)
    {
        if (Parent == null)
        {
            this.SetFocused(false);
            return;
        }

        var elements = VisualTreeHelper.FindElementsInHostCoordinates(e.GetCurrentPoint(this.XamlRoot.Content).Position, Parent as UIElement).ToList();
        if (elements != null && elements.Count > 0) 
        {
            UIElement? parent = elements.FirstOrDefault(g => g.Equals(this.Parent));
            if (parent is ListViewItemPresenter)
            {
                if (((ListViewItemPresenter)parent).Content.Equals(this))
                {
                    return;
                }
            }
            else if (parent is ListView)
            {
                var item = ((ListView)parent).ContainerFromItem(this);
                if (elements.Contains<DependencyObject>(item))
                {
                    return;
                }
            }
        }
        this.SetFocused(false);
    }

    /// <summary>
    /// Assigning IsFocused fires IsFocusedChanged only when the value actually changes; OnFocused
    /// is still called on every invocation.
    /// </summary>
    protected virtual void SetFocused(bool isFocused)
    {
        if (_disposed) { return; }
        IsFocused = isFocused;
        OnFocused?.Invoke(ParameterId, ParameterDefId, Index, PageIndex, Layout, isFocused);
        UpdateBrushes();
    }

    /// <summary>
    /// HasError true gives the error brush and a 2-pixel border; false or null gives the theme
    /// colors and 1 pixel. Brushes are looked up by resource key on every call.
    /// </summary>
    protected virtual void UpdateBrushes() 
    {
        ContainerBorderBrush = HasError == true
            ? BrilaTro.Helpers.Tools.GetResource<SolidColorBrush>("ThemeErrorBrush")
            : BrilaTro.Helpers.Tools.GetResource<SolidColorBrush>("ThemeColor");

        ContainerBorderSize = HasError == true
            ? new(2)
            : new(1);

        ResultBrush = HasError == true
            ? BrilaTro.Helpers.Tools.GetResource<SolidColorBrush>("ThemeErrorBrush")
            : BrilaTro.Helpers.Tools.GetResource<SolidColorBrush>("ThemeAccentColor");
    }

    /// <summary>
    /// Focused fields align to the top; unfocused ones return to center.
    /// </summary>
    protected virtual void UpdateElementAlignmentOnFocus(bool isFocused) 
    {
        ElementVerticalAlignment = isFocused ? VerticalAlignment.Top : VerticalAlignment.Center;
    }

    /// <summary>
    /// No-op in the base class; subclasses may override it to recompute error state.
    /// </summary>
    public virtual void RefreshHasError()
    {
        
    }

    /// <summary>
    /// The base returns null; overrides can locate a control matching the given identifiers.
    /// </summary>
    public virtual BaseVerificationControl? FindItem(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout)
    {
        return null;
    }

    /// <summary>
    /// The base returns (null, null); overrides can return a matching original and edited control
    /// pair.
    /// </summary>
    public virtual (BaseVerificationControl? Original, BaseVerificationControl? Edited) FindItemPair(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout)
    {
        return (null, null);
    }
}
