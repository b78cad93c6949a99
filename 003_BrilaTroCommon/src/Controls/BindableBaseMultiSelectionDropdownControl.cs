/*
 * Builds a dropdown button whose flyout lets the user tick any number of items from a list of
 * BindableBase objects, and reports the ticked ids through SelectedValueIds. Data moves in one
 * chain: setting Values fills FilteredData, and each FilteredData change rebuilds VisibleData as
 * BindableBaseMultiSelectionControlObject rows that carry an id and a display value read by
 * property name. The embedded search control reads Values and writes its results back into
 * FilteredData, so a search takes the same path. Tick changes are observed through each object's
 * UX.PropertyChanged and are synchronised between the source items and the rows, guarded by a flag
 * against re-entry. Sorting reorders VisibleData in place of the filter result, and DisposeAsync
 * removes bindings and handlers before it sets the disposed flag that most helpers check.
 */
using BrilaTro.Common.Converters;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Converters;
using BrilaTro.Helpers.Controls;
using BrilaTro.Common.Views;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.System;
using Windows.UI;
using WinRT.Interop;
using BrilaTro.API;
using DorsaFen;
using Expression = System.Linq.Expressions.Expression;
using BindableBase = BrilaTro.API.BindableBase;
using Microsoft.UI.Xaml.Input;
using System.Windows.Input;

namespace BrilaTro.Common.Controls
{
    /// <summary>
    /// Generic over the item type so that Values, FilteredData and the search control all share T;
    /// the visible list always uses the wrapper type, whatever T is. The whole visual tree is built
    /// in code by BuildControl instead of from a template.
    /// </summary>
    public class BindableBaseMultiSelectionDropdownControl<T> : BaseControl, IAsyncDisposable where T : BindableBase
    {
        #region Event Members

        public delegate void ButtonClickedEventHandler(object sender, RoutedEventArgs args);
        /// <summary>
        /// The sender is typed as the control, so handlers can read SelectedValueIds straight from
        /// it; the args carry no data.
        /// </summary>
        public delegate void SelectionChangedEventHandler(BindableBaseMultiSelectionDropdownControl<T> sender, EventArgs args);

        #endregion

        #region Private Members

        //visual properties
        private Button containerButton;
        private StackPanel buttonContent;
        private TextBlock buttonLabel;
        private TextBlock buttonLabelCount;
        private Flyout buttonFlyout;
        private Grid buttonFlyoutGrid;
        private TextBlock buttonFlyoutHeader;
        private Grid searchContainer;
        private SearchControl<T> listSearchControl;
        private Button listSortButton;
        private StackPanel sortContentContainer;
        private FaSolidIcon sortStateIcon;
        private TextBlock sortStateText;
        /// <summary>
        /// The list shows VisibleData rather than Values, so it reflects the current search result
        /// and sort order.
        /// </summary>
        private ListView listViewValues;
        private StackPanel commandButtonContainer;
        private Button primaryButton;
        private ContentPresenter primaryButtonContent;
        private TextBlock primaryButtonText;
        private Button secondaryButton;
        private ContentPresenter secondaryButtonContent;
        private TextBlock secondaryButtonText;
        //logic properties
        private bool disposed = false;

        #endregion

        #region Public Properties
        //constructor
        public BindableBaseMultiSelectionDropdownControl()
        {
            Initialize();
            Init();
            SortCommand = new AsyncRelayCommand(ToggleDataSortAsync);
            RegisterPropertyChangedCallback(Control.BorderBrushProperty, BorderBrushPropertyChanged);
            RegisterPropertyChangedCallback(MaxWidthProperty, WidthPropertyChanged);
            RegisterPropertyChangedCallback(MinWidthProperty, WidthPropertyChanged);
            RegisterPropertyChangedCallback(WidthProperty, WidthPropertyChanged);
        }
        #endregion

        #region Public Fields

        /// <summary>
        /// A plain CLR property, not a dependency property; it holds the order that
        /// ToggleDataSortAsync applied last, while SortState is the bindable copy that drives the
        /// icon.
        /// </summary>
        public SortDirection SortDirection { get; set; } = SortDirection.Ascending;

        /// <summary>
        /// Cleared while Object_UXPropertyChanged copies ticks between source items and rows, so
        /// the IsChecked writes made during that copy do not re-enter the handler.
        /// </summary>
        private bool triggerUXPropertyChanges = true;

        /// <summary>
        /// First link of the data chain: its callback pushes the new list into FilteredData, whose
        /// callback in turn builds VisibleData.
        /// </summary>
        public static readonly DependencyProperty ValuesProperty = DependencyProperty.Register(nameof(Values), typeof(IEnumerable<T>), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(null, ValuesChanged));
        /// <summary>
        /// Bound two-way to the search control, so each search result written there lands here and
        /// rebuilds the visible rows.
        /// </summary>
        public static readonly DependencyProperty FilteredDataProperty = DependencyProperty.Register(nameof(FilteredData), typeof(IEnumerable<T>), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(null, OnFilteredDataPropertyChanged));
        /// <summary>
        /// Replacing this collection, whether by filtering or by sorting, resets the sort state
        /// through its callback.
        /// </summary>
        public static readonly DependencyProperty VisibleDataProperty = DependencyProperty.Register(nameof(VisibleData), typeof(ObservableCollection<BindableBaseMultiSelectionControlObject>), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(null, OnVisibleDataPropertyChanged));
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata("Values:", LabelChanged));
        /// <summary>
        /// Typed as object; the update methods always store an ObservableCollection, which is what
        /// the count binding on the button label reads.
        /// </summary>
        public static readonly DependencyProperty SelectedValueIdsProperty = DependencyProperty.Register(nameof(SelectedValueIds), typeof(object), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(null, SelectedValueIdsChanged));
        public static readonly DependencyProperty EnableSearchProperty = DependencyProperty.Register(nameof(EnableSearch), typeof(bool), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(false));
        public static readonly DependencyProperty SortStateProperty = DependencyProperty.Register(nameof(SortState), typeof(SortIconState), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(SortIconState.Ascending));
        /// <summary>
        /// Name of the property on T that is read by reflection as each item's id; the default is
        /// "Id".
        /// </summary>
        public static readonly DependencyProperty IdPropertyNameProperty = DependencyProperty.Register(nameof(IdPropertyName), typeof(string), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata("Id"));
        /// <summary>
        /// Name of the property on T that is shown in the rows, used as the search field and used
        /// indirectly for sorting through ValueObject; the default is "Name".
        /// </summary>
        public static readonly DependencyProperty SortByPropertyNameProperty = DependencyProperty.Register(nameof(SortByPropertyName), typeof(string), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata("Name", SortByPropertyNameChanged));
        public static readonly DependencyProperty PrimaryButtonTextProperty = DependencyProperty.Register(nameof(PrimaryButtonText), typeof(string), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata("Accept", PrimaryButtonTextChanged));
        public static readonly DependencyProperty PrimaryButtonContentProperty = DependencyProperty.Register(nameof(PrimaryButtonContent), typeof(FrameworkElement), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(null, PrimaryButtonContentChanged));
        public static readonly DependencyProperty PrimaryButtonCommandProperty = DependencyProperty.Register(nameof(PrimaryButtonCommand), typeof(ICommand), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(null, PrimaryButtonCommandChanged));
        public static readonly DependencyProperty PrimaryButtonCommandParameterProperty = DependencyProperty.Register(nameof(PrimaryButtonCommandParameter), typeof(object), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(null, PrimaryButtonCommandParameterChanged));
        public static readonly DependencyProperty SecondaryButtonTextProperty = DependencyProperty.Register(nameof(SecondaryButtonText), typeof(string), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata("Cancel", SecondaryButtonTextChanged));
        public static readonly DependencyProperty SecondaryButtonContentProperty = DependencyProperty.Register(nameof(SecondaryButtonContent), typeof(FrameworkElement), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(null, SecondaryButtonContentChanged));
        public static readonly DependencyProperty SecondaryButtonCommandProperty = DependencyProperty.Register(nameof(SecondaryButtonCommand), typeof(ICommand), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(null, SecondaryButtonCommandChanged));
        public static readonly DependencyProperty SecondaryButtonCommandParameterProperty = DependencyProperty.Register(nameof(SecondaryButtonCommandParameter), typeof(object), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(null, SecondaryButtonCommandParameterChanged));
        public static readonly DependencyProperty SortCommandProperty = DependencyProperty.Register(nameof(SortCommand), typeof(ICommand), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(null, SortCommandChanged));
        /// <summary>
        /// Written as a double literal so the default matches the registered type; 250 pixels is
        /// also the width BuildControl gives the flyout column at construction.
        /// </summary>
        public static readonly DependencyProperty DropdownContentWidthProperty = DependencyProperty.Register(nameof(DropdownContentWidth), typeof(double), typeof(BindableBaseMultiSelectionDropdownControl<T>), new PropertyMetadata(250d, DropdownContentWidthPropertyChanged));

        #endregion

        #region Public Property Accessors
        /// <summary>
        /// Assigning through this setter first unhooks the old collection, then stores the new one,
        /// then hooks it, so handlers never stay attached to a list the control no longer shows. A
        /// binding or a direct SetValue call writes the dependency property without passing through
        /// this setter.
        /// </summary>
        public IEnumerable<T> Values { get => GetValue(ValuesProperty) as IEnumerable<T>; set { DeregisterValueEvents(); SetValue(ValuesProperty, value); RegisterValueEvents(); } }
        /// <summary>
        /// Runs only for a non-null list. The ticks on the current rows are copied onto matching
        /// items of the new list by id before FilteredData is replaced, so a tick made in the
        /// flyout survives a fresh Values list whose items carry the same ids.
        /// </summary>
        public static void ValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is IEnumerable<T> valueList)
            {
                control.UpdateValueSelectionFromVisibleData();
                control.SetFilteredData(valueList);
            }
        }

        public IEnumerable<T> FilteredData { get => (IEnumerable<T>)GetValue(FilteredDataProperty); set => SetValue(FilteredDataProperty, value); }
        /// <summary>
        /// A null result is ignored, so the visible rows stay as they were until a non-null
        /// sequence arrives.
        /// </summary>
        public static void OnFilteredDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is IEnumerable<T> filteredData)
                control.SetVisibleData(filteredData);
        }

        public ObservableCollection<BindableBaseMultiSelectionControlObject> VisibleData { get => (ObservableCollection<BindableBaseMultiSelectionControlObject>)GetValue(VisibleDataProperty); set => SetValue(VisibleDataProperty, value); }
        /// <summary>
        /// Any new row collection starts unsorted from the user's point of view, so the direction
        /// and icon go back to Ascending; ToggleDataSortAsync sets its own direction after this
        /// callback has run.
        /// </summary>
        public static void OnVisibleDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is ObservableCollection<BindableBaseMultiSelectionControlObject> visibleData)
                control.ResetSortDirection();
        }

        public string Label { get => (string)GetValue(LabelProperty); set => SetValue(LabelProperty, value); }
        public static void LabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is string label)
            {
            }
        }

        public object SelectedValueIds { get => GetValue(SelectedValueIdsProperty); set => SetValue(SelectedValueIdsProperty, value); }
        /// <summary>
        /// When ids are assigned from outside, the current row ticks are copied back onto the
        /// source items; a null assignment does nothing here.
        /// </summary>
        public static void SelectedValueIdsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is not null)
            {
                control.UpdateValueSelectionFromVisibleData();
            }
        }

        /// <summary>
        /// Has no change callback; the visibility of the search row follows it through the binding
        /// made in SetBindings.
        /// </summary>
        public bool EnableSearch { get => (bool)GetValue(EnableSearchProperty); set => SetValue(EnableSearchProperty, value); }

        public SortIconState SortState { get => (SortIconState)GetValue(SortStateProperty); set => SetValue(SortStateProperty, value); }

        public string IdPropertyName { get => (string)GetValue(IdPropertyNameProperty); set => SetValue(IdPropertyNameProperty, value); }
        public string SortByPropertyName { get => (string)GetValue(SortByPropertyNameProperty); set => SetValue(SortByPropertyNameProperty, value); }
        /// <summary>
        /// Only the search field is updated here. Rows already built keep the display value read
        /// with the old property name until SetVisibleData runs again, and before BuildControl has
        /// created the search control the change is ignored.
        /// </summary>
        public static void SortByPropertyNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && control.listSearchControl is not null)
                control.listSearchControl.SearchFields = [e.NewValue as string];
        }

        public string PrimaryButtonText { get => (string)GetValue(PrimaryButtonTextProperty); set => SetValue(PrimaryButtonTextProperty, value); }
        /// <summary>
        /// The text and content callbacks below skip null values, so setting one of these
        /// properties back to null leaves the last text or content in place.
        /// </summary>
        public static void PrimaryButtonTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is string text)
                control.SetPrimaryButtonText(text);
        }

        public FrameworkElement PrimaryButtonContent { get => (FrameworkElement)GetValue(PrimaryButtonContentProperty); set => SetValue(PrimaryButtonContentProperty, value); }
        public static void PrimaryButtonContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is FrameworkElement value)
                control.SetPrimaryButtonContent(value);
        }

        public ICommand PrimaryButtonCommand { get => (ICommand)GetValue(PrimaryButtonCommandProperty); set => SetValue(PrimaryButtonCommandProperty, value); }
        /// <summary>
        /// The command and parameter callbacks run only for non-null values and bind the inner
        /// button to this control's property, so later changes flow through that binding; setting
        /// null does not unbind.
        /// </summary>
        public static void PrimaryButtonCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is not null)
                control.SetPrimaryButtonCommand();
        }

        public object PrimaryButtonCommandParameter { get => GetValue(PrimaryButtonCommandParameterProperty); set => SetValue(PrimaryButtonCommandParameterProperty, value); }
        public static void PrimaryButtonCommandParameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is not null)
                control.SetPrimaryButtonCommandParameter();
        }

        public string SecondaryButtonText { get => (string)GetValue(SecondaryButtonTextProperty); set => SetValue(SecondaryButtonTextProperty, value); }
        public static void SecondaryButtonTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is string text)
                control.SetSecondaryButtonText(text);
        }

        public FrameworkElement SecondaryButtonContent { get => (FrameworkElement)GetValue(SecondaryButtonContentProperty); set => SetValue(SecondaryButtonContentProperty, value); }
        public static void SecondaryButtonContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is FrameworkElement value)
                control.SetSecondaryButtonContent(value);
        }

        public ICommand SecondaryButtonCommand { get => (ICommand)GetValue(SecondaryButtonCommandProperty); set => SetValue(SecondaryButtonCommandProperty, value); }
        public static void SecondaryButtonCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is not null)
                control.SetSecondaryButtonCommand();
        }

        public object SecondaryButtonCommandParameter { get => GetValue(SecondaryButtonCommandParameterProperty); set => SetValue(SecondaryButtonCommandParameterProperty, value); }
        public static void SecondaryButtonCommandParameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is not null)
                control.SetSecondaryButtonCommandParameter();
        }

        public ICommand SortCommand { get => (ICommand)GetValue(SortCommandProperty); set => SetValue(SortCommandProperty, value); }
        public static void SortCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control && e.NewValue is not null)
                control.SetSortButtonCommand();
        }

        public double DropdownContentWidth { get => (double)GetValue(DropdownContentWidthProperty); set => SetValue(DropdownContentWidthProperty, value); }
        /// <summary>
        /// A value that is not a double is ignored; otherwise only the flyout column width changes,
        /// and the search box keeps its fixed width.
        /// </summary>
        public static void DropdownContentWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control)
            {
                if (e.NewValue is double width)
                    control.SetDropdownContentWidth(width);
            }
        }

        /// <summary>
        /// Registered through RegisterPropertyChangedCallback because BorderBrush belongs to the
        /// base Control; the brush is forwarded to the inner button, which is the part the user
        /// sees.
        /// </summary>
        public static void BorderBrushPropertyChanged(DependencyObject d, DependencyProperty dp)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control)
                control.SetBorderBrush();
        }

        /// <summary>
        /// Shared by the Width, MinWidth and MaxWidth registrations, so any one of them copies all
        /// three onto the inner button.
        /// </summary>
        public static void WidthPropertyChanged(DependencyObject d, DependencyProperty dp)
        {
            if (d is BindableBaseMultiSelectionDropdownControl<T> control)
                control.UpdateButtonWidth();
        }
        #endregion

        #region Event Members
        /// <summary>
        /// Raised only from the row branch of Object_UXPropertyChanged, after SelectedValueIds has
        /// been recomputed; ticks that reach the control through the source items update the ids
        /// without raising it.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;
        public event ButtonClickedEventHandler PrimaryButtonClicked;
        public event ButtonClickedEventHandler SecondaryButtonClicked;
        #endregion

        #region Private Methods
        /// <summary>
        /// BuildControl must run before the Loaded and Unloaded handlers are attached, since it
        /// also wires the bindings and commands through LoadControl.
        /// </summary>
        private void Init()
        {
            BuildControl();

            Loaded += BindableBaseMultiSelectionDropdownControl_Loaded;
            Unloaded += BindableBaseMultiSelectionDropdownControl_Unloaded;
        }
        /// <summary>
        /// Creates every visual element, places them in a four-row grid inside a flyout, and sets
        /// the dropdown button as the control's content. The element fields are assigned here and
        /// nowhere else, so the binding and setter methods depend on this having run.
        /// </summary>
        private void BuildControl()
        {
            var solidWhite = Tools.GetResource<SolidColorBrush>("ThemeAccentColor");

            //button content
            buttonContent = new StackPanel
            {
                HorizontalAlignment = HorizontalAlignment.Left,
                Orientation = Orientation.Horizontal,
                Spacing = 5,
                VerticalAlignment = VerticalAlignment.Center
            };
            buttonLabel = new TextBlock
            {
                HorizontalAlignment = HorizontalAlignment.Left
            };
            buttonLabelCount = new TextBlock
            {
                HorizontalAlignment = HorizontalAlignment.Left
            };
            buttonContent.Children.Add(buttonLabel);
            buttonContent.Children.Add(buttonLabelCount);


            //build flyout content grid
            buttonFlyoutGrid = new Grid
            {
                RowSpacing = 5,
            };

            //build flyout content grid columns
            ColumnDefinition flyoutContentGridColumn0 = new ColumnDefinition
            {
                Width = new GridLength(DropdownContentWidth, GridUnitType.Pixel)
            };
            // The grid has a single column whose width is taken from DropdownContentWidth at this
            // point; SetDropdownContentWidth changes it later by finding this first column.
            buttonFlyoutGrid.ColumnDefinitions.Add(flyoutContentGridColumn0);

            //build flyout content grid rows
            RowDefinition flyoutContentGridRow0 = new RowDefinition
            {
                Height = new GridLength(1, GridUnitType.Auto)
            };
            RowDefinition flyoutContentGridRow1 = new RowDefinition
            {
                Height = new GridLength(1, GridUnitType.Auto)
            };
            RowDefinition flyoutContentGridRow2 = new RowDefinition
            {
                Height = new GridLength(1, GridUnitType.Auto)
            };
            RowDefinition flyoutContentGridRow3 = new RowDefinition
            {
                Height = new GridLength(1, GridUnitType.Auto)
            };
            // All four rows size to their content: header in row 0, search and sort in row 1, the
            // list in row 2 and the command buttons in row 3.
            buttonFlyoutGrid.RowDefinitions.Add(flyoutContentGridRow0);
            buttonFlyoutGrid.RowDefinitions.Add(flyoutContentGridRow1);
            buttonFlyoutGrid.RowDefinitions.Add(flyoutContentGridRow2);
            buttonFlyoutGrid.RowDefinitions.Add(flyoutContentGridRow3);

            //build flyout header
            buttonFlyoutHeader = new TextBlock
            {
                Style = Application.Current.Resources["SubtitleTextBlockStyle"] as Style
            };

            //search container
            searchContainer = new Grid
            {
                Margin = new Thickness(0)
            };

            //search box with busy indicator
            listSearchControl = new SearchControl<T>
            {
                BusyIndicatorPosition = IndicatorPosition.Right,
                FocusOnLoad = true,
                HorizontalAlignment = HorizontalAlignment.Left,
                IsBusyIndicatorFixedWidth = false,
                PlaceHolderText = "Search...",
                SearchBoxWidth = 250,
                SearchFields = [SortByPropertyName],
                ShowResultsDropdown = false,
                VerticalAlignment = VerticalAlignment.Bottom
            };

            //sort state icon
            sortContentContainer = new StackPanel
            {
                Orientation = Orientation.Horizontal
            };
            // The icon glyph is not set here; it comes from the SortState binding made in
            // SetBindings.
            sortStateIcon = new FaSolidIcon
            {
                Margin = new Thickness(0, 0, 5, 0)
            };
            //sort state text
            sortStateText = new TextBlock
            {
                Text = "Sort"
            };
            //sort state toggle button
            listSortButton = new Button
            {
                Content = sortContentContainer,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0),
                Padding = new Thickness(5),
                VerticalAlignment = VerticalAlignment.Bottom
            };

            //values list
            listViewValues = new ListView
            {
                MaxHeight = 400,
                SelectionMode = ListViewSelectionMode.None
            };

            //command button container
            commandButtonContainer = new StackPanel
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                Orientation = Orientation.Horizontal,
                Spacing = 10,
            };
            //primary button content container
            primaryButtonText = new TextBlock
            {
                Text = "Accept"
            };
            // The text block sits inside a ContentPresenter so SetPrimaryButtonContent can swap
            // the presenter's content without replacing the button's content.
            primaryButtonContent = new ContentPresenter
            {
                Content = primaryButtonText
            };
            //primary button
            primaryButton = new Button
            {
                Content = primaryButtonContent,
                Style = Application.Current.Resources["DefaultButton"] as Style
            };
            //secondary button content container
            secondaryButtonText = new TextBlock
            {
                Text = "Cancel"
            };
            secondaryButtonContent = new ContentPresenter
            {
                Content = secondaryButtonText
            };
            //secondary button
            secondaryButton = new Button
            {
                Content = secondaryButtonContent,
                Style = Application.Current.Resources["DefaultButton"] as Style
            };
            //add buttons
            commandButtonContainer.Children.Add(primaryButton);
            // Primary is added before secondary, so it appears on the left of the centred row.
            commandButtonContainer.Children.Add(secondaryButton);

            //set flyout header position
            Grid.SetColumn(buttonFlyoutHeader, 0);
            Grid.SetRow(buttonFlyoutHeader, 0);

            //set search control position
            Grid.SetColumn(searchContainer, 0);
            Grid.SetRow(searchContainer, 1);

            //set values list position
            Grid.SetColumn(listViewValues, 0);
            // The list has SelectionMode None, so ticks are tracked through each row's
            // UX.IsChecked rather than through ListView selection.
            Grid.SetRow(listViewValues, 2);

            //set button command container position
            Grid.SetRow(commandButtonContainer, 3);

            //add items to sort content container
            sortContentContainer.Children.Add(sortStateIcon);
            sortContentContainer.Children.Add(sortStateText);

            //add controls to search container
            searchContainer.Children.Add(listSearchControl);
            // The search control and the sort button share row 1 in one grid cell; their left and
            // right alignment keeps them apart, and the EnableSearch binding hides the whole cell,
            // sort button included.
            searchContainer.Children.Add(listSortButton);

            //add controls to flyout grid
            buttonFlyoutGrid.Children.Add(buttonFlyoutHeader);
            buttonFlyoutGrid.Children.Add(searchContainer);
            buttonFlyoutGrid.Children.Add(listViewValues);
            // Children are placed by the attached Grid row values set above, not by the order in
            // which they are added.
            buttonFlyoutGrid.Children.Add(commandButtonContainer);

            //flyout container
            buttonFlyout = new Flyout
            {
                Content = buttonFlyoutGrid,
                Placement = FlyoutPlacementMode.Bottom
            };

            //container button
            containerButton = new Button
            {
                BorderBrush = BorderBrush ?? solidWhite,
                Content = buttonContent,
                CornerRadius = new CornerRadius(0),
                Flyout = buttonFlyout
            };

            //set container button to root visual
            Content = containerButton;

            //load control
            LoadControl();
        }
        /// <summary>
        /// Runs once, at the end of BuildControl. The bindings come first, so the command and
        /// parameter bindings below attach to buttons that already exist. At construction Values
        /// and VisibleData are still null, so the two register calls do nothing until data arrives,
        /// and SortCommand is assigned only after this method, through its own callback.
        /// </summary>
        private void LoadControl()
        {
            if (disposed)
                return;

            SetBindings();

            SetPrimaryButtonCommand();
            SetPrimaryButtonCommandParameter();
            SetSecondaryButtonCommand();
            SetSecondaryButtonCommandParameter();
            SetSortButtonCommand();

            RegisterValueEvents();
            RegisterVisibleDataEvents();

            primaryButton.Click += PrimaryButton_Click;
            secondaryButton.Click += SecondaryButton_Click;
        }
        private void BindableBaseMultiSelectionDropdownControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (disposed)
                return;
        }
        private void BindableBaseMultiSelectionDropdownControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (disposed)
                return;
        }
        /// <summary>
        /// Each binding uses this control as Source, so the elements follow its dependency
        /// properties without needing a DataContext; the null checks keep the method harmless if an
        /// element has not been created.
        /// </summary>
        private void SetBindings()
        {
            if (disposed)
                return;

            //button content
            if (buttonLabel is not null)
            {
                buttonLabel.SetBinding(TextBlock.TextProperty, new Binding
                {
                    Path = new PropertyPath(nameof(Label)),
                    Mode = BindingMode.OneWay,
                    Source = this
                });
            }
            if (buttonLabelCount is not null)
            {
                // The path goes through the runtime value of SelectedValueIds, so the number shown
                // follows the Count of whichever collection the update methods last stored.
                buttonLabelCount.SetBinding(TextBlock.TextProperty, new Binding
                {
                    Path = new PropertyPath("SelectedValueIds.Count"),
                    Mode = BindingMode.OneWay,
                    Source = this
                });
            }
            //flyout grid header
            if (buttonFlyoutHeader is not null)
            {
                buttonFlyoutHeader.SetBinding(TextBlock.TextProperty, new Binding
                {
                    Path = new PropertyPath(nameof(Label)),
                    Mode = BindingMode.OneWay,
                    Source = this
                });
            }
            // search container
            if (searchContainer is not null) 
            { 
                // Visibility is derived from the bool EnableSearch through the converter fetched
                // from Tools, so the search row is hidden unless search is switched on.
                searchContainer.SetBinding(VisibilityProperty, new Binding
                {
                    Path = new PropertyPath(nameof(EnableSearch)),
                    Mode = BindingMode.OneWay,
                    Converter = Tools.GetConverter<BoolToVisibilityConverter>(),
                    Source = this
                });
            }
            // search control
            if (listSearchControl is not null)
            {
                // SearchFields starts from the default "Name". Later changes to SortByPropertyName
                // reach the search through SortByPropertyNameChanged.
                listSearchControl.SetBinding(SearchControl<T>.DataProperty, new Binding
                {
                    Path = new PropertyPath(nameof(Values)),
                    Mode = BindingMode.OneWay,
                    Source = this
                });
                // Two-way so that the search control's filtered result is written back into
                // FilteredData; that write is what rebuilds the visible rows during a search.
                listSearchControl.SetBinding(SearchControl<T>.FilteredDataProperty, new Binding
                {
                    Path = new PropertyPath(nameof(FilteredData)),
                    Mode = BindingMode.TwoWay,
                    Source = this
                });
            }
            // sort state icon
            if (sortStateIcon is not null)
            {
                sortStateIcon.SetBinding(FaSolidIcon.IconProperty, new Binding
                {
                    Path = new PropertyPath(nameof(SortState)),
                    Mode = BindingMode.OneWay,
                    Converter = Tools.GetConverter<SortIconConverter>(),
                    ConverterParameter = "name",
                    Source = this
                });
            }
            // list sort button
            if (listSortButton is not null)
            {
                // SetSortButtonCommand binds the same property again with the same source and path
                // once SortCommand is assigned.
                listSortButton.SetBinding(Button.CommandProperty, new Binding
                {
                    Path = new PropertyPath(nameof(SortCommand)),
                    Mode = BindingMode.OneWay,
                    Source = this
                });
            }
            //values listview
            if (listViewValues is not null)
            {
                // No path is given, so the binding yields the template resource itself as the item
                // template.
                listViewValues.SetBinding(ListView.ItemTemplateProperty, new Binding
                {
                    Mode = BindingMode.OneWay,
                    Source = Application.Current.Resources["BindableBaseMultiSelectionControlDefaultTemplate"] as DataTemplate
                });
                // The list displays VisibleData, so sorting or filtering that collection is what
                // changes the rows on screen.
                listViewValues.SetBinding(ListView.ItemsSourceProperty, new Binding
                {
                    Path = new PropertyPath(nameof(VisibleData)),
                    Mode = BindingMode.OneWay,
                    Source = this
                });
            }
        }
        /// <summary>
        /// Replaces each binding with one to a fixed source that does not refer to this control, so
        /// the elements drop their link to its properties. It returns early once disposed is set,
        /// which is why DisposeAsync calls it before setting the flag.
        /// </summary>
        private void UnsetBindings()
        {
            if (disposed)
                return;

            //button content
            buttonLabel?.SetBinding(TextBlock.TextProperty, new Binding
            {
                Source = string.Empty
            });
            buttonLabelCount?.SetBinding(TextBlock.TextProperty, new Binding
            {
                Source = string.Empty
            });
            //flyout grid header
            buttonFlyoutHeader?.SetBinding(TextBlock.TextProperty, new Binding
            {
                Source = string.Empty
            });
            // search container
            searchContainer?.SetBinding(VisibilityProperty, new Binding
            {
                Source = Visibility.Collapsed
            });
            // search control
            listSearchControl?.SetBinding(SearchControl<T>.DataProperty, new Binding
            {
                Source = new List<object>()
            });
            listSearchControl?.SetBinding(SearchControl<T>.FilteredDataProperty, new Binding
            {
                Source = new List<object>()
            });
            // sort state icon
            sortStateIcon?.SetBinding(FaSolidIcon.IconProperty, new Binding
            {
                Source = FontAwesomeIconSolid.Sort
            });
            // list sort button
            listSortButton?.SetBinding(Button.CommandProperty, new Binding
            {
                Source = new object()
            });
            //values listview
            listViewValues?.SetBinding(ListView.ItemTemplateProperty, new Binding
            {
                Source = new DataTemplate()
            });
            listViewValues?.SetBinding(ListView.ItemsSourceProperty, new Binding
            {
                Source = new List<object>()
            });
        }
        /// <summary>
        /// Assigning FilteredData triggers its callback, so this single line rebuilds the visible
        /// rows.
        /// </summary>
        private void SetFilteredData(IEnumerable<T> data)
        {
            FilteredData = data;
        }
        /// <summary>
        /// Turns each item of the given sequence into a row holding its id, its display value and
        /// its UX, then recomputes the selected ids from all of Values.
        /// </summary>
        private void SetVisibleData(IEnumerable<T> data)
        {
            if (data is null)
                return;

            // Handlers are removed from the current rows before VisibleData is replaced, so
            // discarded rows no longer call into this control.
            DeregisterVisibleDataEvents();

            // Null items are dropped, and the id and display value are read by reflection with the
            // current IdPropertyName and SortByPropertyName; three items of which one is null give
            // two rows. Assigning VisibleData here also resets the sort state through its
            // callback.
            VisibleData = data?.Where(d => d is not null).ToList().ConvertAll((d) =>
            {
                return new BindableBaseMultiSelectionControlObject
                {
                    IDObject = Tools.GetPropertyValue(d, IdPropertyName),
                    ValueObject = Tools.GetPropertyValue(d, SortByPropertyName),
                    UX = d.UX
                };
            }).ToObservableCollection();
            //update selected ids list, keeping checked items that the search hides
            UpdateSelectedIdsFromValues();

            // Runs after the ids are recomputed, so only the new rows are observed from here on.
            RegisterVisibleDataEvents();
        }
        /// <summary>
        /// Restores both the CLR direction and the bindable icon state, keeping the two in step.
        /// </summary>
        private void ResetSortDirection()
        {
            SortDirection = SortDirection.Ascending;
            SortState = SortIconState.Ascending;
        }
        /// <summary>
        /// Builds the id list from the ticked rows only, so items that the current search hides are
        /// left out. Each id is passed through Tools.ConvertToType with the name of its own runtime
        /// type.
        /// </summary>
        public void UpdateSelectedIdsFromVisibleData()
        {
            SelectedValueIds = VisibleData.Where(c =>
            {
                return c.UX.IsChecked;
            }).ToList().ConvertAll(c =>
            {
                return Tools.ConvertToType(c.IDObject, c.IDObject.GetType().Name);
            }).ToObservableCollection();
        }
        /// <summary>
        /// Unlike the visible-data version, this counts every ticked item in Values, whether or not
        /// the current filter shows it; the ids are read by reflection with IdPropertyName.
        /// </summary>
        public void UpdateSelectedIdsFromValues()
        {
            // Values must be non-null here. This is called from SetVisibleData, whose rows come
            // from Values, and from a tick on a source item, whose handlers exist only while
            // Values is set.
            SelectedValueIds = Values.Where(v =>
            {
                return v.UX.IsChecked;
            }).ToList().ConvertAll(c =>
            {
                return Tools.GetPropertyValue(c, IdPropertyName);
            }).ToObservableCollection();
        }
        /// <summary>
        /// Copies the tick state of each visible row onto the source item with the same id. Rows
        /// without a matching item are skipped, and nothing happens while either collection is
        /// null.
        /// </summary>
        public void UpdateValueSelectionFromVisibleData()
        {
            if (Values == null || VisibleData == null)
                return;

            foreach (var vdValue in VisibleData)
            {
                // Equals is the static object.Equals, so boxed ids compare by value; a row id of
                // boxed 5 matches an item whose Id property returns 5. The search is linear, one
                // pass over Values per row.
                var source = Values.FirstOrDefault(c => Equals(Tools.GetPropertyValue(c, IdPropertyName), vdValue.IDObject));
                if (source is not null)
                {
                    // Writes only when the states differ, so items that already agree raise no
                    // property change.
                    if (source.UX.IsChecked != vdValue.UX.IsChecked)
                        source.UX.IsChecked = vdValue.UX.IsChecked;
                }
            }
        }
        /// <summary>
        /// The reverse direction: copies each source item's tick onto the row with the same id and
        /// skips items that are not currently visible.
        /// </summary>
        public void UpdateVisibleDataSelectionFromValues()
        {
            if (Values == null || VisibleData == null)
                return;

            foreach (var value in Values)
            {
                // The item's id is read again by reflection for each row compared, so the cost
                // grows with the number of items times the number of rows.
                var source = VisibleData.FirstOrDefault(c => Equals(c.IDObject, Tools.GetPropertyValue(value, IdPropertyName)));
                if (source is not null)
                {
                    if (value.UX.IsChecked != source.UX.IsChecked)
                    {
                        source.UX.IsChecked = value.UX.IsChecked;
                        // The row raises a change for UX itself as well, so bindings in the item
                        // template that go through UX are refreshed.
                        source.RaisePropertyChanged(nameof(source.UX));
                    }
                }
            }
        }
        /// <summary>
        /// A null text leaves the current label unchanged; the text block is the one BuildControl
        /// placed inside the primary content presenter.
        /// </summary>
        public void SetPrimaryButtonText(string text)
        {
            if (text is null)
                return;

            primaryButtonText.Text = text;
        }
        /// <summary>
        /// The new element replaces the presenter's content, which by default is the primary text
        /// block, so a later SetPrimaryButtonText call changes a text block that is no longer
        /// shown.
        /// </summary>
        public void SetPrimaryButtonContent(FrameworkElement content)
        {
            if (content is null)
                return;

            primaryButtonContent.Content = content;
        }
        /// <summary>
        /// Returns while no command is set, so the button keeps no command binding until one is
        /// supplied; once bound, later changes arrive through the binding.
        /// </summary>
        public void SetPrimaryButtonCommand()
        {
            if (PrimaryButtonCommand is null)
                return;

            primaryButton.SetBinding(Button.CommandProperty, new Binding
            {
                Path = new PropertyPath(nameof(PrimaryButtonCommand)),
                Mode = BindingMode.OneWay,
                Source = this
            });
        }
        public void SetPrimaryButtonCommandParameter()
        {
            if (PrimaryButtonCommandParameter is null)
                return;

            primaryButton.SetBinding(Button.CommandParameterProperty, new Binding
            {
                Path = new PropertyPath(nameof(PrimaryButtonCommandParameter)),
                Mode = BindingMode.OneWay,
                Source = this
            });
        }
        /// <summary>
        /// Runs only before the disposed flag is set and only if a command was set, since otherwise
        /// nothing was bound; the button is rebound to a plain object so it no longer refers to
        /// this control.
        /// </summary>
        public void UnsetPrimaryButtonCommand()
        {
            if (disposed)
                return;

            if (PrimaryButtonCommand is null)
                return;

            primaryButton.SetBinding(Button.CommandProperty, new Binding
            {
                Source = new object()
            });
        }
        public void UnsetPrimaryButtonCommandParameter()
        {
            if (disposed)
                return;

            if (PrimaryButtonCommandParameter is null)
                return;

            primaryButton.SetBinding(Button.CommandParameterProperty, new Binding
            {
                Source = new object()
            });
        }
        public void SetSecondaryButtonCommand()
        {
            if (SecondaryButtonCommand is null)
                return;

            secondaryButton.SetBinding(Button.CommandProperty, new Binding
            {
                Path = new PropertyPath(nameof(SecondaryButtonCommand)),
                Mode = BindingMode.OneWay,
                Source = this
            });
        }
        public void SetSecondaryButtonCommandParameter()
        {
            if (SecondaryButtonCommandParameter is null)
                return;

            secondaryButton.SetBinding(Button.CommandParameterProperty, new Binding
            {
                Path = new PropertyPath(nameof(SecondaryButtonCommandParameter)),
                Mode = BindingMode.OneWay,
                Source = this
            });
        }
        public void UnsetSecondaryButtonCommand()
        {
            if (disposed)
                return;

            if (SecondaryButtonCommand is null)
                return;

            secondaryButton.SetBinding(Button.CommandProperty, new Binding
            {
                Source = new object()
            });
        }
        public void UnsetSecondaryButtonCommandParameter()
        {
            if (disposed)
                return;

            if (SecondaryButtonCommandParameter is null)
                return;

            secondaryButton.SetBinding(Button.CommandParameterProperty, new Binding
            {
                Source = new object()
            });
        }
        public void SetSecondaryButtonText(string text)
        {
            if (text is null)
                return;

            secondaryButtonText.Text = text;
        }
        /// <summary>
        /// Unlike the primary version, this replaces the secondary button's entire Content, so the
        /// presenter and its text block are no longer displayed.
        /// </summary>
        public void SetSecondaryButtonContent(FrameworkElement content)
        {
            if (content is null)
                return;

            secondaryButton.Content = content;
        }
        /// <summary>
        /// Called from SortCommandChanged, which the constructor triggers by assigning SortCommand
        /// after BuildControl, so listSortButton already exists when it runs.
        /// </summary>
        public void SetSortButtonCommand()
        {
            if (SortCommand is null)
                return;

            listSortButton.SetBinding(Button.CommandProperty, new Binding
            {
                Path = new PropertyPath(nameof(SortCommand)),
                Mode = BindingMode.OneWay,
                Source = this
            });
        }
        public void UnsetSortButtonCommand()
        {
            if (disposed)
                return;

            if (SortCommand is null)
                return;

            listSortButton.SetBinding(Button.CommandProperty, new Binding
            {
                Source = new object()
            });
        }
        /// <summary>
        /// The grid has exactly one column from BuildControl, so this changes that column; the null
        /// check covers a grid with no columns.
        /// </summary>
        public void SetDropdownContentWidth(double value)
        {
            var column = buttonFlyoutGrid.ColumnDefinitions.FirstOrDefault();
            if (column is null)
                return;

            column.Width = new GridLength(value, GridUnitType.Pixel);
        }
        /// <summary>
        /// Copies the control's BorderBrush onto the inner button, including null; the theme
        /// fallback is applied only once, in BuildControl.
        /// </summary>
        public void SetBorderBrush()
        {
            if (containerButton is null)
                return;

            containerButton.BorderBrush = BorderBrush;
        }
        /// <summary>
        /// WinUI's default Width is NaN, which lets the inner button size to its content until a
        /// width is set on the control.
        /// </summary>
        public void UpdateButtonWidth()
        {
            if (containerButton is null)
                return;

            containerButton.MaxWidth = MaxWidth;
            containerButton.MinWidth = MinWidth;
            containerButton.Width = Width;
        }
        /// <summary>
        /// Only an ObservableCollection&lt;T&gt; is observed; any other IEnumerable&lt;T&gt; gets
        /// neither collection nor tick handlers, so changes to it go unseen.
        /// </summary>
        private void RegisterValueEvents()
        {
            if (Values is null)
                return;

            if (Values is not ObservableCollection<T> collection)
                return;

            // Removing before adding keeps a single subscription when this runs more than once for
            // the same collection, as when both LoadControl and the Values setter call it.
            collection.CollectionChanged -= Values_CollectionChanged;
            collection.CollectionChanged += Values_CollectionChanged;

            foreach (T value in collection)
            {
                RegisterUXEvents(value);
            }
        }
        /// <summary>
        /// Undoes RegisterValueEvents for the current Values; it does nothing once disposed is set,
        /// so DisposeAsync calls it before setting the flag.
        /// </summary>
        private void DeregisterValueEvents()
        {
            if (disposed)
                return;

            if (Values is null)
                return;

            if (Values is not ObservableCollection<T> collection)
                return;

            collection.CollectionChanged -= Values_CollectionChanged;

            foreach (T value in Values)
            {
                DeregisterUXEvents(value);
            }
        }
        /// <summary>
        /// Hooks the tick handler on every current row; SetVisibleData calls it after building new
        /// rows, and LoadControl calls it at construction when VisibleData is still null.
        /// </summary>
        public void RegisterVisibleDataEvents()
        {
            if (VisibleData is null)
                return;

            foreach (BindableBaseMultiSelectionControlObject value in VisibleData)
            {
                RegisterUXEvents(value);
            }
        }
        public void DeregisterVisibleDataEvents()
        {
            if (disposed)
                return;

            if (VisibleData is null)
                return;

            foreach (BindableBaseMultiSelectionControlObject value in VisibleData)
            {
                DeregisterUXEvents(value);
            }
        }
        /// <summary>
        /// Accepts object so both source items and rows can pass through; anything that is not a
        /// BindableBase is ignored. The remove-then-add keeps one subscription per UX object.
        /// </summary>
        public void RegisterUXEvents(object o)
        {
            if (o is BindableBase value)
            {
                value.UX.PropertyChanged -= Object_UXPropertyChanged;
                value.UX.PropertyChanged += Object_UXPropertyChanged;
            }
        }
        public void DeregisterUXEvents(object o)
        {
            if (o is BindableBase value)
            {
                value.UX.PropertyChanged -= Object_UXPropertyChanged;
            }
        }
        /// <summary>
        /// Handles tick changes from both source items and rows, and reacts only to IsChecked. The
        /// flag stays cleared while the branch runs, so IsChecked writes it makes call back into
        /// this handler and return at once.
        /// </summary>
        private void Object_UXPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This early return is what stops the write in UpdateVisibleDataSelectionFromValues
            // from re-entering this handler.
            if (!triggerUXPropertyChanges)
                return;

            switch (e.PropertyName)
            {
                case "IsChecked":

                    triggerUXPropertyChanges = false;

                    // The branch is chosen by the sender's type: a
                    // BindableBaseMultiSelectionControlObject sender recomputes the ids from the
                    // visible rows and raises SelectionChanged, and any other sender recomputes
                    // the ids from Values and pushes the ticks onto the rows.
                    if (sender is BindableBaseMultiSelectionControlObject boolObject)
                    {
                        UpdateSelectedIdsFromVisibleData();
                        OnSelectionChanged();
                    }
                    else
                    {
                        UpdateSelectedIdsFromValues();
                        UpdateVisibleDataSelectionFromValues();
                    }

                    // Set back after either branch, so the next user tick is handled again.
                    triggerUXPropertyChanges = true;

                    break;
            }
        }
        /// <summary>
        /// Any add, remove or reset rebuilds the rows from the whole of Values, not from
        /// FilteredData, so the current search filter is not applied to the result and the sort
        /// state resets.
        /// </summary>
        private void Values_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            SetVisibleData(Values);
        }
        #endregion

        #region Command Members
        /// <summary>
        /// Bound to the sort button through SortCommand. Each call flips the order of the current
        /// rows by their display value: from the default Ascending state the first call sorts
        /// descending, and the next sorts ascending again.
        /// </summary>
        public async Task ToggleDataSortAsync()
        {
            if (VisibleData is null)
                return;

            switch (SortDirection)
            {
                case SortDirection.Descending:
                    // The rows are reordered by reading ValueObject by reflection. The direction
                    // and icon are set after this assignment because assigning VisibleData runs
                    // ResetSortDirection, and setting them first would lose the new direction. The
                    // rows are the same instances, so their tick handlers stay attached.
                    VisibleData = VisibleData.OrderBy(s => Tools.GetPropertyValue(s, "ValueObject")).ToObservableCollection();
                    SortDirection = SortDirection.Ascending;
                    SortState = SortIconState.Ascending;
                    break;
                case SortDirection.Ascending:
                    VisibleData = VisibleData.OrderByDescending(s => Tools.GetPropertyValue(s, "ValueObject")).ToObservableCollection();
                    SortDirection = SortDirection.Descending;
                    SortState = SortIconState.Descending;
                    break;
            }
            // Completes synchronously; the awaited completed task only gives the method the Task
            // shape that AsyncRelayCommand requires.
            await Task.FromResult(true);
        }
        #endregion

        #region Private Invokers
        /// <summary>
        /// Raised with the control as sender so subscribers can read SelectedValueIds from it.
        /// </summary>
        private void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, new EventArgs());
        }
        /// <summary>
        /// Subscribers run first and the flyout is hidden afterwards; any bound
        /// PrimaryButtonCommand is run by the Button itself, apart from this handler.
        /// </summary>
        private void PrimaryButton_Click(object sender, RoutedEventArgs e)
        {
            OnPrimaryButtonClicked(sender, e);
            buttonFlyout.Hide();
        }
        private void SecondaryButton_Click(object sender, RoutedEventArgs e)
        {
            OnSecondaryButtonClicked(sender, e);
            buttonFlyout.Hide();
        }
        private void OnPrimaryButtonClicked(object sender, RoutedEventArgs e)
        {
            PrimaryButtonClicked?.Invoke(sender, e);
        }
        private void OnSecondaryButtonClicked(object sender, RoutedEventArgs e)
        {
            SecondaryButtonClicked?.Invoke(sender, e);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Teardown has a strict order: unbinding and unhooking come first because those helpers
        /// return once disposed is set and need the collections and elements still present, then
        /// the elements are cleared and released, then the properties are reset, and the flag is
        /// set last. A second call returns at once.
        /// </summary>
        public override async ValueTask DisposeAsync()
        {
            //already disposed, exit
            if (disposed)
                return;

            //clean up visual members

            UnsetBindings();

            // Each of these undoes a binding only if its property is non-null, so commands that
            // were never set leave nothing to undo.
            UnsetPrimaryButtonCommand();
            UnsetPrimaryButtonCommandParameter();
            UnsetSecondaryButtonCommand();
            UnsetSecondaryButtonCommandParameter();
            UnsetSortButtonCommand();

            // Runs before Values and VisibleData are cleared, because both helpers walk those
            // collections to find the handlers to remove.
            DeregisterValueEvents();
            DeregisterVisibleDataEvents();

            // Detached while the button fields are still set; once a field is nulled below it can
            // no longer be reached.
            primaryButton.Click -= PrimaryButton_Click;
            secondaryButton.Click -= SecondaryButton_Click;

            //dispose visual objects
            buttonLabel.Text = string.Empty;
            buttonLabel = null;
            buttonLabelCount.Text = string.Empty;
            buttonLabelCount = null;
            buttonFlyoutHeader.Text = string.Empty;
            buttonFlyoutHeader = null;
            // The search control has its own async teardown, which is awaited before the field is
            // released.
            await listSearchControl.DisposeAsync();
            listSearchControl = null;
            listSortButton.Command = null;
            listSortButton.CommandParameter = null;
            listSortButton = null;
            searchContainer?.Children?.Clear();
            searchContainer = null;
            sortContentContainer?.Children?.Clear();
            sortContentContainer = null;
            sortStateIcon = null;
            sortStateText.Text = string.Empty;
            sortStateText = null;
            listViewValues.ItemsSource = null;
            listViewValues = null;
            primaryButtonText.Text = string.Empty;
            primaryButtonText = null;
            primaryButtonContent.Content = null;
            primaryButtonContent = null;
            primaryButton.Command = null;
            primaryButton.CommandParameter = null;
            primaryButton.Content = null;
            primaryButton = null;
            secondaryButtonText.Text = string.Empty;
            secondaryButtonText = null;
            secondaryButtonContent.Content = null;
            secondaryButtonContent = null;
            secondaryButton.Command = null;
            secondaryButton.CommandParameter = null;
            secondaryButton.Content = null;
            secondaryButton = null;
            commandButtonContainer?.Children?.Clear();
            commandButtonContainer = null;
            buttonFlyoutGrid?.Children?.Clear();
            buttonFlyoutGrid = null;
            buttonFlyout.Content = null;
            buttonFlyout = null;
            buttonContent?.Children?.Clear();
            buttonContent = null;
            containerButton.Content = null;
            containerButton = null;

            //dispose properties
            FilteredData = null;
            SelectedValueIds = null;
            // Goes through the setter, so DeregisterValueEvents runs once more before the value
            // changes; ValuesChanged ignores the null value.
            Values = null;
            // The row collection is emptied before the property is reset; the VisibleData callback
            // ignores the null value, so the sort state stays as it was.
            VisibleData?.Clear();
            VisibleData = null;

            //clear base members
            Content = null;

            //mark object as disposed
            disposed = true;

            //call base dispose
            await base.DisposeAsync();
        }
        #endregion
    }
}
