/*
 * A drop-down picker for a collection of items, built entirely in code when the template is
 * applied. A button shows the selected item's display text, optionally below a header, and opens a
 * flyout holding a search box above a list. ItemsSource feeds the search control, which writes its
 * filtered subset into VisibleItemsSource. The list shows that subset, and its selection is
 * two-way bound to SelectedItem. Picking an item updates the button text, closes the flyout and
 * clears the search text. Update and UpdateText do nothing until Init has built the list, and
 * DisposeAsync replaces the bindings, detaches handlers and drops the built parts.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;


namespace BrilaTro.Common.Controls
{    public class BindableBaseSelectionControl<T> : ContentControl, IAsyncDisposable where T : BindableBase, new()
    {
        private Button _button;
        private Grid _container;
        private Grid _valueContainer;
        private TextBlock _valueTextBlock;
        private FontIcon _clearIcon;
        private FontIcon _fontIcon;
        private Grid _flyoutContainer;
        private SearchControl<T> _searchControl;
        private ListView _listView;
        private Flyout _contentFlyout;
        /// <summary>
        /// Tokens returned by RegisterPropertyChangedCallback in Init, kept so DisposeAsync can
        /// unregister the same callbacks.
        /// </summary>
        private long maxWToken, minWToken, widthToken;
        public BindableBaseSelectionControl()
        {
        }

        #region Properties
        public FrameworkElement Header
        {
            get { return (FrameworkElement)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(FrameworkElement), typeof(BindableBaseSelectionControl<T>), new PropertyMetadata(null));

        public ICollection<T> ItemsSource
        {
            get { return (ICollection<T>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(ICollection<T>), typeof(BindableBaseSelectionControl<T>), new PropertyMetadata(null, ItemsSourceChanged));

        /// <summary>
        /// Only a non-null collection is handled: a null new value leaves the selection and
        /// VisibleItemsSource as they were. Passing default(T) to Update clears any selection and
        /// shows the placeholder. Resetting VisibleItemsSource to the whole collection makes the
        /// list show every item until the search narrows it.
        /// </summary>
        public static void ItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as BindableBaseSelectionControl<T>;
            if (control != null)
            {
                if (e.NewValue is ICollection<T> items)
                {
                    control.Update(items, default(T));
                    control.VisibleItemsSource = items;
                }
            }
        }

        public ICollection<T> VisibleItemsSource
        {
            get { return (ICollection<T>)GetValue(VisibleItemsSourceProperty); }
            set { SetValue(VisibleItemsSourceProperty, value); }
        }
        public static readonly DependencyProperty VisibleItemsSourceProperty =
            DependencyProperty.Register("VisibleItemsSource", typeof(ICollection<T>), typeof(BindableBaseSelectionControl<T>), new PropertyMetadata(null));

        public T SelectedItem
        {
            // Returns default(T) whenever the stored value is not a T, such as when it is null.
            get { return GetValue(SelectedItemProperty) is T value ? value : default(T); }
            set { SetValue(SelectedItemProperty, value); }
        }
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(T), typeof(BindableBaseSelectionControl<T>), new PropertyMetadata(null, SelectedItemChanged));

        /// <summary>
        /// Only a non-null item refreshes the text here. Clearing SelectedItem to null instead
        /// flows through the two-way list binding, and the list's SelectionChanged handler then
        /// resets the text to the placeholder.
        /// </summary>
        public static void SelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as BindableBaseSelectionControl<T>;
            if (control != null)
            {
                if (e.NewValue is T item)
                {
                    control.UpdateText(control.ItemsSource, item);
                }
            }
        }

        public string DisplayPath
        {
            get { return (string)GetValue(DisplayPathProperty); }
            set { SetValue(DisplayPathProperty, value); }
        }
        /// <summary>
        /// Defaults to "Name". The value is used as the list's DisplayMemberPath and as the
        /// property read for the button text, and Init copies it once into the search control's
        /// DisplayField.
        /// </summary>
        public static readonly DependencyProperty DisplayPathProperty =
            DependencyProperty.Register("DisplayPath", typeof(string), typeof(BindableBaseSelectionControl<T>),
                new PropertyMetadata("Name", DisplayPathChanged));

        /// <summary>
        /// The new value is only a trigger: UpdateText reads DisplayPath itself when it rebuilds
        /// the text.
        /// </summary>
        public static void DisplayPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as BindableBaseSelectionControl<T>;
            if (control != null)
            {
                if (e.NewValue is string displayPath)
                {
                    control.UpdateText(control.ItemsSource, control.SelectedItem);
                }
            }
        }

        public string PlaceholderText
        {
            get { return (string)GetValue(PlaceholderTextProperty); }
            set { SetValue(PlaceholderTextProperty, value); }
        }

        /// <summary>
        /// Shown on the button whenever Update or UpdateText finds no collection, an empty
        /// collection or no selection.
        /// </summary>
        public static readonly DependencyProperty PlaceholderTextProperty =
            DependencyProperty.Register("PlaceholderText", typeof(string), typeof(BindableBaseSelectionControl<T>),
                new PropertyMetadata("- Select -", PlaceholderTextChanged));

        public static void PlaceholderTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as BindableBaseSelectionControl<T>;
            if (control != null)
            {
                if (e.NewValue is string displayPath)
                {
                    control.UpdateText(control.ItemsSource, control.SelectedItem);
                }
            }
        }

        public bool CanClear
        {
            get { return (bool)GetValue(CanClearProperty); }
            set { SetValue(CanClearProperty, value); }
        }

        public static readonly DependencyProperty CanClearProperty =
            DependencyProperty.Register("CanClear", typeof(bool), typeof(BindableBaseSelectionControl<T>),
                new PropertyMetadata(false, CanClearPropertyChanged));
        /// <summary>
        /// Adds or removes the clear icon. Before Init has run, UpdateClearIcon returns early, and
        /// Init reads CanClear itself.
        /// </summary>
        public static void CanClearPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as BindableBaseSelectionControl<T>;
            if (control != null)
            {
                if (e.NewValue is bool canClear)
                {
                    control.UpdateClearIcon(canClear);
                }
            }
        }
        #endregion

        /// <summary>
        /// Init rebuilds every part each time a template is applied.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            Init();
        }

        private void Init()
        {
            _container = new Grid() { HorizontalAlignment = HorizontalAlignment.Stretch };
            // Size limits are copied at build time. Later changes to the width properties reach
            // the button through the callbacks registered near the end of Init. A header adds a
            // 2-pixel gap above the button.
            _button = new Button()
            {
                CornerRadius = this.CornerRadius,
                HorizontalContentAlignment = HorizontalAlignment.Stretch,
                Margin = Header != null ? new Thickness(0, 2, 0, 0) : new Thickness(0),
                MaxWidth = this.MaxWidth,
                MinWidth = MinWidth,
                MinHeight = MinHeight,
                MaxHeight = MaxHeight,
            };
            _valueContainer = new Grid() { HorizontalAlignment = HorizontalAlignment.Stretch };
            // This text never survives Init, because the Update call at the end replaces it with
            // the placeholder or the selected item's text.
            _valueTextBlock = new TextBlock() { HorizontalAlignment = HorizontalAlignment.Left, Text = "Select a category", TextAlignment = TextAlignment.Left };

            _clearIcon = new FontIcon() { FontSize = 12, Glyph = BrilaTro.Helpers.Tools.Glyph("E711") };
            _clearIcon.HorizontalAlignment = HorizontalAlignment.Right;
            _clearIcon.Margin = new Thickness(5, 0, 5, 0);
            _clearIcon.VerticalAlignment = VerticalAlignment.Center;

            _fontIcon = new FontIcon() { FontSize = 12, Glyph = BrilaTro.Helpers.Tools.Glyph("E70D") };
            _fontIcon.HorizontalAlignment = HorizontalAlignment.Right;
            _fontIcon.Margin = new Thickness(5, 0, 5, 0);
            _fontIcon.VerticalAlignment = VerticalAlignment.Center;
            _contentFlyout = new Flyout() { Placement = FlyoutPlacementMode.BottomEdgeAlignedLeft };
            _flyoutContainer = new Grid()
            {
                MaxWidth = 500,
                MaxHeight = 600,
            };
            // The flyout's list shows the matches, so the search control's own results dropdown is
            // turned off.
            _searchControl = new SearchControl<T>()
            {
                BusyIndicatorPosition = IndicatorPosition.Right,
                DisplayField = DisplayPath,
                HorizontalAlignment = HorizontalAlignment.Left,
                PlaceHolderText = "Search...",
                ShowResultsDropdown = false,
                Width = 250,
            };
            _listView = new ListView() { Margin = new Thickness(5) };

            // Layout: the outer grid puts the header in an auto-height row 0 and the button in row
            // 1. The value grid has star, auto and auto columns for the text, the clear icon and
            // the chevron. The flyout grid puts the search box in an auto-height row above the
            // list.
            _container.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            _container.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            _container.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            _valueContainer.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            _valueContainer.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            _valueContainer.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            _flyoutContainer.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            _flyoutContainer.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });

            _clearIcon.SetBinding(FontIcon.VisibilityProperty, new Binding() { Converter = BrilaTro.Helpers.Tools.GetConverter<BrilaTro.Helpers.Converters.IsNullOrEmptyVisibilityConverter>(), ConverterParameter = "!", Path = new PropertyPath("Category"), Mode = BindingMode.OneWay, Source = this });

            // Data path: the search control reads ItemsSource and writes its filter result back
            // into VisibleItemsSource through the two-way binding. The list displays
            // VisibleItemsSource and exchanges its selection with SelectedItem in both directions.
            _searchControl.SetBinding(SearchControl<T>.DataProperty, new Binding() { Path = new PropertyPath("ItemsSource"), Mode = BindingMode.OneWay, Source = this });
            _searchControl.SetBinding(SearchControl<T>.FilteredDataProperty, new Binding() { Path = new PropertyPath("VisibleItemsSource"), Mode = BindingMode.TwoWay, Source = this });
            _listView.SetBinding(ListView.ItemsSourceProperty, new Binding() { Path = new PropertyPath("VisibleItemsSource"), Mode = BindingMode.OneWay, Source = this });
            _listView.SetBinding(ListView.SelectedItemProperty, new Binding() { Path = new PropertyPath("SelectedItem"), Mode = BindingMode.TwoWay, Source = this });
            _listView.SetBinding(ListView.DisplayMemberPathProperty, new Binding() { Path = new PropertyPath("DisplayPath"), Mode = BindingMode.OneWay, Source = this });

            Grid.SetColumn(_valueTextBlock, 0);
            Grid.SetColumn(_clearIcon, 1);
            Grid.SetColumn(_fontIcon, 2);
            Grid.SetColumn(_button, 0);
            // The Header element is placed in row 0 and added directly to the container, so it
            // must not already have another parent.
            if (Header != null)
            {
                Grid.SetRow(Header, 0);
            }
            Grid.SetRow(_button, 1);
            Grid.SetRow(_searchControl, 0);
            Grid.SetRow(_listView, 1);

            _flyoutContainer.Children.Add(_searchControl);
            _flyoutContainer.Children.Add(_listView);
            _contentFlyout.Content = _flyoutContainer;

            _valueContainer.Children.Add(_valueTextBlock);
            // The icon is added only when CanClear is set here, and UpdateClearIcon handles later
            // changes to that property.
            if (CanClear)
            {
                _valueContainer.Children.Add(_clearIcon);
            }
            _valueContainer.Children.Add(_fontIcon);

            _button.Content = _valueContainer;
            _button.Flyout = _contentFlyout;

            if (Header != null)
            {
                _container.Children.Add(Header);
            }
            _container.Children.Add(_button);
            this.Content = _container;
            _contentFlyout.Opened -= _contentFlyout_Opened;
            _contentFlyout.Opened += _contentFlyout_Opened;
            _listView.SelectionChanged -= BindableBaseSelectionControl_SelectionChanged;
            _listView.SelectionChanged += BindableBaseSelectionControl_SelectionChanged;
            _clearIcon.Tapped -= _clearIcon_Tapped;
            _clearIcon.Tapped += _clearIcon_Tapped;

            // Only the three width properties are forwarded. MinHeight and MaxHeight stay as
            // copied when the button was built, and Width reaches the button only after it
            // changes.
            maxWToken = RegisterPropertyChangedCallback(MaxWidthProperty, MaxWidthPropertyChanged);
            minWToken = RegisterPropertyChangedCallback(MinWidthProperty, MinWidthPropertyChanged);
            widthToken = RegisterPropertyChangedCallback(WidthProperty, WidthPropertyChanged);

            // Applies any ItemsSource or SelectedItem that was set before the template existed,
            // since their callbacks returned early while the list was null.
            Update(ItemsSource, SelectedItem);
        }

        /// <summary>
        /// Puts focus in the search box when the flyout opens, so typing filters the list at once.
        /// </summary>
        private void _contentFlyout_Opened(object sender, object e)
        {
            _searchControl.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Example: ItemsSource is {A,B,C} with A selected, and a search makes VisibleItemsSource
        /// {B}. The list drops A, so AddedItems is empty and RemovedItems holds A. A is still in
        /// ItemsSource but not visible, so the handler returns and the button keeps A's text. If
        /// AddedItems is null, the first check is false and only the added-item branch is tried.
        /// </summary>
        private void BindableBaseSelectionControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems?.Count == 0)
            {
                // A selection dropped because the search filtered its item out of the list is kept.
                if (e.RemovedItems?.FirstOrDefault() is T removed && ItemsSource?.Contains(removed) == true && VisibleItemsSource?.Contains(removed) != true)
                {
                    return;
                }
                // A real deselection, whether from the clear icon or from SelectedItem being set
                // to null, resets the list, SelectedItem and the text to the placeholder.
                this.UpdateText(ItemsSource, default(T));
                return;
            }
            // Only the first added item is used. After a pick the flyout closes and the search
            // text is emptied.
            if (e.AddedItems?.FirstOrDefault() is T item)
            {
                this.UpdateText(ItemsSource, item);
                _contentFlyout.Hide();
                _searchControl.SearchText = string.Empty;
            }
        }


        /// <summary>
        /// Unlike UpdateText, Update also pushes the item into SelectedItem and the list. It does
        /// not check that the item belongs to the collection, and any null or empty collection or
        /// null item clears everything instead.
        /// </summary>
        public void Update(ICollection<T> items, T selectedItem)
        {
            if (_listView == null)
            {
                return;
            }
            if (items == null || items.Count == 0 || selectedItem == null)
            {
                _listView.SelectedItem = null;
                _listView.SelectedIndex = -1;
                this.SelectedItem = default;
                _valueTextBlock.Text = PlaceholderText;
                return;
            }

            this.SelectedItem = selectedItem;
            // Assigns only when the list holds a different item, avoiding a redundant selection
            // write.
            if (_listView.SelectedItem != selectedItem)
            {
                _listView.SelectedItem = selectedItem;
            }
            // Reads the property named by DisplayPath. If that value is not a string, the cast
            // yields null and the text becomes empty.
            _valueTextBlock.Text = BrilaTro.Helpers.Tools.GetPropertyValue(selectedItem, DisplayPath) as string;
        }

        /// <summary>
        /// Changes only the displayed text for a real selection, but clears the whole selection for
        /// a null item or a missing or empty collection. Setting SelectedItem to default here
        /// re-enters SelectedItemChanged, which ignores a non-T value, so the reset does not loop.
        /// </summary>
        public void UpdateText(ICollection<T> items, T selectedItem)
        {
            if (_listView == null)
            {
                return;
            }
            if (items == null || items.Count == 0 || selectedItem == null)
            {
                _listView.SelectedItem = null;
                _listView.SelectedIndex = -1;
                this.SelectedItem = default;
                _valueTextBlock.Text = PlaceholderText;
                return;
            }

            _valueTextBlock.Text = BrilaTro.Helpers.Tools.GetPropertyValue(selectedItem, DisplayPath) as string;
        }

        /// <summary>
        /// Forwards the control's new MaxWidth to the button.
        /// </summary>
        public void MaxWidthPropertyChanged(DependencyObject d, DependencyProperty e)
        {
            _button.MaxWidth = this.MaxWidth;
        }

        /// <summary>
        /// Forwards the control's new MinWidth to the button.
        /// </summary>
        public void MinWidthPropertyChanged(DependencyObject d, DependencyProperty e)
        {
            _button.MinWidth = this.MinWidth;
        }

        /// <summary>
        /// Forwards the control's new Width to the button.
        /// </summary>
        public void WidthPropertyChanged(DependencyObject d, DependencyProperty e)
        {
            _button.Width = this.Width;
        }

        /// <summary>
        /// Clearing SelectedItem propagates through the two-way binding to the list, whose
        /// SelectionChanged handler then shows the placeholder. Marking the tap handled keeps it
        /// from being processed further up the tree.
        /// </summary>
        private void _clearIcon_Tapped(object sender, TappedRoutedEventArgs e)
        {
            this.SelectedItem = default;
            e.Handled = true;
            if (_contentFlyout != null)
            {
                _contentFlyout.Hide();
            }
        }

        /// <summary>
        /// Keeps the icon in the value grid at most once, and only while canClear is true.
        /// </summary>
        private void UpdateClearIcon(bool canClear)
        {
            if (_clearIcon == null)
            {
                return;
            }
            if (canClear && !_valueContainer.Children.Contains(_clearIcon))
            {
                _valueContainer.Children.Add(_clearIcon);
            }
            else if (!canClear && _valueContainer.Children.Contains(_clearIcon))
            {
                _valueContainer.Children.Remove(_clearIcon);
            }
        }


        /// <summary>
        /// Rebinding each part to a fixed source replaces the bindings that pointed at this
        /// control, so those parts stop tracking its properties. The search control is disposed,
        /// the list and flyout handlers are detached, and the width callbacks are unregistered
        /// using the stored tokens.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            if (_clearIcon != null)
            {
                _clearIcon.SetBinding(FontIcon.VisibilityProperty, new Binding() { Mode = BindingMode.OneWay, Source = Visibility.Collapsed });
            }
            if (_searchControl != null)
            {
                _searchControl.SetBinding(SearchControl<T>.DataProperty, new Binding() { Mode = BindingMode.OneWay, Source = new List<object>() });
                _searchControl.SetBinding(SearchControl<T>.FilteredDataProperty, new Binding() { Mode = BindingMode.OneWay, Source = new List<object>() });
                await _searchControl.DisposeAsync();
            }
            if (_listView != null)
            {
                _listView.SelectionChanged -= BindableBaseSelectionControl_SelectionChanged;
                _listView.SetBinding(ListView.ItemsSourceProperty, new Binding() { Mode = BindingMode.OneWay, Source = new List<object>() });
                _listView.SetBinding(ListView.SelectedItemProperty, new Binding() { Mode = BindingMode.OneWay, Source = new object() });
                _listView.SetBinding(ListView.DisplayMemberPathProperty, new Binding() { Mode = BindingMode.OneWay, Source = new object() });
            }
            if (_contentFlyout != null)
            {
                _contentFlyout.Opened -= _contentFlyout_Opened;
            }
            UnregisterPropertyChangedCallback(MaxWidthProperty, maxWToken);
            UnregisterPropertyChangedCallback(MinWidthProperty, minWToken);
            UnregisterPropertyChangedCallback(WidthProperty, widthToken);


            _button = null;
            _container = null;
            _valueContainer = null;
            _valueTextBlock = null;
            _fontIcon = null;
            _flyoutContainer = null;
            _searchControl = null;
            _listView = null;
            _contentFlyout = null;
            // These resets run after _listView is null, so the SelectedItem callback finds
            // UpdateText returning early, and ItemsSourceChanged ignores the null collection.
            this.SelectedItem = default(T);
            this.ItemsSource = null;
            this.Header = null;
            this.VisibleItemsSource = null;
        }
    }
}
