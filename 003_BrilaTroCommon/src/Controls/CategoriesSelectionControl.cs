/*
 * Builds a drop-down picker for one ClassesViewModel entirely in code: a button showing the chosen
 * name, an optional clear icon and a second icon, whose flyout holds a search box above a list.
 * Init runs from OnApplyTemplate, creates the elements and wires bindings so the search box
 * filters Categories into VisibleCategories, which the list displays. The choice is held in the
 * dependency properties Category, Id and IdString, and their change callbacks and the one for
 * Categories all call Update. Update looks the id up in Categories and writes the other properties
 * back, so a value set through any one of them spreads to the rest. Update does nothing until Init
 * has created the list view, and Init then replays whichever id was set before. DisposeAsync
 * replaces the bindings, detaches handlers and width callbacks and drops the built elements.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Converters;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.Common.Controls
{
    /// <summary>
    /// The owner is expected to call DisposeAsync to release the search control, the bindings and
    /// the width callbacks.
    /// </summary>
    public class CategoriesSelectionControl : ContentControl, IAsyncDisposable
    {
        #region declarations
        private Button _button;
        private Grid _container;
        private Grid _valueContainer;
        private TextBlock _valueTextBlock;
        private FontIcon _clearIcon;
        private FontIcon _fontIcon;
        private Grid? _flyoutContainer;
        private ClassesViewModelSearchControl _searchControl;
        private ListView _listView;
        private Flyout _contentFlyout;
        /// <summary>
        /// Tokens returned by RegisterPropertyChangedCallback in Init; DisposeAsync needs them to
        /// unregister the width callbacks.
        /// </summary>
        private long maxWToken;
        private long minWToken;
        private long widthToken;
        #endregion

        #region ctor

        public CategoriesSelectionControl()
        {

        }

        #endregion

        #region properties
        /// <summary>
        /// Optional element shown above the button. It is read only in Init, so a Header assigned
        /// after the template is applied is not placed, and its presence also gives the button a
        /// 2-pixel top margin.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header",
                                                                                                 typeof(FrameworkElement),
                                                                                                 typeof(CategoriesSelectionControl),
                                                                                                 new PropertyMetadata(null));

        public FrameworkElement Header
        {
            get => (FrameworkElement)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }
        #endregion

        #region UI Templating
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Init rebuilds the whole tree each time the template is applied; the control has no
            // template parts of its own.
            Init();
        }

        private void Init()
        {
            _container = new Grid()
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
            };

            // Corner radius and size limits are copied once. Later MaxWidth and MinWidth changes
            // reach the button through the callbacks registered below; the height limits are not
            // forwarded again.
            _button = new Button()
            {
                CornerRadius = CornerRadius,
                HorizontalContentAlignment = HorizontalAlignment.Stretch,
                Margin = Header != null ? new Thickness(0, 2, 0, 0) : new Thickness(0),
                MaxWidth = MaxWidth,
                MinWidth = MinWidth,
                MinHeight = MinHeight,
                MaxHeight = MaxHeight,
            };

            _valueContainer = new Grid()
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
            };

            _valueTextBlock = new TextBlock()
            {
                HorizontalAlignment = HorizontalAlignment.Left,
                Text = "Select a category",
                TextAlignment = TextAlignment.Left,
            };

            _clearIcon = new FontIcon()
            {
                FontSize = 12,
                Glyph = Tools.Glyph("E711"),
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(5, 0, 5, 0),
                VerticalAlignment = VerticalAlignment.Center,
            };

            _fontIcon = new FontIcon()
            {
                FontSize = 12,
                Glyph = Tools.Glyph("E70D"),
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(5, 0, 5, 0),
                VerticalAlignment = VerticalAlignment.Center,
            };

            // The flyout opens below the button with their left edges aligned.
            _contentFlyout = new Flyout()
            {
                Placement = FlyoutPlacementMode.BottomEdgeAlignedLeft
            };

            // Caps the flyout at 500 by 600; the list sits in the star row, so it takes whatever
            // height the search box leaves.
            _flyoutContainer = new Grid()
            {
                MaxWidth = 500,
                MaxHeight = 600,
            };

            // The search control's filtered results reach the list only through the
            // VisibleCategories binding set up below.
            _searchControl = new ClassesViewModelSearchControl()
            {
                BusyIndicatorPosition = IndicatorPosition.Right,
                DisplayField = "Name",
                HorizontalAlignment = HorizontalAlignment.Left,
                PlaceHolderText = "Search Categories...",
                ShowResultsDropdown = false,
                Width = 250,
            };

            _listView = new ListView()
            {
                Margin = new Thickness(5),
            };

            // Outer grid: one stretching column, an auto row for the header and a star row for the
            // button.
            _container.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            _container.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            _container.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });

            // The label takes the stretching column and the two icons take auto columns to its
            // right, so a long name cannot push them out.
            _valueContainer.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            _valueContainer.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            _valueContainer.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });

            _flyoutContainer.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            _flyoutContainer.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });

            // The clear icon's visibility follows Category through the converter, so it reacts to
            // every change of Category, not only to taps.
            _clearIcon.SetBinding(VisibilityProperty, new Binding
            {
                Converter = Tools.GetConverter<IsNullOrEmptyVisibilityConverter>(),
                ConverterParameter = "!",
                Path = new PropertyPath("Category"),
                Mode = BindingMode.OneWay,
                Source = this,
            });

            _searchControl.SetBinding(SearchControl<ClassesViewModel>.DataProperty, new Binding()
            {
                Path = new PropertyPath("Categories"),
                Mode = BindingMode.OneWay,
                Source = this,
            });

            // Two-way so the search control can write its filtered subset into VisibleCategories,
            // which the list shows; ClassesChanged writes the full list back whenever Categories
            // changes.
            _searchControl.SetBinding(SearchControl<ClassesViewModel>.FilteredDataProperty, new Binding()
            {
                Path = new PropertyPath("VisibleCategories"),
                Mode = BindingMode.TwoWay,
                Source = this,
            });

            _listView.SetBinding(ItemsControl.ItemsSourceProperty, new Binding()
            {
                Path = new PropertyPath("VisibleCategories"),
                Mode = BindingMode.OneWay,
                Source = this
            });

            // A binding with no path hands over its Source itself, so the list's template is the
            // application resource with this key.
            _listView.SetBinding(ItemsControl.ItemTemplateProperty, new Binding()
            {
                Mode = BindingMode.OneWay,
                Source = Application.Current.Resources["CategoriesSelectionControlDefaultTemplate"] as DataTemplate
            });

            Grid.SetColumn(_valueTextBlock, 0);
            Grid.SetColumn(_clearIcon, 1);
            Grid.SetColumn(_fontIcon, 2);
            Grid.SetColumn(_button, 0);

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

            // The clear icon keeps column 1 whether or not it is added; UpdateClearIcon adds or
            // removes it later when CanClear changes.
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

            Content = _container;

            // Removing each handler before adding it keeps a single subscription when the template
            // is applied again.
            _contentFlyout.Opened -= _contentFlyout_Opened;
            _contentFlyout.Opened += _contentFlyout_Opened;

            _listView.SelectionChanged -= CategoriesSelectionControl_SelectionChanged;
            _listView.SelectionChanged += CategoriesSelectionControl_SelectionChanged;

            _clearIcon.Tapped -= _clearIcon_Tapped;
            _clearIcon.Tapped += _clearIcon_Tapped;

            maxWToken = RegisterPropertyChangedCallback(MaxWidthProperty,
                                                        new DependencyPropertyChangedCallback(MaxWidthPropertyChanged));

            minWToken = RegisterPropertyChangedCallback(MinWidthProperty,
                                                        new DependencyPropertyChangedCallback(MinWidthPropertyChanged));

            widthToken = RegisterPropertyChangedCallback(WidthProperty,
                                                         new DependencyPropertyChangedCallback(WidthPropertyChanged));

            // Callbacks that fired before Init stopped in Update's first guard, so the pending id
            // is replayed here. Id wins when set; otherwise IdString is parsed, so an IdString of
            // "12" selects the item with Id 12, while text that does not parse is ignored.
            if (!Id.HasValue)
            {
                if (Int32.TryParse(IdString, out int i))
                {
                    Update(Categories, i);
                }
            }
            else
            {
                Update(Categories, Id);
            }
        }
    #endregion

        #region events
        private void _contentFlyout_Opened(object? sender, object e)
        {
            // Focuses the search box as soon as the flyout opens, so typing goes straight into the
            // filter.
            _searchControl.Focus(FocusState.Programmatic);
        }

        private void CategoriesSelectionControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // An empty AddedItems means the list selection was cleared, for example by Update
            // setting SelectedItem to null or by the search filter replacing the list, so the
            // bound values are left as they are.
            if (e.AddedItems?.Count == 0)
            {
                return;
            }

            // The list is used for single selection, so only the first added item is considered.
            if (e.AddedItems?.FirstOrDefault() is ClassesViewModel csvm)
            {
                // Passing only the id lets Update set Category, Id, IdString and the label
                // together.
                Update(Categories, id: csvm.Id);

                _contentFlyout.Hide();

                // Clears the search text, so the next opening starts with an empty search box.
                _searchControl.SearchText = String.Empty;
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Central sync point for the selection. It looks id up in classes, then writes Category,
        /// the list selection, Id, IdString and the label, each only where it differs, because
        /// every property it sets has a callback that calls Update again.
        /// </summary>
        public void Update(ICollection<ClassesViewModel> classes, int? id)
        {
            // Before Init has run there is no list or label to update; Init replays the pending id
            // instead.
            if (_listView == null)
            {
                return;
            }

            // An empty or missing list keeps the ids, so a list that arrives later can still
            // resolve them.
            if ((classes == null || classes.Count == 0) && id.HasValue)
            {
                return;
            }

            // No id resets the selection, both ids and the label.
            // Setting these to null fires the change callbacks, which re-enter Update and land
            // here again with nothing left to change.
            if (classes == null || classes.Count == 0 || !id.HasValue)
            {
                _listView.SelectedItem = null;
                _listView.SelectedIndex = -1;
                Category = null;
                Id = null;
                IdString = null;
                _valueTextBlock.Text = "Select a category";
                return;
            }

            // The first item with a matching Id wins, so with duplicate ids the later items can
            // never be chosen.
            Category = classes.FirstOrDefault(c => c.Id == id.GetValueOrDefault() && id != null);

            // When no item has the id, Category has just become null. If it held an item before,
            // its callback calls Update with no id, which resets Id, IdString and the label; if it
            // was already null, they keep the unmatched id.
            if (Category == null)
            {
                return;
            }

            // Assigning SelectedItem raises SelectionChanged, whose handler calls Update with the
            // same id; on that pass every check finds nothing left to change.
            if (_listView.SelectedItem != Category)
            {
                _listView.SelectedItem = Category;
            }

            // Category was found by id, so this compares the stored Id with the requested one;
            // with Id null and id 5 it sets Id to 5, and IdChanged then calls Update(Categories,
            // 5) once more.
            if (Id != Category?.Id)
            {
                Id = id;
            }

            // IdString receives the id's decimal text, so id 5 becomes "5".
            if (!Equals(id, IdString))
            {
                IdString = $"{id}";
            }

            _valueTextBlock.Text = Category?.Name;
        }

        /// <summary>
        /// Full source list. Setting it to null reaches neither Update nor VisibleCategories,
        /// because ClassesChanged acts only on a collection.
        /// </summary>
        public ICollection<ClassesViewModel> Categories
        {
            get => (ICollection<ClassesViewModel>)GetValue(CategoriesProperty);
            set => SetValue(CategoriesProperty, value);
        }
        public static readonly DependencyProperty CategoriesProperty = DependencyProperty.Register("Categories",
                                                                                                   typeof(ICollection<ClassesViewModel>),
                                                                                                   typeof(CategoriesSelectionControl),
                                                                                                   new PropertyMetadata(null, ClassesChanged));

        public static void ClassesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CategoriesSelectionControl csc)
            {
                if (e.NewValue is ICollection<ClassesViewModel> classes)
                {
                    // Id is preferred; with Id null and IdString "7" the lookup uses 7, and with
                    // neither set the selection is reset.
                    csc.Update(classes, csc.Id ?? (Int32.TryParse(csc.IdString, out int i) ? i : (int?)null));

                    // Replaces any earlier search filter with the full new list.
                    csc.VisibleCategories = classes;
                }
            }
        }

        /// <summary>
        /// The filtered subset shown by the list; it is written by the search control and by
        /// ClassesChanged and has no callback of its own.
        /// </summary>
        public ICollection<ClassesViewModel> VisibleCategories
        {
            get => (ICollection<ClassesViewModel>)GetValue(VisibleCategoriesProperty);
            set => SetValue(VisibleCategoriesProperty, value);
        }
        public static readonly DependencyProperty VisibleCategoriesProperty = DependencyProperty.Register("VisibleCategories",
                                                                                                           typeof(ICollection<ClassesViewModel>),
                                                                                                           typeof(CategoriesSelectionControl),
                                                                                                           new PropertyMetadata(null));

        public int? Id
        {
            get => (int?)GetValue(IdProperty);
            set => SetValue(IdProperty, value);
        }
        public static readonly DependencyProperty IdProperty = DependencyProperty.Register("Id",
                                                                                           typeof(int?),
                                                                                           typeof(CategoriesSelectionControl),
                                                                                           new PropertyMetadata(null, IdChanged));

        /// <summary>
        /// Any new value that is not an int, in practice null, resets the selection through Update.
        /// </summary>
        public static void IdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CategoriesSelectionControl csc)
            {
                if (e.NewValue is int i)
                {
                    csc.Update(csc.Categories, i);
                }
                else
                {
                    csc.Update(csc.Categories, null);
                }
            }
        }

        public string IdString
        {
            get => (string)GetValue(IdStringProperty);
            set => SetValue(IdStringProperty, value);
        }
        public static readonly DependencyProperty IdStringProperty = DependencyProperty.Register("IdString",
                                                                                                 typeof(string),
                                                                                                 typeof(CategoriesSelectionControl),
                                                                                                 new PropertyMetadata(null, IdStringChanged));

        /// <summary>
        /// Text that does not parse, such as "abc", also resets the selection, and that reset sets
        /// IdString itself to null.
        /// </summary>
        public static void IdStringChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CategoriesSelectionControl csc)
            {
                if (e.NewValue is string s)
                {
                    if (Int32.TryParse(s, out int i))
                    {
                        csc.Update(csc.Categories, i);
                    }
                    else
                    {
                        csc.Update(csc.Categories, null);
                    }
                }
                else
                {
                    csc.Update(csc.Categories, null);
                }
            }
        }

        /// <summary>
        /// Any stored value that is not a ClassesViewModel reads back as null.
        /// </summary>
        public ClassesViewModel? Category
        {
            get
            {
                var classObj = GetValue(CategoryProperty);

                if (classObj is ClassesViewModel csv)
                {
                    return csv;
                }

                return null;
            }

            set => SetValue(CategoryProperty, value);
        }
        public static readonly DependencyProperty CategoryProperty = DependencyProperty.Register("Category",
                                                                                                 typeof(ClassesViewModel),
                                                                                                 typeof(CategoriesSelectionControl),
                                                                                                 new PropertyMetadata(null, ValueChanged));

        /// <summary>
        /// Resolves the new Category again by its Id. An object that is not in Categories but
        /// shares an Id with one of its items is replaced by that item; null resets the selection.
        /// </summary>
        public static void ValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CategoriesSelectionControl csc)
            {
                csc.Update(csc.Categories, (e.NewValue as ClassesViewModel)?.Id);
            }
        }

        public bool CanClear
        {
            get => (bool)GetValue(CanClearProperty);
            set => SetValue(CanClearProperty, value);
        }
        public static readonly DependencyProperty CanClearProperty = DependencyProperty.Register("CanClear",
                                                                                                 typeof(bool),
                                                                                                 typeof(CategoriesSelectionControl),
                                                                                                 new PropertyMetadata(false, CanClearPropertyChanged));

        /// <summary>
        /// UpdateClearIcon returns early before Init, which then reads CanClear itself.
        /// </summary>
        public static void CanClearPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CategoriesSelectionControl csc)
            {
                if (e.NewValue is bool b)
                {
                    csc.UpdateClearIcon(b);
                }
            }
        }

        /// <summary>
        /// These three callbacks, registered in Init, keep the button in step with later size
        /// changes on the control.
        /// </summary>
        public void MaxWidthPropertyChanged(DependencyObject d, DependencyProperty e)
        {
            _button.MaxWidth = MaxWidth;
        }

        public void MinWidthPropertyChanged(DependencyObject d, DependencyProperty e)
        {
            _button.MinWidth = MinWidth;
        }

        /// <summary>
        /// Width reaches the button only through this callback; Init copies no Width.
        /// </summary>
        public void WidthPropertyChanged(DependencyObject d, DependencyProperty e)
        {
            _button.Width = Width;
        }

        /// <summary>
        /// Setting Category to null resets Id, IdString and the label through ValueChanged and
        /// Update.
        /// </summary>
        private void _clearIcon_Tapped(object sender, TappedRoutedEventArgs e)
        {
            Category = null;
            // Marks the routed Tapped event handled so it does not bubble on to the button that
            // contains the icon.
            e.Handled = true;

            // _contentFlyout is null after DisposeAsync, which does not detach this handler.
            if (_contentFlyout != null)
            {
                _contentFlyout.Hide();
            }
        }

        /// <summary>
        /// The Contains checks keep at most one copy of the icon in the value grid, however often
        /// CanClear changes.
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
        /// Tears down in an order that keeps callbacks away from released elements: bindings and
        /// handlers first, then the width callbacks, then the fields, and the properties last.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            if (_clearIcon != null)
            {
                // Rebinding to a constant source replaces the binding whose Source was this
                // control, so the icon no longer tracks Category.
                _clearIcon.SetBinding(VisibilityProperty, new Binding()
                {
                    Mode = BindingMode.OneWay,
                    Source = Visibility.Collapsed
                });
            }

            if (_searchControl != null)
            {
                // Both data bindings are pointed at empty lists before the search control is
                // disposed, so it no longer refers to this control's collections.
                _searchControl.SetBinding(SearchControl<ClassesViewModel>.DataProperty, new Binding()
                {
                    Mode = BindingMode.OneWay,
                    Source = new List<object>()
                });

                _searchControl.SetBinding(SearchControl<ClassesViewModel>.FilteredDataProperty, new Binding()
                {
                    Mode = BindingMode.OneWay,
                    Source = new List<object>()
                });

                await _searchControl.DisposeAsync();
            }

            if (_listView != null)
            {
                // The handler is detached before ItemsSource is emptied, so losing the selected
                // item cannot reach Update.
                _listView.SelectionChanged -= CategoriesSelectionControl_SelectionChanged;

                _listView.SetBinding(ItemsControl.ItemsSourceProperty, new Binding()
                {
                    Mode = BindingMode.OneWay,
                    Source = new List<object>()
                });

                _listView.SetBinding(ItemsControl.ItemTemplateProperty, new Binding()
                {
                    Mode = BindingMode.OneWay,
                    Source = new object(),
                });
            }

            if (_contentFlyout != null)
            {
                _contentFlyout.Opened -= _contentFlyout_Opened;
            }

            // The tokens come from Init; the other handlers were detached above.
            UnregisterPropertyChangedCallback(MaxWidthProperty, maxWToken);
            UnregisterPropertyChangedCallback(MinWidthProperty, minWToken);
            UnregisterPropertyChangedCallback(WidthProperty, widthToken);

            // _clearIcon is not cleared here, so the clear icon's tapped handler can still run and
            // checks _contentFlyout itself.
            _button = null;
            _container = null;
            _valueContainer = null;
            _valueTextBlock = null;
            _fontIcon = null;
            _flyoutContainer = null;
            _searchControl = null;
            _listView = null;
            _contentFlyout = null;
            // _listView is already null, so the callbacks these assignments trigger stop in
            // Update's first guard, and Id and IdString keep their values.
            Category = null;
            Categories = null;
            Header = null;
            VisibleCategories = null;
        }
        #endregion
    }
}
