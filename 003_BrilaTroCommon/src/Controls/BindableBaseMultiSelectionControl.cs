/*
 * Lets a user check several items of a bound collection, using a header, an optional search box
 * with a sort button, and a grid of rows. Each item in Values becomes a row object that holds its
 * id, its display value and its UX state. The search control filters Values into FilteredData
 * through a two-way binding, and each new FilteredData rebuilds VisibleData, the rows that are
 * shown. UXPropertyChanged handlers keep the checks on rows, on Values items and in SelectedValues
 * in step, matched by the value of the IdPropertyName property, and recompute SelectedValueIds
 * alongside. A flag blocks re-entry while one check change is being spread, and DisposeAsync
 * detaches bindings and handlers before it releases the child controls.
 */
namespace BrilaTro.Common.Controls
{
    using BrilaTro.API;
    using BrilaTro.Common.Converters;
    using BrilaTro.Common.Views;
    using BrilaTro.Helpers;
    using BrilaTro.Helpers.Controls;
    using BrilaTro.Helpers.Converters;
    using DorsaFen;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Data;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;

    /// <summary>
    /// Defines a WinUI control for selecting multiple values from a searchable, sortable list.
    /// </summary>
    public class BindableBaseMultiSelectionControl<T> : BaseControl, IAsyncDisposable where T : BrilaTro.API.BindableBase
    {
        #region Nested Controls

        /// <summary>
        /// The child controls are created once by BuildControl during construction and set back to
        /// null by DisposeAsync.
        /// </summary>
        private Grid? contentGrid;
        private TextBlock? header;
        private Grid? searchContainer;
        private SearchControl<T>? listSearchControl;
        private Button? listSortButton;
        private StackPanel? sortContentContainer;
        private FaSolidIcon? sortStateIcon;
        private TextBlock? sortStateText;
        
        /// <summary>
        /// This is a plain property, not a dependency property. It names the direction the next
        /// ToggleDataSortAsync call will sort in, and it starts at Descending, so the first click
        /// sorts descending.
        /// </summary>
        public SortDirection SortDirection { get; set; } = SortDirection.Descending;

        private Microsoft.UI.Xaml.Controls.ItemsRepeater? gvValues;

        #endregion

        /// <summary>
        /// Init builds the tree and binds the button's Command to SortCommand before any command
        /// exists. Assigning the command here then fires SortCommandChanged, which applies that
        /// binding again.
        /// </summary>
        public BindableBaseMultiSelectionControl()
        {
            Init();

            SortCommand = new CommunityToolkit.Mvvm.Input.AsyncRelayCommand(ToggleDataSortAsync);
        }
        
        #region Custom Event Properties

        public delegate void SelectionChangedEventHandler(BindableBaseMultiSelectionControl<T> sender, EventArgs args);
        /// <summary>
        /// Raised only when a visible row's check changes, after the selection, the ids and Values
        /// have been updated. A change that starts on a Values item does not raise it.
        /// </summary>
        public event SelectionChangedEventHandler? SelectionChanged;

        #endregion

        #region Dependency Properties

        public static readonly DependencyProperty ValuesProperty =
            DependencyProperty.Register(
                nameof(Values),
                typeof(IEnumerable<T>),
                typeof(BindableBaseMultiSelectionControl<T>),
                new PropertyMetadata(null, new PropertyChangedCallback(BindableBaseMultiSelectionControl<T>.ValuesChanged)));

        public IEnumerable<T>? Values
        {
            get
            {
                if (GetValue(ValuesProperty) is IEnumerable<T> value)
                {
                    return value;
                }
                return null;
            }
            set
            {
                // Handlers are removed from the old collection before the new value is stored,
                // because after SetValue the old collection can no longer be reached through
                // Values. ValuesChanged then registers on the new one.
                DeregisterValueEvents();
                SetValue(ValuesProperty, value);
            }
        }

        /// <summary>
        /// For a new non-null collection the order matters. The new items first take the check
        /// states of the current rows, matched by id, and then those of SelectedValues. Only after
        /// that is FilteredData set, which rebuilds the rows from items that are already checked. A
        /// null value changes nothing else, and the existing rows stay.
        /// </summary>
        public static void ValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionControl<T> control)
            {
                if (e.NewValue is IEnumerable<T> newValues)
                {
                    control.RegisterValueEvents();
                    control.UpdateValueSelectionFromVisibleData();
                    control.UpdateValueSelectionFromSelectedValues();
                    // FilteredData's callback calls SetVisibleData. If FilteredData already holds
                    // this same collection, the dependency property system sees no change and
                    // raises no callback, so the rows are not rebuilt.
                    control.SetFilteredData(newValues);
                }
            }
        }

        public static readonly DependencyProperty FilteredDataProperty =
            DependencyProperty.Register(
                nameof(FilteredData),
                typeof(IEnumerable<T>),
                typeof(BindableBaseMultiSelectionControl<T>),
                new PropertyMetadata(null, new PropertyChangedCallback(BindableBaseMultiSelectionControl<T>.OnFilteredDataPropertyChanged)));

        /// <summary>
        /// Two-way bound to the search control's filtered result, so each search writes the
        /// matching subset here and the rows are rebuilt from it.
        /// </summary>
        public IEnumerable<T>? FilteredData
        {
            get => (IEnumerable<T>?)GetValue(FilteredDataProperty);
            set => SetValue(FilteredDataProperty, value);
        }

        public static void OnFilteredDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionControl<T> control)
            {
                if (e.NewValue is IEnumerable<T> newFilteredData)
                {
                    control.SetVisibleData(newFilteredData);
                }
            }
        }

        public static readonly DependencyProperty VisibleDataProperty =
            DependencyProperty.Register(
                nameof(VisibleData),
                typeof(ObservableCollection<BindableBaseMultiSelectionControlObject>),
                typeof(BindableBaseMultiSelectionControl<T>),
                new PropertyMetadata(null, new PropertyChangedCallback(BindableBaseMultiSelectionControl<T>.OnVisibleDataPropertyChanged)));

        /// <summary>
        /// The rows shown by the ItemsRepeater. SetVisibleData builds them, and every rebuild or
        /// sort replaces the whole collection with a new one.
        /// </summary>
        public ObservableCollection<BindableBaseMultiSelectionControlObject>? VisibleData
        {
            get => (ObservableCollection<BindableBaseMultiSelectionControlObject>?)GetValue(VisibleDataProperty);
            set => SetValue(VisibleDataProperty, value);
        }

        public static void OnVisibleDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionControl<T> control)
            {
                if (e.NewValue is ObservableCollection<T> newVisibleData)
                {
                    control.ResetSortDirection();
                }
            }
        }
        
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register(
                nameof(Label),
                typeof(string),
                typeof(BindableBaseMultiSelectionControl<T>),
                new PropertyMetadata("Values:", new PropertyChangedCallback(BindableBaseMultiSelectionControl<T>.LabelChanged)));

        public string? Label
        {
            get => (string?)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        public static void LabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionControl<T> control)
            {
                if (e.NewValue is string newLabel)
                {

                }
            }
        }

        public static readonly DependencyProperty SelectedValuesProperty =
            DependencyProperty.Register(
                nameof(SelectedValues),
                typeof(IEnumerable<T>),
                typeof(BindableBaseMultiSelectionControl<T>),
                new PropertyMetadata(null, new PropertyChangedCallback(BindableBaseMultiSelectionControl<T>.SelectedValueChanged)));

        /// <summary>
        /// Works both ways: it is rewritten on every check change, and assigning it from outside
        /// checks the matching Values items.
        /// </summary>
        public IEnumerable<T>? SelectedValues
        {
            get => (IEnumerable<T>?)GetValue(SelectedValuesProperty);
            set => SetValue(SelectedValuesProperty, value);
        }

        /// <summary>
        /// Only adds checks. Every Values item whose id matches an item in the new collection is
        /// checked, and items missing from it keep their current state. For example, with Values
        /// ids 1, 2 and 3 where 3 is checked, setting SelectedValues to the item with id 1 leaves
        /// both 1 and 3 checked.
        /// </summary>
        public static void SelectedValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionControl<T> control)
            {
                if (e.NewValue is IEnumerable<T> newValue)
                {
                    control.UpdateValueSelectionFromSelectedValues();
                }
            }
        }

        public static readonly DependencyProperty SelectedValueIdsProperty =
            DependencyProperty.Register(
                nameof(SelectedValueIds),
                typeof(object),
                typeof(BindableBaseMultiSelectionControl<T>),
                new PropertyMetadata(null, new PropertyChangedCallback(BindableBaseMultiSelectionControl<T>.SelectedValueIdsChanged)));
        
        /// <summary>
        /// Typed as object. The Update methods write an ObservableCollection of ids here.
        /// </summary>
        public object? SelectedValueIds
        {
            get => GetValue(SelectedValueIdsProperty);
            set => SetValue(SelectedValueIdsProperty, value);
        }

        /// <summary>
        /// Any non-null assignment copies the checks of the current rows onto Values. The new ids
        /// themselves are not read here.
        /// </summary>
        public static void SelectedValueIdsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionControl<T> control)
            {
                if (e.NewValue is object newValue)
                {
                    control.UpdateValueSelectionFromVisibleData();
                }
            }
        }

        public static readonly DependencyProperty EnableSearchProperty =
            DependencyProperty.Register(
                nameof(EnableSearch),
                typeof(bool),
                typeof(BindableBaseMultiSelectionControl<T>),
                new PropertyMetadata(false));

        /// <summary>
        /// Bound through BoolToVisibilityConverter to searchContainer's Visibility, which covers
        /// both the search box and the sort button.
        /// </summary>
        public bool EnableSearch
        {
            get => (bool)GetValue(EnableSearchProperty);
            set => SetValue(EnableSearchProperty, value);
        }

        public static readonly DependencyProperty SortStateProperty =
            DependencyProperty.Register(
                nameof(SortState),
                typeof(SortIconState),
                typeof(BindableBaseMultiSelectionControl<T>),
                new PropertyMetadata(SortIconState.Neutral));

        /// <summary>
        /// Sets the sort button's icon through SortIconConverter. ToggleDataSortAsync and
        /// ResetSortDirection change it.
        /// </summary>
        public SortIconState SortState
        {
            get => (SortIconState)GetValue(SortStateProperty);
            set => SetValue(SortStateProperty, value);
        }

        public static readonly DependencyProperty IdPropertyNameProperty =
            DependencyProperty.Register(
                nameof(IdPropertyName),
                typeof(string),
                typeof(BindableBaseMultiSelectionControl<T>),
                new PropertyMetadata("Id"));

        /// <summary>
        /// Name of the property read from each item to get the id by which rows, Values,
        /// SelectedValues and SelectedValueIds are matched.
        /// </summary>
        public string? IdPropertyName
        {
            get => (string?)GetValue(IdPropertyNameProperty);
            set => SetValue(IdPropertyNameProperty, value);
        }

        public static readonly DependencyProperty SortByPropertyNameProperty =
            DependencyProperty.Register(
                nameof(SortByPropertyName),
                typeof(string),
                typeof(BindableBaseMultiSelectionControl<T>),
                new PropertyMetadata("Name", new PropertyChangedCallback(BindableBaseMultiSelectionControl<T>.SortByPropertyNameChanged)));

        /// <summary>
        /// Name of the property whose value becomes each row's ValueObject, which
        /// ToggleDataSortAsync sorts by. It is also the field the search control searches.
        /// </summary>
        public string? SortByPropertyName
        {
            get => (string?)GetValue(SortByPropertyNameProperty);
            set => SetValue(SortByPropertyNameProperty, value);
        }

        /// <summary>
        /// Only the search fields follow this change. Existing rows keep the ValueObject read under
        /// the previous name until SetVisibleData runs again.
        /// </summary>
        private static void SortByPropertyNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionControl<T> control && control.listSearchControl is not null)
            {
                control.listSearchControl.SearchFields = [ e.NewValue as string ];
            }
        }

        public static readonly DependencyProperty SortCommandProperty =
            DependencyProperty.Register(
                nameof(SortCommand),
                typeof(ICommand),
                typeof(BindableBaseMultiSelectionControl<T>),
                new PropertyMetadata(null, new PropertyChangedCallback(BindableBaseMultiSelectionControl<T>.SortCommandChanged)));

        /// <summary>
        /// Holds a command that runs ToggleDataSortAsync, assigned in the constructor. Assigning
        /// another ICommand replaces what the sort button does.
        /// </summary>
        public ICommand? SortCommand
        {
            get => (ICommand?)GetValue(SortCommandProperty);
            set => SetValue(SortCommandProperty, value);
        }

        public static void SortCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionControl<T> control)
            {
                if (e.NewValue is not null)
                {
                    control.SetSortButtonCommand();
                }
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Re-entry guard for Object_UXPropertyChanged. While one check change is being spread, any
        /// IsChecked changes it causes on other rows and items are ignored instead of starting
        /// another round.
        /// </summary>
        private bool triggerUXPropertyChanges = true;

        #endregion

        #region Functions

        private void Init()
        {
            BuildControl();

            Loaded += BindableBaseMultiSelectionControl_Loaded;
            Unloaded += BindableBaseMultiSelectionControl_Unloaded;
        }

        /// <summary>
        /// Lays out three auto-height rows in one star-width column: the header, the search area
        /// and the list. The search box and the sort button share the single cell of
        /// searchContainer and are kept apart by left and right alignment.
        /// </summary>
        private void BuildControl()
        {
            contentGrid = new Grid()
            {
                RowSpacing = 5,
                RowDefinitions =
                {
                    new RowDefinition()
                    {
                        Height = new GridLength(value: 1, type: GridUnitType.Auto)
                    },
                    new RowDefinition()
                    {
                        Height = new GridLength(value: 1, type: GridUnitType.Auto)
                    },
                    new RowDefinition()
                    {
                        Height = new GridLength(value: 1, type: GridUnitType.Auto)
                    },
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition()
                    {
                        Width = new GridLength(value: 1, type: GridUnitType.Star)
                    }
                }
            };

            header = new TextBlock()
            {
                Style = Application.Current.Resources["CaptionTextBlockStyleAccent3"] as Style,
            };

            searchContainer = new Grid()
            {
                Margin = new Thickness(0)
            };

            // Created while SortByPropertyName still holds its default, so the search starts on
            // the Name field. SortByPropertyNameChanged updates it later.
            listSearchControl = new SearchControl<T>()
            {
                BusyIndicatorPosition = IndicatorPosition.Right,
                FocusOnLoad = true,
                HorizontalAlignment = HorizontalAlignment.Left,
                IsBusyIndicatorFixedWidth = false,
                PlaceHolderText = "Search...",
                SearchBoxWidth = 150,
                SearchFields = [ SortByPropertyName ],
                ShowResultsDropdown = false,
                VerticalAlignment = VerticalAlignment.Bottom
            };

            sortContentContainer = new StackPanel()
            {
                Orientation = Orientation.Horizontal,
            };

            sortStateIcon = new FaSolidIcon()
            {
                Margin = new Thickness(left: 0, top: 0, right: 5, bottom: 0),
            };

            sortStateText = new TextBlock()
            {
                Text = "Sort",
            };

            listSortButton = new Button()
            {
                Content = sortContentContainer,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0),
                Padding = new Thickness(5),
                VerticalAlignment = VerticalAlignment.Bottom,
            };

            // Capped at 400 pixels high, with the items placed by a UniformGridLayout.
            gvValues = new Microsoft.UI.Xaml.Controls.ItemsRepeater()
            {
                MaxHeight = 400,
                Layout = new Microsoft.UI.Xaml.Controls.UniformGridLayout()
            };

            Grid.SetColumn(header, 0);
            Grid.SetColumn(searchContainer, 0);
            Grid.SetColumn(gvValues, 0);

            Grid.SetRow(header, 0);
            Grid.SetRow(searchContainer, 1);
            Grid.SetRow(gvValues, 2);

            sortContentContainer.Children.Add(sortStateIcon);
            sortContentContainer.Children.Add(sortStateText);

            searchContainer.Children.Add(listSearchControl);
            searchContainer.Children.Add(listSortButton);

            contentGrid.Children.Add(header);
            contentGrid.Children.Add(searchContainer);
            contentGrid.Children.Add(gvValues);

            Content = contentGrid;

            LoadControl();
        }

        /// <summary>
        /// Called from BuildControl inside the constructor, when Values and VisibleData still hold
        /// their null defaults, so both Register calls return at once here.
        /// </summary>
        private void LoadControl()
        {
            SetBindings();

            RegisterValueEvents();

            RegisterVisibleDataEvents();
        }

        private void BindableBaseMultiSelectionControl_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void BindableBaseMultiSelectionControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Every binding uses this control as its source, so changes to its dependency properties
        /// flow to the children. FilteredData is the only two-way binding, which lets the search
        /// control write its results back.
        /// </summary>
        private void SetBindings()
        {
            header.SetBinding(TextBlock.TextProperty, new Binding()
            {
                Path = new PropertyPath("Label"),
                Mode = BindingMode.OneWay,
                Source = this
            });

            searchContainer.SetBinding(UIElement.VisibilityProperty, new Binding()
            {
                Path = new PropertyPath("EnableSearch"),
                Mode = BindingMode.OneWay,
                Converter = BrilaTro.Helpers.Tools.GetConverter<BoolToVisibilityConverter>(),
                Source = this
            });

            listSearchControl.SetBinding(SearchControl<T>.DataProperty, new Binding()
            {
                Path = new PropertyPath("Values"),
                Mode = BindingMode.OneWay,
                Source = this,
            });

            listSearchControl.SetBinding(SearchControl<T>.FilteredDataProperty, new Binding()
            {
                Path = new PropertyPath("FilteredData"),
                Mode = BindingMode.TwoWay,
                Source = this,
            });

            sortStateIcon.SetBinding(FaSolidIcon.IconProperty, new Binding()
            {
                Path = new PropertyPath("SortState"),
                Mode = BindingMode.OneWay,
                Converter = BrilaTro.Helpers.Tools.GetConverter<SortIconConverter>(),
                ConverterParameter = "name",
                Source = this
            });

            listSortButton.SetBinding(Button.CommandProperty, new Binding()
            {
                Path = new PropertyPath("SortCommand"),
                Mode = BindingMode.OneWay,
                Source = this
            });

            // The item template is the DataTemplate itself, bound with no path and taken from the
            // application resources under this key.
            gvValues.SetBinding(Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplateProperty, new Microsoft.UI.Xaml.Data.Binding()
            {
                Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                Source = Microsoft.UI.Xaml.Application.Current.Resources["BindableBaseMultiSelectionControlDefaultTemplate"] as DataTemplate,
            });

            gvValues.SetBinding(Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new Microsoft.UI.Xaml.Data.Binding()
            {
                Path = new PropertyPath("VisibleData"),
                Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                Source = this
            });
        }

        /// <summary>
        /// Each child property gets a new binding to a fixed value with no path, so it stops
        /// reading this control before DisposeAsync clears the control's properties.
        /// </summary>
        private void UnsetBindings()
        {
            header.SetBinding(TextBlock.TextProperty, new Binding()
            {
                Source = string.Empty
            });

            searchContainer.SetBinding(UIElement.VisibilityProperty, new Binding()
            {
                Source = Visibility.Collapsed
            });

            listSearchControl.SetBinding(SearchControl<T>.DataProperty, new Binding()
            {
                Source = new List<object>()
            });

            listSearchControl.SetBinding(SearchControl<T>.FilteredDataProperty, new Binding()
            {
                Source = new List<object>()
            });

            sortStateIcon.SetBinding(FaSolidIcon.IconProperty, new Binding()
            {
                Source = FontAwesomeIconSolid.Sort
            });

            listSortButton.SetBinding(Button.CommandProperty, new Binding()
            {
                Source = new()
            });

            gvValues.SetBinding(Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplateProperty, new Microsoft.UI.Xaml.Data.Binding()
            {
                Source = new DataTemplate()
            });

            gvValues.SetBinding(Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new Microsoft.UI.Xaml.Data.Binding()
            {
                Source = new List<object>()
            });
        }

        #region Filter and Selection Control Values/Methods

        /// <summary>
        /// Sets the filtered data - provided either from the parent context of <see cref="Values"/> - then calls <see cref="SetVisibleData(IEnumerable{T})"/>.
        /// </summary>
        /// <param name="data">Collection data to filter.</param>
        private void SetFilteredData(IEnumerable<T> data)
        {
            FilteredData = data;
        }

        /// <summary>
        /// Sets the visible data - either from the parent context of <see cref="Values"/> or the filtered results from <see cref="FilteredData"/>.
        /// </summary>
        /// <remarks>
        /// Called when <see cref="FilteredData"/> or the <see cref="Values"/> collection changes.
        /// </remarks>
        /// <param name="data">Collection data to filter.</param>
        private void SetVisibleData(IEnumerable<T> data)
        {
            // A null argument leaves the current rows in place.
            if (data == null)
            {
                return;
            }

            // Handlers leave the old rows before the property is replaced, because afterwards
            // those rows can no longer be reached.
            DeregisterVisibleDataEvents();
    
            // Null items are skipped. Each row reads its id and its value through the properties
            // named by IdPropertyName and SortByPropertyName, and takes the item's UX. Rows come
            // in the order of the data, so any earlier sort is lost, although SortDirection and
            // SortState are not reset here.
            VisibleData = data?.Where(d => d is not null).ToList().ConvertAll<BindableBaseMultiSelectionControlObject>(d => new BindableBaseMultiSelectionControlObject()
            {
                IDObject = d.GetPropertyValue(IdPropertyName),
                ValueObject = d.GetPropertyValue(SortByPropertyName),
                UX = d.UX
            }).ToObservableCollection();

            // SelectedValues and the ids are recomputed from Values. A checked value with no row
            // here, for example one hidden by the search, is kept in both.
            UpdateSelectedValuesFromValues();
            UpdateSelectedIdsFromValues();

            // Only the new rows get the handler, so checking a row reaches
            // Object_UXPropertyChanged.
            RegisterVisibleDataEvents();
        }

        /// <summary>
        /// Puts the sort back to its starting state, so the next toggle sorts descending and the
        /// icon shows Neutral.
        /// </summary>
        private void ResetSortDirection()
        {
            SortDirection = SortDirection.Descending;
            SortState = SortIconState.Neutral;
        }

        /// <summary>
        /// Updates <see cref="SelectedValues"/> based on the visible data in <see cref="VisibleData"/> - Cross-Referenced By Id.
        /// </summary>
        public void UpdateSelectedValuesFromVisibleData()
        {
            // The new collection keeps the kind of the old one. A non-null value whose type name
            // lacks ObservableCollection gets a List. A null value, or an observable one, gets an
            // ObservableCollection, because a null result does not compare equal to false. The
            // selection holds the Values items whose id matches a checked row, so a checked item
            // with no row, for example one hidden by the search, is dropped.
            if (SelectedValues?.GetType()?.Name?.ToLower()?.Contains("observablecollection") == false)
            {
                SelectedValues = Values?.Where(v => VisibleData?.Any(c => c.UX.IsChecked && object.Equals(c.IDObject, v.GetPropertyValue(IdPropertyName))) == true).ToList();
            }
            else
            {
                SelectedValues = Values?.Where(v => VisibleData?.Any(c => c.UX.IsChecked && object.Equals(c.IDObject, v.GetPropertyValue(IdPropertyName))) == true).ToObservableCollection();
            }
        }

        /// <summary>
        /// Updates <see cref="SelectedValues"/> based on the values in <see cref="Values"/>.
        /// </summary>
        public void UpdateSelectedValuesFromValues()
        {
            // Follows the same kind rule as UpdateSelectedValuesFromVisibleData, but the selection
            // is every checked Values item, shown or not.
            if (SelectedValues?.GetType()?.Name?.ToLower()?.Contains("observablecollection") == false)
            {
                // This branch assigns a deferred query, so every later enumeration re-reads the
                // IsChecked flags of whatever items Values holds at that moment.
                SelectedValues = Values?.Where(c => c.UX.IsChecked);
            }
            else
            {
                SelectedValues = Values?.Where(c => c.UX.IsChecked).ToObservableCollection();
            }
        }

        /// <summary>
        /// Updates <see cref="SelectedValueIds"/> based on the visible data in <see cref="VisibleData"/>.
        /// </summary>
        public void UpdateSelectedIdsFromVisibleData()
        {
            // Collects the ids of checked rows only, each passed through ConvertToType with the
            // name of its own runtime type, as objects in an ObservableCollection.
            SelectedValueIds = VisibleData?.Where(c => c.UX.IsChecked).ToList().ConvertAll<object>(c => c.IDObject.ConvertToType(c.IDObject.GetType().Name)).ToObservableCollection();
        }

        /// <summary>
        /// Updates <see cref="SelectedValueIds"/> based on the values in <see cref="Values"/>.
        /// </summary>
        public void UpdateSelectedIdsFromValues()
        {
            // Collects the ids of every checked Values item, read through IdPropertyName,
            // including items that have no row.
            SelectedValueIds = Values?.Where(v => v.UX.IsChecked).ToList().ConvertAll<object?>(c => c.GetPropertyValue(IdPropertyName)).ToObservableCollection();
        }

        /// <summary>
        /// Updates the values (<see cref="Values"/>) based on what is checked from the visible data (<see cref="VisibleData"/>) - Cross-Referenced By Id.
        /// </summary>
        /// <remarks>
        /// Called on item selection (<see cref="Object_UXPropertyChanged(object?, PropertyChangedEventArgs)"/>), <see cref="ValuesChanged(DependencyObject, DependencyPropertyChangedEventArgs)"/> and <see cref="SelectedValueIdsChanged(DependencyObject, DependencyPropertyChangedEventArgs)"/>.
        /// </remarks>
        public void UpdateValueSelectionFromVisibleData()
        {
            if (Values is null || VisibleData is null)
            {
                return;
            }

            // Each row is matched to the first Values item whose id is equal by object.Equals, so
            // boxed ids compare by value: a row id 5 matches an item id 5 of the same type. Values
            // items without a row keep their state, and rows without a matching item are skipped.
            foreach (BindableBaseMultiSelectionControlObject vdValue in VisibleData)
            {
                T? value = Values.FirstOrDefault(c => object.Equals(c.GetPropertyValue(IdPropertyName), vdValue.IDObject));

                // The flag is written only when the two sides differ, so items that already agree
                // are left untouched.
                if (value is not null && value.UX.IsChecked != vdValue.UX.IsChecked)
                {
                    value.UX.IsChecked = vdValue.UX.IsChecked;
                }
            }
        }

        /// <summary>
        /// Updates the visible data (<see cref="VisibleData"/>) from the values (<see cref="Values"/>) - Cross-Referenced By Id.
        /// </summary>
        /// <remarks>
        /// Called on SelectedValues Changed (Item Selected - <see cref="Object_UXPropertyChanged(object?, PropertyChangedEventArgs)"/>).
        /// </remarks>
        public void UpdateVisibleDataSelectionFromValues()
        {
            if (Values is null || VisibleData is null)
            {
                return;
            }

            foreach (T value in Values)
            {
                // The reverse of UpdateValueSelectionFromVisibleData: each Values item looks up
                // its row by id, and items with no row are skipped.
                BindableBaseMultiSelectionControlObject? vdValue = VisibleData.FirstOrDefault(c => object.Equals(c.IDObject, value.GetPropertyValue(IdPropertyName)));

                if (vdValue is not null && value.UX.IsChecked != vdValue.UX.IsChecked)
                {
                    vdValue.UX.IsChecked = value.UX.IsChecked;
                }

                // UX is raised on every matched row, even when its flag was already equal, so
                // bindings on the row re-read its UX state.
                vdValue?.RaisePropertyChanged("UX");
            }
        }

        /// <summary>
        /// Updates the values (<see cref="Values"/>) from the selected values (<see cref="SelectedValues"/>) - Cross-Referenced By Id.
        /// </summary>
        /// <remarks>
        /// Called on <see cref="SelectedValueChanged(DependencyObject, DependencyPropertyChangedEventArgs)"/>.
        /// </remarks>
        public void UpdateValueSelectionFromSelectedValues()
        {
            if (Values is null || SelectedValues is null)
            {
                return;
            }

            // Both sides are matched by their IdPropertyName value, so a selected object that is a
            // different instance from the item in Values still checks it. Nothing is ever
            // unchecked here.
            foreach (var vdValue in SelectedValues)
            {
                T? value = Values.FirstOrDefault(c => object.Equals(c.GetPropertyValue(IdPropertyName), vdValue.GetPropertyValue(IdPropertyName)));

                if (value is not null)
                {
                    value.UX.IsChecked = true;
                }
            }
        }

        #endregion

        #region Button Command Methods

        /// <summary>
        /// Sets the command callback for the header buttons based on the values of, <see cref="SortCommand"/>.
        /// </summary>
        public void SetSortButtonCommand()
        {
            if (SortCommand is null)
            {
                return;
            }

            // Recreates the same binding SetBindings made, so the button follows SortCommand again
            // even if its Command binding was replaced in the meantime.
            listSortButton.SetBinding(Button.CommandProperty, new Binding()
            {
                Path = new PropertyPath("SortCommand"),
                Mode = BindingMode.OneWay,
                Source = this
            });
        }

        /// <summary>
        /// Sets the width of the dropdown content for the control.
        /// </summary>
        public void SetDropdownContentWidth(double value)
        {
            // The content grid has one column. Giving it a fixed pixel width replaces its star
            // width, so a value of 300 makes the header, search row and list column 300 pixels
            // wide.
            ColumnDefinition? cd = contentGrid.ColumnDefinitions.FirstOrDefault();

            if (cd is null)
            {
                return;
            }

            cd.Width = new GridLength(value, GridUnitType.Pixel);
        }

        #endregion

        #region Event Registry

        /// <summary>
        /// Only an ObservableCollection of T gets handlers. Any other IEnumerable is read as it is,
        /// and neither its collection changes nor its items' check changes are noticed.
        /// </summary>
        private void RegisterValueEvents()
        {
            if (Values is null)
            {
                return;
            }

            ObservableCollection<T>? collection = Values as ObservableCollection<T>;

            if (collection is null)
            {
                return;
            }

            // Removing the handler before adding it keeps a single subscription if this runs again
            // for the same collection.
            collection.CollectionChanged -= Values_CollectionChanged;
            collection.CollectionChanged += Values_CollectionChanged;

            foreach (T obj in collection)
            {
                RegisterUXEvents(obj);
            }
        }

        /// <summary>
        /// Mirror of RegisterValueEvents. Removing a CollectionChanged handler that was never added
        /// has no effect.
        /// </summary>
        private void DeregisterValueEvents()
        {
            if (Values is null)
            {
                return;
            }

            ObservableCollection<T>? collection = Values as ObservableCollection<T>;

            if (collection is null)
            {
                return;
            }

            collection.CollectionChanged -= Values_CollectionChanged;

            foreach (T obj in Values)
            {
                DeregisterUXEvents(obj);
            }
        }
        
        /// <summary>
        /// Adds Object_UXPropertyChanged to each current row. SetVisibleData calls this after it
        /// builds new rows.
        /// </summary>
        public void RegisterVisibleDataEvents()
        {
            if (VisibleData is null)
            {
                return;
            }

            foreach (BindableBaseMultiSelectionControlObject obj in VisibleData)
            {
                RegisterUXEvents(obj);
            }
        }

        public void DeregisterVisibleDataEvents()
        {
            if (VisibleData is null)
            {
                return;
            }

            foreach (BindableBaseMultiSelectionControlObject obj in VisibleData)
            {
                DeregisterUXEvents(obj);
            }
        }

        /// <summary>
        /// Accepts any object but acts only on BindableBase instances. The removal before the add
        /// keeps a repeated call from adding a second handler.
        /// </summary>
        public void RegisterUXEvents(object o)
        {
            if (o is BrilaTro.API.BindableBase b)
            {
                b.UXPropertyChanged -= Object_UXPropertyChanged;
                b.UXPropertyChanged += Object_UXPropertyChanged;
            }
        }

        public void DeregisterUXEvents(object o)
        {
            if (o is BrilaTro.API.BindableBase b)
            { 
                b.UXPropertyChanged -= Object_UXPropertyChanged;
            }
        }

        /// <summary>
        /// Handles changes in the properties from the value objects in <see cref="VisibleData"/> - updates <see cref="SelectedValues"/> and <see cref="SelectedValueIds"/>.
        /// </summary>
        /// <param name="sender">The visible data object or collection.</param>
        /// <param name="e">Event Args</param>
        private void Object_UXPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!triggerUXPropertyChanges)
            {
                return;
            }

            // Only IsChecked changes are handled, and the sender's type decides which direction
            // the change flows.
            if (e.PropertyName == "IsChecked")
            {
                // The flag is cleared before any update, so any IsChecked change the updates below
                // cause is ignored rather than handled again.
                triggerUXPropertyChanges = false;
                // A row changed. SelectedValues and the ids are rebuilt from the rows, the flag is
                // copied onto the matching Values item, and SelectionChanged is raised.
                if (sender is BindableBaseMultiSelectionControlObject)
                {
                    UpdateSelectedValuesFromVisibleData();
                    UpdateSelectedIdsFromVisibleData();
                    UpdateValueSelectionFromVisibleData();

                    OnSelectionChanged();
                }
                else
                {
                    // A Values item changed. The selection and ids are rebuilt from Values, hidden
                    // items included, and the flag is pushed onto the matching row.
                    UpdateSelectedValuesFromValues();
                    UpdateSelectedIdsFromValues();
                    UpdateVisibleDataSelectionFromValues();
                }
                triggerUXPropertyChanges = true;
            }
        }

        /// <summary>
        /// Any add, remove, move or reset rebuilds the rows from all of Values, not from
        /// FilteredData.
        /// </summary>
        private void Values_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            SetVisibleData(Values);
        }

        #endregion

        #region Button Commands

        /// <summary>
        /// Sort <see cref="VisibleData"/> by a specified property name, <see cref="SortByPropertyName"/> - alternates between ascending and descending.
        /// </summary>
        public async Task ToggleDataSortAsync()
        {
            if (VisibleData is null)
            {
                return;
            }

            // The switch reads the direction for this click and then stores the other one.
            // Starting from Descending, the first click puts the highest ValueObject first and
            // shows the Descending icon. The second click sorts lowest first and shows Neutral,
            // and the pattern repeats.
            switch (SortDirection)
            {
                case SortDirection.Ascending:
                    // ValueObject is read by name from each row through GetPropertyValue.
                    VisibleData = VisibleData.OrderBy(s => s.GetPropertyValue("ValueObject")).ToObservableCollection();
                    SortDirection = SortDirection.Descending;
                    SortState = SortIconState.Neutral;
                    break;
                case SortDirection.Descending:
                    VisibleData = VisibleData.OrderByDescending(s => s.GetPropertyValue("ValueObject")).ToObservableCollection();
                    SortDirection = SortDirection.Ascending;
                    SortState = SortIconState.Descending;
                    break;
                default:
                    break;
            }

            // The sort runs synchronously. This await only gives the method the Task shape that
            // AsyncRelayCommand is built with.
            await Task.FromResult(true);
        }

        #endregion

        #region Custom Event Methods

        private void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, new EventArgs());
        }

        #endregion

        /// <summary>
        /// Bindings are replaced first, so clearing this control's properties below no longer
        /// reaches the children. Handlers are removed while Values and VisibleData still point at
        /// the collections they were added to.
        /// </summary>
        public override async ValueTask DisposeAsync()
        {
            UnsetBindings();

            DeregisterValueEvents();
            DeregisterVisibleDataEvents();
            
            header.Text = string.Empty;
            header = null;

            contentGrid?.Children.Clear();
            contentGrid = null;

            await listSearchControl.DisposeAsync();

            listSearchControl = null;

            listSortButton.Command = null;
            listSortButton.CommandParameter = null;
            listSortButton = null;

            searchContainer?.Children.Clear();
            searchContainer = null;

            sortContentContainer?.Children.Clear();
            sortContentContainer = null;
            sortStateIcon = null;
            sortStateText.Text = string.Empty;
            sortStateText = null;

            gvValues = null;

            FilteredData = null;
            SelectedValueIds = null;
            // Assigning through the setter runs DeregisterValueEvents once more, which changes
            // nothing now that the handlers are gone, and ValuesChanged ignores the null.
            Values = null;

            VisibleData?.Clear();
            VisibleData = null;
            
            Content = null;

            // BaseControl's own disposal runs last, after this control has released its children
            // and its content.
            await base.DisposeAsync();
        }

        #endregion
    }
}
