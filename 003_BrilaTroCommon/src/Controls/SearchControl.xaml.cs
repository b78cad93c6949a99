/*
 * A generic WinUI search box that wraps an AutoSuggestBox and a ProgressRing in a two-column Grid
 * and searches a collection of T, either locally or through outside code. Each text change shows
 * the busy ring, cancels the previous pending search through a shared CancellationTokenSource, and
 * starts a delayed search. When that search runs, it either calls ExternalSearch, writes the text
 * into NavigationParameter for a remote lookup, or scans Data by SearchFields. A local search
 * fills FoundData, which feeds the suggestion list, and FilteredData, which keeps the matching
 * source items; remote results become suggestions when Data or FilteredData is set.
 * Dependency-property callbacks push each setting onto the inner controls, and the control's width
 * is pinned to a grid width that is recomputed whenever the box or ring width changes.
 * DisposeAsync cancels any pending search, unhooks the handlers and releases the events, most
 * properties and the child controls.
 */
using BrilaTro.Helpers;

using DorsaFen;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Windows.System;

#pragma warning disable CA1416 // This call site is reachable on all platforms. 'AutoSuggestBox' is unsupported on: 'android', 'ios', 'maccatalyst', 'tvos'
namespace BrilaTro.Common.Controls;

/// <summary>
/// T must be a reference type; its properties are read by name through GetPropertyValue, so
/// SearchFields, DisplayFields, DisplayField, FilteredDataKeyField, ExclusionKeyField and
/// ChildPropertyName all name properties of T.
/// </summary>
public class SearchControl<T> : BrilaTro.Common.Views.BaseControl, IAsyncDisposable
	where T : class
{
	private Grid contentGrid;
	private AutoSuggestBox asbSearch;
	private ProgressRing busySearching;
	/// <summary>
	/// Source for the newest pending search; each text change cancels it and replaces it, so a
	/// search started by an earlier keystroke sees a cancelled token.
	/// </summary>
	private CancellationTokenSource _cancelSearch;

	public SearchControl()
	{
		// Two auto-sized columns, one for the ring and one for the box; SetBusyIndicatorPosition
		// decides which column each child takes.
		contentGrid = new Grid();
		contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
		contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

		// While the constructor runs, IsBusyIndicatorFixedWidth still has its default of false, so
		// the ring starts at width 0 and is widened only while a search runs.
		busySearching = new ProgressRing
		{
			Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent),
			Foreground = Application.Current.Resources["ThemeAccentColor"] as SolidColorBrush,
			HorizontalAlignment = HorizontalAlignment.Right,
			HorizontalContentAlignment = HorizontalAlignment.Right,
			IsActive = false,
			Margin = new Thickness(5, 0, 5, 0),
			Width = IsBusyIndicatorFixedWidth ? 30 : 0,
			VerticalAlignment = VerticalAlignment.Bottom,
			VerticalContentAlignment = VerticalAlignment.Bottom
		};

		asbSearch = new AutoSuggestBox
		{
			AutoMaximizeSuggestionArea = true,
			CornerRadius = new CornerRadius(0),
			Height = 32,
			HorizontalAlignment = HorizontalAlignment.Left,
			ItemTemplate = Application.Current.Resources["SearchContentTemplate"] as DataTemplate,
			Padding = new Thickness(5),
			QueryIcon = new SymbolIcon() { Symbol = Symbol.Find },
			Style = Application.Current.Resources["DefaultAutoSuggestBoxStyle"] as Style,
			Text = string.Empty,
			VerticalAlignment = VerticalAlignment.Bottom,
			Width = SearchBoxWidth
		};

		// UnhookEvents detaches exactly these handlers in DisposeAsync, so the two lists must be
		// changed together.
		HookEvents();

		contentGrid.Children.Add(busySearching);
		contentGrid.Children.Add(asbSearch);
		// Worked with defaults: box 250 + padding 5 + 5 + ring 0 + margin 5 + 5 + 10 extra gives
		// 280.
		contentGrid.Width = asbSearch.Width + asbSearch.Padding.Left + asbSearch.Padding.Right + busySearching.Width + busySearching.Margin.Left + busySearching.Margin.Right + 10;
		// The sum is NaN if any part is NaN; these guards keep MinWidth and MaxWidth from being
		// set to NaN.
		if (!double.IsNaN(contentGrid.Width)) contentGrid.MinWidth = contentGrid.Width;
		if (!double.IsNaN(contentGrid.Width)) contentGrid.MaxWidth = contentGrid.Width;

		Content = contentGrid;
		// Width, MinWidth and MaxWidth all equal the grid width, so the surrounding layout cannot
		// stretch or shrink the control.
		Width = contentGrid.Width;
		if (!double.IsNaN(contentGrid.Width)) MinWidth = contentGrid.Width;
		if (!double.IsNaN(contentGrid.Width)) MaxWidth = contentGrid.Width;

		contentGrid.HorizontalAlignment = HorizontalContentAlignment;

		// These read the default lists from the property metadata, which every SearchControl<T>
		// shares; Distinct().ToList() gives this instance its own copies, and the reassignment
		// fires the change callbacks that set the tooltip.
		InitializeDisplayFields(DisplayFields);
		InitializeSearchFields(SearchFields);
		InitializeExclusions(Exclusions);
		// The default position is Left, which puts the ring in column 0 and the box in column 1.
		SetBusyIndicatorPosition(BusyIndicatorPosition);

	}

	private void HookEvents()
	{
		asbSearch.QuerySubmitted += AsbSearch_QuerySubmitted;
		asbSearch.TextChanged += AsbSearch_TextChanged;
		asbSearch.Loaded += AsbSearch_Loaded;
		asbSearch.GotFocus += AsbSearch_GotFocus;
		asbSearch.LosingFocus += AsbSearch_LosingFocus;
	}
	private void UnhookEvents()
	{
		asbSearch.QuerySubmitted -= AsbSearch_QuerySubmitted;
		asbSearch.TextChanged -= AsbSearch_TextChanged;
		asbSearch.Loaded -= AsbSearch_Loaded;
		asbSearch.GotFocus -= AsbSearch_GotFocus;
		asbSearch.LosingFocus -= AsbSearch_LosingFocus;
	}
	#region Events

	public delegate void TextChangedEventHandler(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args);
	public event TextChangedEventHandler TextChanged;

	public delegate void QuerySubmittedEventHandler(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args);
	public event QuerySubmittedEventHandler QuerySubmitted;

	/// <summary>
	/// Raised with the suggestion list after a local search, or after remote data is turned into
	/// suggestions.
	/// </summary>
	public delegate void SearchResultsEventHandler(ObservableCollection<SearchResult<T>> searchResults);
	public event SearchResultsEventHandler SearchResults;

	public delegate void SearchSelectedEventHandler(T selectedItem);
	/// <summary>
	/// Raised with the underlying item when the user submits a chosen SearchResult&lt;T&gt;.
	/// </summary>
	public event SearchSelectedEventHandler SearchSelected;

	public delegate void SearchCompletedEventHandler();
	/// <summary>
	/// Raised after a local search, after an external search, after an empty local query, and after
	/// a remote query when ShowResultsDropdown is false.
	/// </summary>
	public event SearchCompletedEventHandler SearchCompleted;

	public delegate void AutoSuggestBoxLosingFocusEventHandler(UIElement sender, LosingFocusEventArgs args);
	public event AutoSuggestBoxLosingFocusEventHandler AutoSuggestBoxLosingFocus;

	#endregion

	#region Properties

	public delegate Action<string> ExternalSearchFunction(string searchText);

	#region DependencyProperty
	public static readonly DependencyProperty ExternalSearchProperty = DependencyProperty.Register("ExternalSearch", typeof(Action<string>), typeof(SearchControl<T>), new PropertyMetadata(null));
	public static readonly DependencyProperty NavigationParameterProperty = DependencyProperty.Register("NavigationParameter", typeof(object), typeof(SearchControl<T>), new PropertyMetadata(null));
	public static readonly DependencyProperty DisplayFieldProperty = DependencyProperty.Register("DisplayField", typeof(string), typeof(SearchControl<T>), new PropertyMetadata(null, OnDisplayFieldChanged));
	/// <summary>
	/// Default list instances in PropertyMetadata are shared by every instance of the control,
	/// which is why the constructor replaces them with copies.
	/// </summary>
	public static readonly DependencyProperty DisplayFieldsProperty = DependencyProperty.Register("DisplayFields", typeof(List<string>), typeof(SearchControl<T>), new PropertyMetadata(new List<string>(), OnDisplayFieldsChanged));
	public static readonly DependencyProperty FilteredDataKeyFieldProperty = DependencyProperty.Register("FilteredDataKeyField", typeof(string), typeof(SearchControl<T>), new PropertyMetadata(null));
	public static readonly DependencyProperty PlaceHolderTextProperty = DependencyProperty.Register("PlaceHolderText", typeof(string), typeof(SearchControl<T>), new PropertyMetadata(null, OnPlaceHolderTextChanged));
	/// <summary>
	/// With the default empty list, a local search finds nothing until Data is set.
	/// </summary>
	public static readonly DependencyProperty DataProperty = DependencyProperty.Register("Data", typeof(IEnumerable<T>), typeof(SearchControl<T>), new PropertyMetadata(new List<T>(), OnDataChanged));
	public static readonly DependencyProperty FilteredDataProperty = DependencyProperty.Register("FilteredData", typeof(IEnumerable<T>), typeof(SearchControl<T>), new PropertyMetadata(new List<T>(), OnFilteredDataChanged));
	public static readonly DependencyProperty FoundDataProperty = DependencyProperty.Register("FoundData", typeof(ICollection<SearchResult<T>>), typeof(SearchControl<T>), new PropertyMetadata(new List<SearchResult<T>>(), OnFoundDataChanged));
	public static readonly DependencyProperty SearchFieldsProperty = DependencyProperty.Register("SearchFields", typeof(List<string>), typeof(SearchControl<T>), new PropertyMetadata(new List<string>(), OnSearchFieldsChanged));
	public static readonly DependencyProperty BusyIndicatorPositionProperty = DependencyProperty.Register(nameof(BusyIndicatorPosition), typeof(IndicatorPosition), typeof(SearchControl<T>), new PropertyMetadata(IndicatorPosition.Left, OnBusyIndicatorPositionChanged));
	public static readonly DependencyProperty SearchBoxWidthProperty = DependencyProperty.Register(nameof(SearchBoxWidth), typeof(double), typeof(SearchControl<T>), new PropertyMetadata(250d, OnSearchBoxWidthChanged));
	public static readonly DependencyProperty IsBusyIndicatorFixedWidthProperty = DependencyProperty.Register(nameof(IsBusyIndicatorFixedWidth), typeof(bool), typeof(SearchControl<T>), new PropertyMetadata(false, OnIsBusyIndicatorFixedWidthChanged));
	public static readonly DependencyProperty ShowResultsDropdownProperty = DependencyProperty.Register(nameof(ShowResultsDropdown), typeof(bool), typeof(SearchControl<T>), new PropertyMetadata(true, OnShowResultsDropdownChanged));
	/// <summary>
	/// Defaults to true, so SetRemoteSearchData and SearchForRemoteData stay unused until this is
	/// set to false.
	/// </summary>
	public static readonly DependencyProperty SearchLocalDataProperty = DependencyProperty.Register(nameof(SearchLocalData), typeof(bool), typeof(SearchControl<T>), new PropertyMetadata(true));
	public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register(nameof(ItemTemplate), typeof(DataTemplate), typeof(SearchControl<T>), new PropertyMetadata(null, OnItemTemplatePropertyChanged));
	public static readonly DependencyProperty ExclusionsProperty = DependencyProperty.Register(nameof(Exclusions), typeof(List<object>), typeof(SearchControl<T>), new PropertyMetadata(new List<object>()));
	public static readonly DependencyProperty ExclusionKeyFieldProperty = DependencyProperty.Register("ExclusionKeyField", typeof(string), typeof(SearchControl<T>), new PropertyMetadata(null));
	public static readonly DependencyProperty ChildPropertyNameProperty = DependencyProperty.Register(nameof(ChildPropertyName), typeof(string), typeof(SearchControl<T>), new PropertyMetadata(null));
	public static readonly DependencyProperty SearchLocalRecursivelyProperty = DependencyProperty.Register(nameof(SearchLocalRecursively), typeof(bool), typeof(SearchControl<T>), new PropertyMetadata(false));
	/// <summary>
	/// The default wait is 300 ms between the last keystroke and the search.
	/// </summary>
	public static readonly DependencyProperty SearchDelayProperty = DependencyProperty.Register(nameof(SearchDelay), typeof(int), typeof(SearchControl<T>), new PropertyMetadata(300));
	public static readonly DependencyProperty FocusOnLoadProperty = DependencyProperty.Register(nameof(FocusOnLoad), typeof(bool), typeof(SearchControl<T>), new PropertyMetadata(false));
	public static readonly DependencyProperty IsSuggestionListOpenProperty = DependencyProperty.Register(nameof(IsSuggestionListOpen), typeof(bool), typeof(SearchControl<T>), new PropertyMetadata(false, OnIsSuggestionListOpenChanged));
	public static readonly DependencyProperty IsSuggestionListOpenOnFocusProperty = DependencyProperty.Register(nameof(IsSuggestionListOpenOnFocus), typeof(bool), typeof(SearchControl<T>), new PropertyMetadata(false, OnIsSuggestionListOpenOnFocusChanged));
	public static readonly DependencyProperty AutoSuggestBoxStyleProperty = DependencyProperty.Register(nameof(AutoSuggestBoxStyle), typeof(Style), typeof(SearchControl<T>), new PropertyMetadata(null, OnAutoSuggestBoxStyleChanged));
	public static readonly DependencyProperty EnableExternalSearchProperty = DependencyProperty.Register(nameof(EnableExternalSearch), typeof(bool), typeof(SearchControl<T>), new PropertyMetadata(false));
	public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register(nameof(SearchText), typeof(string), typeof(SearchControl<T>), new PropertyMetadata(string.Empty, OnSearchTextChanged));
	public static readonly DependencyProperty TooltipTextProperty = DependencyProperty.Register(nameof(TooltipText), typeof(string), typeof(SearchControl<T>), new PropertyMetadata(string.Empty, OnTooltipTextChanged));

	#endregion

	/// <summary>
	/// Called directly with the search text when EnableExternalSearch is true, so it needs a value
	/// whenever that flag is set.
	/// </summary>
	public Action<string> ExternalSearch
	{
		get => (Action<string>)GetValue(ExternalSearchProperty);
		set => SetValue(ExternalSearchProperty, value);
	}

	/// <summary>
	/// In remote mode, each property named in SearchFields on this object receives the typed text.
	/// </summary>
	public object NavigationParameter
	{
		get { return GetValue(NavigationParameterProperty); }
		set { SetValue(NavigationParameterProperty, value); }
	}

	public string PlaceHolderText
	{
		get => (string)GetValue(PlaceHolderTextProperty);
		set => SetValue(PlaceHolderTextProperty, value);
	}

	/// <summary>
	/// This is the source for local search. In remote mode, setting it turns the new items into
	/// suggestions through SetRemoteSearchData.
	/// </summary>
	public IEnumerable<T> Data
	{
		get => (IEnumerable<T>)GetValue(DataProperty);
		set => SetValue(DataProperty, value);
	}

	/// <summary>
	/// After a local search, this is replaced with the matching items of Data, using the same
	/// collection kind as its current value. An empty query sets it back to Data.
	/// </summary>
	public IEnumerable<T> FilteredData
	{
		get => (IEnumerable<T>)GetValue(FilteredDataProperty);
		set => SetValue(FilteredDataProperty, value);
	}

	/// <summary>
	/// Setting this to a non-null value makes it the suggestion list's ItemsSource.
	/// </summary>
	public ICollection<SearchResult<T>> FoundData
	{
		get => (ICollection<SearchResult<T>>)GetValue(FoundDataProperty);
		set => SetValue(FoundDataProperty, value);
	}

	/// <summary>
	/// In local mode, these are the names of T properties matched against the text; in remote mode,
	/// they are the properties set on NavigationParameter. Without a TooltipText, they are also
	/// joined into the tooltip.
	/// </summary>
	public List<string> SearchFields
	{
		get => (List<string>)GetValue(SearchFieldsProperty);
		set => SetValue(SearchFieldsProperty, value);
	}

	/// <summary>
	/// Becomes the box's TextMemberPath as "Reference." plus the name, so a chosen suggestion fills
	/// the box with that property of the underlying item.
	/// </summary>
	public string DisplayField
	{
		get { return (string)GetValue(DisplayFieldProperty); }
		set { SetValue(DisplayFieldProperty, value); }
	}

	/// <summary>
	/// Each remote suggestion gets one entry per name here, even when the value is null; with an
	/// empty list, no remote item becomes a suggestion.
	/// </summary>
	public List<string> DisplayFields
	{
		get { return (List<string>)GetValue(DisplayFieldsProperty); }
		set { SetValue(DisplayFieldsProperty, value); }
	}

	/// <summary>
	/// This setting is required if SearchLocalRecursively is set to TRUE
	/// Indicate the key field of FilteredData to be used when joining with Data and cross-checking for same data reference,
	/// especially for nested recursive entity.
	/// </summary>
	public string FilteredDataKeyField
	{
		get => (string)GetValue(FilteredDataKeyFieldProperty);
		set => SetValue(FilteredDataKeyFieldProperty, value);
	}

	/// <summary>
	/// Only Left and Right change the layout; any other value leaves the columns as they are.
	/// </summary>
	public IndicatorPosition BusyIndicatorPosition
	{
		get => (IndicatorPosition)GetValue(BusyIndicatorPositionProperty);
		set => SetValue(BusyIndicatorPositionProperty, value);
	}

	/// <summary>
	/// Changing this resizes the box, the grid and the control together through SetSearchBoxWidth.
	/// </summary>
	public double SearchBoxWidth
	{
		get => (double)GetValue(SearchBoxWidthProperty);
		set => SetValue(SearchBoxWidthProperty, value);
	}

	/// <summary>
	/// When true, the ring is 40 wide and SetIsSearching leaves its width alone. When false, the
	/// ring is 0 wide while idle and 30 wide while searching.
	/// </summary>
	public bool IsBusyIndicatorFixedWidth
	{
		get => (bool)GetValue(IsBusyIndicatorFixedWidthProperty);
		set => SetValue(IsBusyIndicatorFixedWidthProperty, value);
	}

	/// <summary>
	/// Also controls whether remote data is turned into SearchResult&lt;T&gt; suggestions when
	/// external search is off.
	/// </summary>
	public bool ShowResultsDropdown
	{
		get => (bool)GetValue(ShowResultsDropdownProperty);
		set => SetValue(ShowResultsDropdownProperty, value);
	}

	public bool SearchLocalData
	{
		get => (bool)GetValue(SearchLocalDataProperty);
		set => SetValue(SearchLocalDataProperty, value);
	}

	public DataTemplate ItemTemplate
	{
		get => (DataTemplate)GetValue(ItemTemplateProperty);
		set => SetValue(ItemTemplateProperty, value);
	}

	/// <summary>
	/// Items whose ExclusionKeyField value (or Id, when no key field is set) equals that of any
	/// entry here are left out of both local and remote results.
	/// </summary>
	public List<object> Exclusions
	{
		get => (List<object>)GetValue(ExclusionsProperty);
		set => SetValue(ExclusionsProperty, value);
	}

	public string ExclusionKeyField
	{
		get => (string)GetValue(ExclusionKeyFieldProperty);
		set => SetValue(ExclusionKeyFieldProperty, value);
	}

	/// <summary>
	/// This setting is required if SearchLocalRecursively is set to TRUE
	/// </summary>
	public string ChildPropertyName
	{
		// Must name a property of T that holds an ICollection<T>; any other type stops the descent
		// at that item.
		get => (string)GetValue(ChildPropertyNameProperty);
		set => SetValue(ChildPropertyNameProperty, value);
	}

	/// <summary>
	/// This setting is required if SearchLocalRecursively is set to TRUE
	/// </summary>
	public bool SearchLocalRecursively
	{
		get => (bool)GetValue(SearchLocalRecursivelyProperty);
		set => SetValue(SearchLocalRecursivelyProperty, value);
	}

	/// <summary>
	/// Delay (in milliseconds) to execute the search when text is changed in SearchControl
	/// </summary>
	public int SearchDelay
	{
		get => (int)GetValue(SearchDelayProperty);
		set => SetValue(SearchDelayProperty, value);
	}

	/// <summary>
	/// Give focus to the search control when loaded
	/// </summary>
	public bool FocusOnLoad
	{
		get => (bool)GetValue(FocusOnLoadProperty);
		set => SetValue(FocusOnLoadProperty, value);
	}

	/// <summary>
	/// Gets or sets a value that determines whether the dropdown list of suggestions is visible.
	/// </summary>
	public bool IsSuggestionListOpen
	{
		// The first change of this value binds it two-way to the inner box's IsSuggestionListOpen.
		get => (bool)GetValue(IsSuggestionListOpenProperty);
		set => SetValue(IsSuggestionListOpenProperty, value);
	}

	public bool IsSuggestionListOpenOnFocus
	{
		get => (bool)GetValue(IsSuggestionListOpenOnFocusProperty);
		set => SetValue(IsSuggestionListOpenOnFocusProperty, value);
	}

	/// <summary>
	/// Replaces the DefaultAutoSuggestBoxStyle resource that the constructor applied.
	/// </summary>
	public Style AutoSuggestBoxStyle
	{
		get => (Style)GetValue(AutoSuggestBoxStyleProperty);
		set => SetValue(AutoSuggestBoxStyleProperty, value);
	}

	/// <summary>
	/// To support paginghelper and other external search method assignment to ExternalSearch function property
	/// </summary>
	public bool EnableExternalSearch
	{
		get => (bool)GetValue(EnableExternalSearchProperty);
		set => SetValue(EnableExternalSearchProperty, value);
	}

	/// <summary>
	/// Setting this writes the box text, which raises the box's TextChanged and so starts a search.
	/// </summary>
	public string SearchText
	{
		get => (string)GetValue(SearchTextProperty);
		set => SetValue(SearchTextProperty, value);
	}

	/// <summary>
	/// Set the Tooltip Text to be displayed to the user when hovering over the SearchControl.
	/// </summary>
	public string TooltipText
	{
		// When non-empty, this takes priority over the tooltip generated from SearchFields.
		get => (string)GetValue(TooltipTextProperty);
		set => SetValue(TooltipTextProperty, value);
	}
	#endregion

	#region DependencyProperty OnChanged Method

	/// <summary>
	/// SearchFields and DisplayFields both feed the list overload of SetTooltipInfo.
	/// </summary>
	private static void OnSearchFieldsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is SearchControl<T> control) if (e.NewValue is List<string> v) control.SetTooltipInfo(v);
	}
	private static void OnDataChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		// Data and FilteredData both route here; SetRemoteSearchData returns at once in local
		// mode, so the FilteredData that a local search writes does not come back as suggestions.
		if (d is SearchControl<T> control) if (e.NewValue is IEnumerable<T> v) control.SetRemoteSearchData(v);
	}
	private static void OnFilteredDataChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is SearchControl<T> control) if (e.NewValue is IEnumerable<T> v) control.SetRemoteSearchData(v);
	}
	private static void OnFoundDataChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		// A null value fails the type test, so setting FoundData to null leaves ItemsSource as it
		// was.
		if (d is SearchControl<T> control) if (e.NewValue is IEnumerable<SearchResult<T>> v) control.SetSearchData(v);
	}
	private static void OnDisplayFieldChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		// A null DisplayField fails the type test and leaves TextMemberPath unchanged.
		if (d is SearchControl<T> control) if (e.NewValue is string v) control.SetTextMemberPath(v);
	}
	private static void OnDisplayFieldsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is SearchControl<T> control) if (e.NewValue is List<string> v) control.SetTooltipInfo(v);
	}
	private static void OnPlaceHolderTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is SearchControl<T> control) if (e.NewValue is string v) control.SetPlaceHolderText(v);
	}
	private static void OnBusyIndicatorPositionChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		if (sender is SearchControl<T> control)
			if (args.NewValue is IndicatorPosition v) control.SetBusyIndicatorPosition(v);
	}
	private static void OnSearchBoxWidthChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		if (sender is SearchControl<T> control)
			if (args.NewValue is not null && double.TryParse(args.NewValue.ToString(), out double v)) control.SetSearchBoxWidth(v);
	}
	private static void OnSearchingChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		if (sender is SearchControl<T> control) if (args.NewValue is bool searching) control.SetIsSearching(searching);
	}
	private static void OnIsBusyIndicatorFixedWidthChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		if (sender is SearchControl<T> control) if (args.NewValue is bool v) control.SetBusyIndicatorFixedWidth(v);
	}
	private static void OnShowResultsDropdownChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		if (sender is SearchControl<T> control) if (args.NewValue is bool v) control.SetShowResultsDropdown(v);
	}
	private static void OnItemTemplatePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		if (sender is SearchControl<T> control) if (args.NewValue is DataTemplate v) control.SetItemTemplate(v);
	}
	private static void OnIsSuggestionListOpenChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		if (sender is SearchControl<T> control)
			if (args.NewValue is bool v) control.SetIsSuggestionListOpen(v);
	}
	private static void OnIsSuggestionListOpenOnFocusChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		if (sender is SearchControl<T> control)
			if (args.NewValue is bool v) { }
	}
	private static void OnAutoSuggestBoxStyleChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		if (sender is SearchControl<T> control) if (args.NewValue is Style v) control.SetAutoSuggestBoxStyle(v);
	}
	private static void OnSearchTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		if (sender is SearchControl<T> control) if (args.NewValue is string v) control.SetSearchText(v);
	}
	private static void OnTooltipTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		if (sender is SearchControl<T> control) if (args.NewValue is string v) control.SetTooltipInfo(v);
	}
	private static void OnMinWidthChanged(DependencyObject sender, DependencyProperty prop)
	{
		if (sender is SearchControl<T> control) control.SetSearchMinWidth();
	}


	#endregion

	#region Event Handlers
	/// <summary>
	/// Tooltips are set again here because markup may set TooltipText and SearchFields after
	/// construction. The string overload runs first; the list overload then returns early when
	/// TooltipText is non-empty, so explicit text wins.
	/// </summary>
	private void AsbSearch_Loaded(object sender, RoutedEventArgs e)
	{
		SetTooltipInfo(TooltipText);
		SetTooltipInfo(SearchFields);
		if (FocusOnLoad) DorsaFen.Utilities.Await(FocusSearchBoxAsync());
	}
	/// <summary>
	/// Opening the list goes through the property, which binds it to the box on its first change.
	/// </summary>
	private void AsbSearch_GotFocus(object sender, RoutedEventArgs args)
	{
		if (IsSuggestionListOpenOnFocus)
			IsSuggestionListOpen = true;
	}
	/// <summary>
	/// Forwards the box's LosingFocus to AutoSuggestBoxLosingFocus subscribers.
	/// </summary>
	private void AsbSearch_LosingFocus(UIElement sender, LosingFocusEventArgs args)
	{
		OnAutoSuggestBoxLosingFocus(sender, args);
	}
	#endregion

	/// <summary>
	/// Null or empty text is ignored and leaves any earlier tooltip in place.
	/// </summary>
	private void SetTooltipInfo(string tooltipText)
	{
		if (string.IsNullOrEmpty(tooltipText)) return;

		ToolTipService.SetToolTip(asbSearch, tooltipText);
	}

	/// <summary>
	/// With SearchFields of Name and Code, the tooltip reads "Type to search by Name, Code"; an
	/// empty list still sets the sentence with nothing after "by".
	/// </summary>
	private void SetTooltipInfo(List<string> searchFields)
	{
		if (!string.IsNullOrEmpty(TooltipText)) return;
		if (searchFields is null) return;

		string message = $"Type to search by {string.Join(", ", searchFields)}";
		ToolTipService.SetToolTip(asbSearch, message);
	}

	/// <summary>
	/// Waits 500 ms before giving the box programmatic focus.
	/// </summary>
	private async Task FocusSearchBoxAsync()
	{
		await Task.Delay(500);
		asbSearch.Focus(FocusState.Programmatic);
	}

	#region Property Initialization

	private void InitializeSearchFields(List<string> searchFields)
	{
		SearchFields = searchFields.Distinct().ToList();
	}
	private void InitializeDisplayFields(List<string> displayFields)
	{
		DisplayFields = displayFields.Distinct().ToList();
	}
	private void InitializeExclusions(List<object> exclusions)
	{
		Exclusions = exclusions.Distinct().ToList();
	}

	#endregion

	#region Property Setter Methods

	/// <summary>
	/// Runs only in remote mode. With external search on, the raw items become ItemsSource.
	/// Otherwise, when the dropdown is shown, each non-excluded item is wrapped in a
	/// SearchResult&lt;T&gt; carrying its DisplayFields values, and the wrapped items are shown and
	/// raised through SearchResults.
	/// </summary>
	private void SetRemoteSearchData(IEnumerable<T> data)
	{
		if (SearchLocalData || data is null) return;

		if (EnableExternalSearch)
		{
			asbSearch.ItemsSource = data;
		}
		else if (ShowResultsDropdown)
		{
			var foundData = new ObservableCollection<SearchResult<T>>();
			foreach (var d in data)
			{
				SearchResult<T> found = new(d);
				// ExclusionKeyField falls back to "Id" when null. An item whose key matches any
				// exclusion is skipped.
				if (Exclusions.Any(e => CompareExclusion(ExclusionKeyField ?? "Id", d, e))) continue;
				// With two display fields, each item gets two entries, so the count test below
				// passes whenever DisplayFields is non-empty.
				DisplayFields?.ForEach(s =>
				{
					found.ResultData.Add(new SearchResultItem(s, d.GetPropertyValue(s)?.ToString()));
				});
				if (found.ResultData.Count > 0) foundData.Add(found);
			}
			SetSearchData(foundData);
			OnSearchResults(foundData);
		}
	}

	/// <summary>
	/// A null list is ignored, so the current suggestions remain.
	/// </summary>
	private void SetSearchData(IEnumerable<SearchResult<T>> foundData)
	{
		if (foundData is null) return;

		asbSearch.ItemsSource = foundData;
	}

	private void SetTextMemberPath(string displayField)
	{
		if (displayField == null) return;

		// For example, "Name" gives "Reference.Name", which is resolved against each
		// SearchResult<T> in the list.
		asbSearch.TextMemberPath = "Reference." + displayField;
	}

	private void SetPlaceHolderText(string placeHolderText)
	{
		if (placeHolderText == null) return;

		asbSearch.PlaceholderText = placeHolderText;
	}

	/// <summary>
	/// Called from the constructor and whenever BusyIndicatorPosition changes.
	/// </summary>
	private void SetBusyIndicatorPosition(IndicatorPosition position)
	{
		switch (position)
		{
			case IndicatorPosition.Left:
				SetBusyIndicatorLeft();
				break;
			case IndicatorPosition.Right:
				SetBusyIndicatorRight();
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// The ring takes column 0 and the box takes column 1.
	/// </summary>
	private void SetBusyIndicatorLeft()
	{
		busySearching.HorizontalAlignment = HorizontalAlignment.Left;
		busySearching.HorizontalContentAlignment = HorizontalAlignment.Left;
		Grid.SetColumn(busySearching, 0);

		asbSearch.HorizontalAlignment = HorizontalAlignment.Left;
		asbSearch.HorizontalContentAlignment = HorizontalAlignment.Left;
		Grid.SetColumn(asbSearch, 1);
	}

	/// <summary>
	/// The ring and box swap columns; the box stays left-aligned in its own column.
	/// </summary>
	private void SetBusyIndicatorRight()
	{
		busySearching.HorizontalAlignment = HorizontalAlignment.Right;
		busySearching.HorizontalContentAlignment = HorizontalAlignment.Right;
		Grid.SetColumn(busySearching, 1);

		asbSearch.HorizontalAlignment = HorizontalAlignment.Left;
		asbSearch.HorizontalContentAlignment = HorizontalAlignment.Left;
		Grid.SetColumn(asbSearch, 0);
	}

	private void SetSearchBoxWidth(double width)
	{
		asbSearch.Width = width;

		// A NaN ring width counts as 0. For example, a box of 300, padding 5 + 5, a ring of 30,
		// margins 5 + 5 and 10 extra gives 360.
		contentGrid.Width = asbSearch.Width + asbSearch.Padding.Left + asbSearch.Padding.Right + (!double.IsNaN(busySearching.Width) ? busySearching.Width : 0) + busySearching.Margin.Left + busySearching.Margin.Right + 10;

		contentGrid.MinWidth = contentGrid.Width;
		contentGrid.MaxWidth = contentGrid.Width;

		Width = contentGrid.Width;
		MinWidth = contentGrid.Width;
		MaxWidth = contentGrid.Width;
	}

	/// <summary>
	/// Called with true at the start of each text change and with false when a search finishes,
	/// resizing the control so the ring has room only while it spins.
	/// </summary>
	private void SetIsSearching(bool searching)
	{
		if (!IsBusyIndicatorFixedWidth)
		{
			if (searching)
			{
				busySearching.MaxWidth = 30;
				busySearching.MinWidth = 30;
				busySearching.Width = 30;
			}
			else
			{
				busySearching.MaxWidth = 0;
				busySearching.MinWidth = 0;
				busySearching.Width = 0;
			}
		}

		// The same width sum as in SetSearchBoxWidth, so the control widens by 30 while searching
		// when the ring width is not fixed.
		contentGrid.Width = asbSearch.Width + asbSearch.Padding.Left + asbSearch.Padding.Right + (!double.IsNaN(busySearching.Width) ? busySearching.Width : 0) + busySearching.Margin.Left + busySearching.Margin.Right + 10;

		contentGrid.MinWidth = contentGrid.Width;
		contentGrid.MaxWidth = contentGrid.Width;

		Width = contentGrid.Width;
		MinWidth = contentGrid.Width;
		MaxWidth = contentGrid.Width;

		busySearching.IsActive = searching;
	}

	private void SetShowResultsDropdown(bool showResultsDropdown)
	{
		// Turning this off also closes the list and stops it from growing to the available area.
		asbSearch.IsSuggestionListOpen = showResultsDropdown;
		asbSearch.AutoMaximizeSuggestionArea = showResultsDropdown;
	}

	private void SetIsSuggestionListOpen(bool isSuggestionListOpen)
	{
		// The binding ties the box's list state to IsSuggestionListOpen in both directions, with
		// this control as the source.
		asbSearch.SetBinding(AutoSuggestBox.IsSuggestionListOpenProperty, new Binding
		{
			Path = new PropertyPath(nameof(IsSuggestionListOpen)),
			Mode = BindingMode.TwoWay,
			Source = this,
		});
	}

	private void SetAutoSuggestBoxStyle(Style autoSuggestBoxStyle)
	{
		asbSearch.Style = autoSuggestBoxStyle;
	}

	private void SetSearchText(string searchText)
	{
		asbSearch.Text = searchText;
	}

	private void SetSearchMinWidth()
	{
	}

	private void SetItemTemplate(DataTemplate itemTemplate)
	{
		if (itemTemplate is null) return;

		asbSearch.ItemTemplate = ItemTemplate;
	}

	/// <summary>
	/// A NaN width lets the ring size itself; the width sums count NaN as 0.
	/// </summary>
	private void SetBusyIndicatorFixedWidth(bool isFixedWidth)
	{
		if (isFixedWidth) busySearching.Width = 40;
		else busySearching.Width = double.NaN;
	}

	#endregion

	#region AutoSuggestBox Events

	/// <summary>
	/// The ring is shown, the previous search is cancelled, and a new source is made before the
	/// delayed search starts, so only the newest text is searched.
	/// </summary>
	private void AsbSearch_TextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
	{
		// The try-catch section ensures any exceptions caused by our dynamic fields don't 
		// crash the application because this is where it typically breaks.

		try
		{
			SetIsSearching(true);

			// Cancels only when a source exists and has not already been cancelled.
			if (_cancelSearch?.IsCancellationRequested == false)
			{
				_cancelSearch.Cancel();
			}

			_cancelSearch = new CancellationTokenSource();
			DorsaFen.Utilities.Await(AutoSuggestTextChangedAsync(sender.Text, _cancelSearch.Token));
		}
		catch (Exception)
		{
		}

		// Subscribers get TextChanged even when starting the search threw.
		TextChanged?.Invoke(sender, args);
	}
	/// <summary>
	/// ChosenSuggestion is a SearchResult&lt;T&gt; only when the suggestions were built by this
	/// control; with external search, ItemsSource holds raw T items and SearchSelected is not
	/// raised.
	/// </summary>
	private void AsbSearch_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
	{
		if (args.ChosenSuggestion is SearchResult<T> chosen)
		{
			OnSearchSelected(chosen.Reference);
		}
		QuerySubmitted?.Invoke(sender, args);
	}

	private void OnSearchSelected(T selectedItem) => SearchSelected?.Invoke(selectedItem);
	#endregion

	#region Searching

	/// <summary>
	/// Task.Delay throws TaskCanceledException if a newer keystroke cancels the token during the
	/// wait, and the catch ends the superseded search quietly. For example, typing "abc" within 300
	/// ms cancels the searches for "a" and "ab", and only "abc" runs.
	/// </summary>
	private async Task AutoSuggestTextChangedAsync(string searchText, CancellationToken token)
	{
		try
		{
			await Task.Delay(SearchDelay, token);
			// The token is checked again after the wait, in case cancellation came after the delay
			// finished.
			if (!token.IsCancellationRequested)
			{
				if (EnableExternalSearch)
				{
					ExternalSearch.Invoke(searchText);
					SetIsSearching(false);
					OnSearchCompleted();
				}
				else
				{
					var isRemote = !SearchLocalData;
					if (isRemote)
					{
						SearchForRemoteData(searchText, token);
					}
					else
					{
						// Empty text does not search. Instead, it restores FilteredData to the
						// full Data and clears FoundData.
						if (!string.IsNullOrEmpty(searchText)) SearchForLocalData(searchText, token);
						else
						{
							FilteredData = Data;
							FoundData = null;
							SetIsSearching(false);
							OnSearchCompleted();
						}
					}
					// This hides the ring after a remote or local search, whatever path was taken.
					SetIsSearching(false);
				}
			}
		}
		catch (TaskCanceledException)
		{
		}
	}

	#region Event Invokers

	private void OnSearchResults(ObservableCollection<SearchResult<T>> searchResults) => SearchResults?.Invoke(searchResults);
	private void OnSearchCompleted() => SearchCompleted?.Invoke();

	#endregion

	/// <summary>
	/// Writes the text into each named property of NavigationParameter, stopping early on
	/// cancellation. Suggestions appear only once Data or FilteredData is later set and passes
	/// through SetRemoteSearchData.
	/// </summary>
	private void SearchForRemoteData(string searchtext, CancellationToken token)
	{
		SearchFields.ForEach(s =>
		{
			if (token.IsCancellationRequested) return;

			NavigationParameter.SetPropertyValue(s, searchtext, false);

		});
		// With the dropdown shown, SearchResults and the suggestions come from SetRemoteSearchData
		// instead.
		if (!ShowResultsDropdown) OnSearchCompleted();
	}

	private void SearchForLocalData(string searchtext, CancellationToken token)
	{
		var foundData = new List<SearchResult<T>>();
		// A cancelled token returns before FoundData, FilteredData or any event is touched.
		foreach (var rec in Data)
		{
			if (token.IsCancellationRequested)
			{
				return;
			}

			// The exclusion comparison is skipped entirely when the list is empty.
			if (Exclusions.Any())
			{
				if (!Exclusions.Any(e => CompareExclusion(ExclusionKeyField ?? "Id", rec, e)))
				{
					foundData.AddRange(GenerateSearchResult(rec, searchtext, token));
				}
			}
			else
			{
				foundData.AddRange(GenerateSearchResult(rec, searchtext, token));
			}
		}

		// Distinct relies on SearchResult<T>'s own equality to drop repeated results from
		// recursive matches.
		foundData = foundData.Distinct().ToList();

		// With the dropdown hidden, FoundData is set to null, which leaves ItemsSource as it was.
		if (ShowResultsDropdown) FoundData = foundData;
		else FoundData = null;

		// FilteredData keeps its collection kind: a System.Collections.Generic type gets a List,
		// an ObservableCollection type gets an ObservableCollection, and any other namespace
		// leaves FilteredData unchanged.
		var filteredDataType = BrilaTro.Helpers.Tools.GetBaseType(FilteredData);
		switch (filteredDataType.Namespace)
		{
			case "System.Collections.Generic":
				FilteredData = GetFilteredData(foundData, Data).ToList();
				break;
			case "System.Collections.ObjectModel":
				FilteredData = GetFilteredData(foundData, Data).ToObservableCollection();
				break;
			default:
				break;
		}

		OnSearchResults(foundData.ToObservableCollection());
		OnSearchCompleted();
	}

	/// <summary>
	/// With no SearchFields, an item matches when its ToString contains the text
	/// case-insensitively, and its ToString serves as both name and value. Otherwise, one matching
	/// field selects the item, and every non-blank field value is then collected. For example, Name
	/// "Alpha" and Code "X1" with search text "alp" matches on Name and yields entries for both
	/// Name and Code.
	/// </summary>
	private List<SearchResult<T>> GenerateSearchResult(T rec, string searchText, CancellationToken token = default)
	{
		var foundData = new List<SearchResult<T>>();
		var found = new SearchResult<T>(rec);

		if (SearchFields.Count == 0)
		{
			if (rec.ToString().Contains(searchText, StringComparison.InvariantCultureIgnoreCase))
			{
				foundData.Add(new SearchResult<T>(rec, new ObservableCollection<SearchResultItem>
									{
											new SearchResultItem(rec.ToString(), rec.ToString())
									}));
			}
		}
		else if (SearchFields.Any(s => rec.GetPropertyValue(s)?.ToString()?.Contains(searchText, StringComparison.InvariantCultureIgnoreCase) ?? false))
		{
			SearchFields.ForEach(s =>
			{
				if (token.IsCancellationRequested) return;
				var value = rec.GetPropertyValue(s)?.ToString();
				if (!string.IsNullOrWhiteSpace(value)) found.ResultData.Add(new SearchResultItem(s, value));
			});
			if (found.ResultData.Count > 0) foundData.Add(found);
		}

		// The search descends into children only when SearchLocalRecursively is true or
		// ChildPropertyName is set.
		if (!SearchLocalRecursively && string.IsNullOrEmpty(ChildPropertyName)) return foundData;

		// A matching item is returned without its children, so only the children of non-matching
		// items are searched.
		if (foundData.Contains(found)) return foundData;

		if (rec.GetPropertyValue(ChildPropertyName) is not ICollection<T> children) return foundData;

		foreach (var child in children)
		{
			foundData.AddRange(GenerateSearchResult(child, searchText, token));
		}

		return foundData;
	}
	/// <summary>
	/// Keeps the items of data that appear in the results, matched by T's default equality or, when
	/// FilteredDataKeyField is set, by equal values of that property. With recursion on, the
	/// children of every item are joined in the same way and appended.
	/// </summary>
	private List<T> GetFilteredData(ICollection<SearchResult<T>> searchResults, IEnumerable<T> data)
	{
		List<T> filteredData = null;
		if (string.IsNullOrWhiteSpace(FilteredDataKeyField))
			filteredData = data.Join(searchResults, d => d, s => s.Reference, (d, s) => d).Distinct().ToList();
		else
			filteredData = data.Join(searchResults, d => d.GetPropertyValue(FilteredDataKeyField), s => s.Reference.GetPropertyValue(FilteredDataKeyField), (d, s) => d).Distinct().ToList();

		if (!SearchLocalRecursively && string.IsNullOrEmpty(ChildPropertyName)) return filteredData;

		foreach (var rec in data)
		{
			if (rec.GetPropertyValue(ChildPropertyName) is ICollection<T> children) filteredData.AddRange(GetFilteredData(searchResults, children));
		}
		return filteredData;
	}
	/// <summary>
	/// Compares the keyName property of both objects with object.Equals, so boxed values must match
	/// in type as well as value: 5 and 5 are equal, but an int 5 and a long 5 are not. A null
	/// argument or a thrown exception returns false, so that item is kept.
	/// </summary>
	private bool CompareExclusion(string keyName, object objA, object objB)
	{
		try
		{
			if (keyName == null || objA == null || objB == null) return false;

			var valueA = objA.GetPropertyValue(keyName);
			var valueB = objB.GetPropertyValue(keyName);

			if (object.Equals(valueA, valueB))
				return true;

			return false;
		}
		catch
		{
			return false;
		}
	}

	#endregion
	/// <summary>
	/// Clearing the text raises TextChanged, which in local mode restores FilteredData to Data
	/// after the delay.
	/// </summary>
	public void ClearText()
	{
		asbSearch.Text = string.Empty;
	}

	/// <summary>
	/// Public, so callers can raise AutoSuggestBoxLosingFocus as the box's own handler does.
	/// </summary>
	public void OnAutoSuggestBoxLosingFocus(UIElement sender, LosingFocusEventArgs args)
	{
		AutoSuggestBoxLosingFocus?.Invoke(sender, args);
	}

#region Dispose

	/// <summary>
	/// The pending search is cancelled before the handlers are removed, and the handlers are
	/// removed before asbSearch is released, because UnhookEvents dereferences it.
	/// </summary>
	public async override ValueTask DisposeAsync()
	{
		_cancelSearch?.Cancel();
		UnhookEvents();

		// Events for external subscribers and ViewModels
		AutoSuggestBoxLosingFocus = null;
		// Releasing the events drops references held to external subscribers.
		QuerySubmitted = null;
		SearchCompleted = null;
		SearchResults = null;
		SearchSelected = null;
		TextChanged = null;

		// DependencyProperty backing fields
		ExternalSearch = null;
		NavigationParameter = null;
		DisplayField = string.Empty;
		PlaceHolderText = string.Empty;
		ChildPropertyName = string.Empty;
		Data = null;
		ExclusionKeyField = string.Empty;
		FilteredData = null;
		FilteredDataKeyField = string.Empty;
		// The lists are emptied before their properties are released.
		DisplayFields?.Clear();
		DisplayFields = null;
		Exclusions?.Clear();
		Exclusions = null;
		FoundData?.Clear();
		FoundData = null;
		SearchFields?.Clear();
		SearchFields = null;

		AutoSuggestBoxStyle = null;
		ItemTemplate = null;

		asbSearch = null;
		busySearching = null;

		// The children are removed from the grid before the grid and the control's Content are
		// released.
		contentGrid?.Children.Clear();
		contentGrid = null;
		Content = null;

		// Base disposal runs last, after this control's own state has been released.
		await base.DisposeAsync();
	}

#endregion
}

#pragma warning restore CA1416 // This call site is reachable on all platforms. 'AutoSuggestBox' is unsupported on: 'android', 'ios', 'maccatalyst', 'tvos'
