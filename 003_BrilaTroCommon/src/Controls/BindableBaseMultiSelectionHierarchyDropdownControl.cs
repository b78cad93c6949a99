/*
 * Builds, entirely in code, a button whose flyout shows a titled, optionally searchable and
 * sortable tree of checkable BindableBase items, with two command buttons underneath. Data moves
 * from Values into the search control, which writes its filtered result back through the two-way
 * FilteredData binding. That change callback copies the non-null items into a new VisibleData
 * collection, which the tree displays and whose replacement resets the sort state. IsChecked
 * changes on each item's UX object are watched on both Values and VisibleData items, and a flag
 * stops the copying between the two sets from re-entering the handler. DisposeAsync removes
 * bindings and handlers before it drops element references and marks the control disposed.
 */
using BrilaTro.API;
using BrilaTro.Common.Converters;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using BrilaTro.Helpers.Converters;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.Common.Controls
{
    /// <summary>
    /// T must derive from BindableBase, so every item exposes a UX object whose IsChecked flag
    /// holds the tick state. The constructor takes the application resource key of the DataTemplate
    /// used for tree items.
    /// </summary>
    public class BindableBaseMultiSelectionHierarchyDropdownControl<T> : BaseControl where T : BindableBase
    {
        /// <summary>
        /// The element fields below are created once in BuildControl and set to null in
        /// DisposeAsync; SetBorderBrush and UpdateButtonWidth check containerButton for null
        /// because their callbacks can still fire when no button exists.
        /// </summary>
        Button containerButton;

        StackPanel buttonContent;
        TextBlock buttonLabel;
        TextBlock buttonLabelCount;

        Flyout buttonFlyout;
        Grid buttonFlyoutGrid;
        TextBlock buttonFlyoutHeader;

        Grid searchContainer;
        SearchControl<T> listSearchControl;
        Button listSortButton;
        StackPanel sortContentContainer;
        FaSolidIcon sortStateIcon;
        TextBlock sortStateText;

        /// <summary>
        /// Bound to VisibleData, never to Values directly, so filtering and sorting change what it
        /// shows without touching the caller's collection.
        /// </summary>
        TreeView treeViewValues;

        StackPanel commandButtonContainer;
        Button primaryButton;
        ContentPresenter primaryButtonContent;
        TextBlock primaryButtonText;
        Button secondaryButton;
        ContentPresenter secondaryButtonContent;
        TextBlock secondaryButtonText;

        /// <summary>
        /// Set only at the end of DisposeAsync. The Unset and Deregister helpers return early once
        /// it is true, so DisposeAsync must call them before setting it.
        /// </summary>
        bool disposed;

        /// <summary>
        /// Application resource key that SetBindings uses to look up the tree's ItemTemplate.
        /// </summary>
        string _templatename;

        /// <summary>
        /// Direction the next ToggleDataSortAsync call will apply, not the order currently shown.
        /// Descending means the next press sorts descending and then flips this to Ascending.
        /// ResetSortDirection restores Descending whenever VisibleData is replaced.
        /// </summary>
        public SortDirection SortDirection { get; set; } = SortDirection.Descending;

        /// <summary>
        /// Re-entry guard for Object_UXPropertyChanged. While it is false, IsChecked changes raised
        /// by the handler's own copying between Values and VisibleData are ignored.
        /// </summary>
        bool triggerUXPropertyChanges = true;

        /// <summary>
        /// Init builds and binds every element before SortCommand is assigned, so
        /// SortCommandChanged finds listSortButton already created and binds it. BorderBrush and
        /// the three width properties are inherited and have no callback of their own in this
        /// class, so RegisterPropertyChangedCallback forwards their changes to the inner
        /// containerButton.
        /// </summary>
        public BindableBaseMultiSelectionHierarchyDropdownControl(string templatename)
        {
            _templatename = templatename;
            Initialize();
            Init();
            SortCommand = new AsyncRelayCommand(ToggleDataSortAsync);

            RegisterPropertyChangedCallback(BindableBaseMultiSelectionHierarchyDropdownControl<T>.BorderBrushProperty, BorderBrushPropertyChanged);
            RegisterPropertyChangedCallback(BindableBaseMultiSelectionHierarchyDropdownControl<T>.MaxWidthProperty, WidthPropertyChanged);
            RegisterPropertyChangedCallback(BindableBaseMultiSelectionHierarchyDropdownControl<T>.MinWidthProperty, WidthPropertyChanged);
            RegisterPropertyChangedCallback(BindableBaseMultiSelectionHierarchyDropdownControl<T>.WidthProperty, WidthPropertyChanged);
        }

        /// <summary>
        /// Raised only from Object_UXPropertyChanged, for IsChecked changes whose UX sender is a
        /// BindableBaseMultiSelectionControlObject. The args are an empty EventArgs.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        public delegate void SelectionChangedEventHandler(BindableBaseMultiSelectionHierarchyDropdownControl<T> sender, EventArgs args);

        /// <summary>
        /// Raised by PrimaryButton_Click before the flyout is hidden. The sender passed on is the
        /// inner button, not this control.
        /// </summary>
        public event ButtonClickedEventHandler PrimaryButtonClicked;

        public delegate void ButtonClickedEventHandler(object sender, RoutedEventArgs args);

        public event ButtonClickedEventHandler SecondaryButtonClicked;

        public static readonly DependencyProperty ValuesProperty =
            DependencyProperty.Register("Values", typeof(IEnumerable<T>), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(null, ValuesChanged));

        /// <summary>
        /// The getter returns null rather than throwing when the stored value is not an
        /// IEnumerable&lt;T&gt;.
        /// </summary>
        public IEnumerable<T> Values
        {
            get
            {
                object o = GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.ValuesProperty);

                if (o is IEnumerable<T>)
                {
                    return (IEnumerable<T>)o;
                }

                return null;
            }
            // Setting through this wrapper detaches handlers from the old collection before the
            // swap and attaches them to the new one afterwards. A XAML binding writes the
            // DependencyProperty directly and skips this setter, so ValuesChanged repeats the same
            // steps using the old and new values.
            set
            {
                DeregisterValueEvents();
                SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.ValuesProperty, value);
                RegisterValueEvents();
            }
        }

        /// <summary>
        /// Handles a new Values in three steps. First, handlers on the old ObservableCollection are
        /// removed through e.OldValue, because Values already returns the new value here. Next,
        /// IsChecked states from the current VisibleData are copied onto matching items of the new
        /// Values. Last, FilteredData is set, which rebuilds VisibleData through
        /// OnFilteredDataPropertyChanged.
        /// </summary>
        public static void ValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.OldValue is ObservableCollection<T> oldCollection)
                {
                    oldCollection.CollectionChanged -= control.Values_CollectionChanged;
                    foreach (T oldValue in oldCollection)
                    {
                        control.DeregisterUXEvents(oldValue);
                    }
                }

                // RegisterUXEvents removes before adding, so running this after the setter has
                // already registered does not double any subscription.
                control.RegisterValueEvents();

                if (e.NewValue is IEnumerable<T> values)
                {
                    // Runs before SetFilteredData, while VisibleData still holds items from the
                    // previous Values. If the order were reversed, VisibleData would already
                    // contain the new items and there would be nothing left to copy across.
                    control.UpdateValueSelectionFromVisibleData();
                    control.SetFilteredData(values);
                }
            }
        }

        /// <summary>
        /// Two-way bound to the search control's FilteredData, so the search results written there
        /// arrive here and become the tree's VisibleData through the change callback.
        /// </summary>
        public static readonly DependencyProperty FilteredDataProperty =
            DependencyProperty.Register("FilteredData", typeof(IEnumerable<T>), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(null, OnFilteredDataPropertyChanged));

        public IEnumerable<T> FilteredData
        {
            get
            {
                return (IEnumerable<T>)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.FilteredDataProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.FilteredDataProperty, value); }
        }

        /// <summary>
        /// A null FilteredData is ignored, which leaves the tree on its last VisibleData. The
        /// property system only calls this when the value changes, so writing the same collection
        /// reference again does not rebuild VisibleData.
        /// </summary>
        public static void OnFilteredDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.NewValue is IEnumerable<T> data)
                {
                    control.SetVisibleData(data);
                }
            }
        }

        /// <summary>
        /// Collection the tree is bound to. SetVisibleData and ToggleDataSortAsync each replace it
        /// with a new ObservableCollection instead of editing it in place.
        /// </summary>
        public static readonly DependencyProperty VisibleDataProperty =
            DependencyProperty.Register("VisibleData", typeof(ObservableCollection<T>), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(null, OnVisibleDataPropertyChanged));

        public ObservableCollection<T> VisibleData
        {
            get
            {
                return (ObservableCollection<T>)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.VisibleDataProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.VisibleDataProperty, value); }
        }

        /// <summary>
        /// Every new non-null VisibleData resets the sort state, so a fresh filter result appears
        /// in its incoming order with the sort button showing the descending icon.
        /// ToggleDataSortAsync depends on this reset running first and then overwrites it.
        /// </summary>
        public static void OnVisibleDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.NewValue is ObservableCollection<T> data)
                {
                    control.ResetSortDirection();
                }
            }
        }

        /// <summary>
        /// Shown on the closed button and as the flyout header, both through one-way bindings set
        /// in SetBindings. The default is "Values:".
        /// </summary>
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register("Label", typeof(string), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata("Values:", LabelChanged));

        public string Label
        {
            get
            {
                return (string)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.LabelProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.LabelProperty, value); }
        }

        public static void LabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                string label = e.NewValue as string;
            }
        }

        /// <summary>
        /// When false, which is the default, the whole search row is collapsed through the
        /// BoolToVisibilityConverter binding, and the sort button goes with it.
        /// </summary>
        public static readonly DependencyProperty EnableSearchProperty =
            DependencyProperty.Register("EnableSearch", typeof(bool), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(false));

        public bool EnableSearch
        {
            get
            {
                return (bool)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.EnableSearchProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.EnableSearchProperty, value); }
        }

        /// <summary>
        /// Drives the sort button's icon through SortIconConverter. ResetSortDirection and
        /// ToggleDataSortAsync keep it in step with SortDirection.
        /// </summary>
        public static readonly DependencyProperty SortStateProperty =
            DependencyProperty.Register("SortState", typeof(SortIconState), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(SortIconState.SortDown));

        public SortIconState SortState
        {
            get
            {
                return (SortIconState)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SortStateProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SortStateProperty, value); }
        }

        public static readonly DependencyProperty IdPropertyNameProperty =
            DependencyProperty.Register("IdPropertyName", typeof(string), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata("Id"));

        public string IdPropertyName
        {
            get
            {
                return (string)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.IdPropertyNameProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.IdPropertyNameProperty, value); }
        }

        /// <summary>
        /// Names the single field the search control matches against. BuildControl reads it once
        /// when the search control is created, and later changes are pushed by
        /// SortByPropertyNameChanged.
        /// </summary>
        public static readonly DependencyProperty SortByPropertyNameProperty =
            DependencyProperty.Register("SortByPropertyName", typeof(string), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata("Name", SortByPropertyNameChanged));

        public string SortByPropertyName
        {
            get
            {
                return (string)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SortByPropertyNameProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SortByPropertyNameProperty, value); }
        }

        public static void SortByPropertyNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The null check covers a change made when no search control exists. The new name
            // replaces the whole SearchFields list rather than being added to it.
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control && control.listSearchControl is not null)
            {
                control.listSearchControl.SearchFields = new List<string> { e.NewValue as string };
            }
        }

        /// <summary>
        /// The default "Accept" matches the text the primary label is created with. The callback
        /// fires only on a change, so this default is never pushed through it.
        /// </summary>
        public static readonly DependencyProperty PrimaryButtonTextProperty =
            DependencyProperty.Register("PrimaryButtonText", typeof(string), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata("Accept", PrimaryButtonTextChanged));

        public string PrimaryButtonText
        {
            get
            {
                return (string)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.PrimaryButtonTextProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.PrimaryButtonTextProperty, value); }
        }

        public static void PrimaryButtonTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                // A null or non-string value is ignored, so the button keeps its previous text.
                if (e.NewValue is string text)
                {
                    control.SetPrimaryButtonText(text);
                }
            }
        }

        /// <summary>
        /// A non-null value replaces the primary TextBlock inside the button's ContentPresenter.
        /// Setting the property back to null leaves the custom content in place, because the
        /// callback ignores null.
        /// </summary>
        public static readonly DependencyProperty PrimaryButtonContentProperty =
            DependencyProperty.Register("PrimaryButtonContent", typeof(FrameworkElement), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(null, PrimaryButtonContentChanged));

        public FrameworkElement PrimaryButtonContent
        {
            get
            {
                return (FrameworkElement)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.PrimaryButtonContentProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.PrimaryButtonContentProperty, value); }
        }

        public static void PrimaryButtonContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.NewValue is FrameworkElement content)
                {
                    control.SetPrimaryButtonContent(content);
                }
            }
        }

        /// <summary>
        /// The button's Command is bound to this property only once a non-null command arrives.
        /// LoadControl also tries the binding at build time, when the property is still null.
        /// </summary>
        public static readonly DependencyProperty PrimaryButtonCommandProperty =
            DependencyProperty.Register("PrimaryButtonCommand", typeof(System.Windows.Input.ICommand), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(null, PrimaryButtonCommandChanged));

        public System.Windows.Input.ICommand PrimaryButtonCommand
        {
            get
            {
                return (System.Windows.Input.ICommand)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.PrimaryButtonCommandProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.PrimaryButtonCommandProperty, value); }
        }

        public static void PrimaryButtonCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.NewValue != null)
                {
                    control.SetPrimaryButtonCommand();
                }
            }
        }

        /// <summary>
        /// As with the command, the parameter binding is made on the first non-null value, and
        /// later changes flow through that binding.
        /// </summary>
        public static readonly DependencyProperty PrimaryButtonCommandParameterProperty =
            DependencyProperty.Register("PrimaryButtonCommandParameter", typeof(object), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(null, PrimaryButtonCommandParameterChanged));

        public object PrimaryButtonCommandParameter
        {
            get
            {
                return GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.PrimaryButtonCommandParameterProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.PrimaryButtonCommandParameterProperty, value); }
        }

        public static void PrimaryButtonCommandParameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.NewValue != null)
                {
                    control.SetPrimaryButtonCommandParameter();
                }
            }
        }

        /// <summary>
        /// The default "Cancel" matches the text the secondary label is created with.
        /// </summary>
        public static readonly DependencyProperty SecondaryButtonTextProperty =
            DependencyProperty.Register("SecondaryButtonText", typeof(string), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata("Cancel", SecondaryButtonTextChanged));

        public string SecondaryButtonText
        {
            get
            {
                return (string)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SecondaryButtonTextProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SecondaryButtonTextProperty, value); }
        }

        public static void SecondaryButtonTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.NewValue is string text)
                {
                    control.SetSecondaryButtonText(text);
                }
            }
        }

        /// <summary>
        /// A non-null value is placed straight into the secondary button's Content, replacing its
        /// ContentPresenter and text.
        /// </summary>
        public static readonly DependencyProperty SecondaryButtonContentProperty =
            DependencyProperty.Register("SecondaryButtonContent", typeof(FrameworkElement), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(null, SecondaryButtonContentChanged));

        public FrameworkElement SecondaryButtonContent
        {
            get
            {
                return (FrameworkElement)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SecondaryButtonContentProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SecondaryButtonContentProperty, value); }
        }

        public static void SecondaryButtonContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.NewValue is FrameworkElement content)
                {
                    control.SetSecondaryButtonContent(content);
                }
            }
        }

        public static readonly DependencyProperty SecondaryButtonCommandProperty =
            DependencyProperty.Register("SecondaryButtonCommand", typeof(System.Windows.Input.ICommand), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(null, SecondaryButtonCommandChanged));

        public System.Windows.Input.ICommand SecondaryButtonCommand
        {
            get
            {
                return (System.Windows.Input.ICommand)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SecondaryButtonCommandProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SecondaryButtonCommandProperty, value); }
        }

        public static void SecondaryButtonCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.NewValue != null)
                {
                    control.SetSecondaryButtonCommand();
                }
            }
        }

        public static readonly DependencyProperty SecondaryButtonCommandParameterProperty =
            DependencyProperty.Register("SecondaryButtonCommandParameter", typeof(object), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(null, SecondaryButtonCommandParameterChanged));

        public object SecondaryButtonCommandParameter
        {
            get
            {
                return GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SecondaryButtonCommandParameterProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SecondaryButtonCommandParameterProperty, value); }
        }

        public static void SecondaryButtonCommandParameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.NewValue != null)
                {
                    control.SetSecondaryButtonCommandParameter();
                }
            }
        }

        /// <summary>
        /// The constructor sets this to an AsyncRelayCommand over ToggleDataSortAsync. A caller may
        /// replace it, and the sort button picks up the new command through its binding.
        /// </summary>
        public static readonly DependencyProperty SortCommandProperty =
            DependencyProperty.Register("SortCommand", typeof(System.Windows.Input.ICommand), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(null, SortCommandChanged));

        public System.Windows.Input.ICommand SortCommand
        {
            get
            {
                return (System.Windows.Input.ICommand)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SortCommandProperty);
            }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.SortCommandProperty, value); }
        }

        public static void SortCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.NewValue != null)
                {
                    control.SetSortButtonCommand();
                }
            }
        }

        /// <summary>
        /// Width in pixels of the flyout grid's only column. The default is 250; BuildControl reads
        /// it once when it creates the column, and later values are applied by
        /// SetDropdownContentWidth.
        /// </summary>
        public static readonly DependencyProperty DropdownContentWidthProperty
            = DependencyProperty.Register("DropdownContentWidth", typeof(double), typeof(BindableBaseMultiSelectionHierarchyDropdownControl<T>), new PropertyMetadata(250d, DropdownContentWidthPropertyChanged));

        public double DropdownContentWidth
        {
            get { return (double)GetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.DropdownContentWidthProperty); }
            set { SetValue(BindableBaseMultiSelectionHierarchyDropdownControl<T>.DropdownContentWidthProperty, value); }
        }

        public static void DropdownContentWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                if (e.NewValue is double value)
                {
                    control.SetDropdownContentWidth(value);
                }
            }
        }

        /// <summary>
        /// Registered in the constructor for BorderBrush, a property inherited from the base types.
        /// </summary>
        public static void BorderBrushPropertyChanged(DependencyObject d, DependencyProperty dp)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                control.SetBorderBrush();
            }
        }

        /// <summary>
        /// Shared by MaxWidth, MinWidth and Width; each change recopies all three.
        /// </summary>
        public static void WidthPropertyChanged(DependencyObject d, DependencyProperty dp)
        {
            if (d is BindableBaseMultiSelectionHierarchyDropdownControl<T> control)
            {
                control.UpdateButtonWidth();
            }
        }

        private void Init()
        {
            BuildControl();

            Loaded += BindableBaseMultiSelectionHierarchyDropdownControl_Loaded;
            Unloaded += BindableBaseMultiSelectionHierarchyDropdownControl_Unloaded;
        }

        /// <summary>
        /// Builds the element tree once. The flyout grid has one column and four auto-height rows:
        /// the header in row 0, the search row in 1, the tree in 2 and the command buttons in 3.
        /// Because this runs from the constructor, DependencyProperty reads here see their
        /// defaults, such as 250 for DropdownContentWidth and "Name" for SortByPropertyName.
        /// </summary>
        private void BuildControl()
        {
            // Used only when BorderBrush is null at build time. SetBorderBrush later copies
            // whatever BorderBrush holds, including null.
            SolidColorBrush defaultBorderBrush = BrilaTro.Helpers.Tools.GetResource<SolidColorBrush>("ThemeAccentColor");

            buttonContent = new StackPanel() { HorizontalAlignment = HorizontalAlignment.Left, Orientation = Orientation.Horizontal, Spacing = 5d, VerticalAlignment = VerticalAlignment.Center };

            buttonLabel = new TextBlock() { HorizontalAlignment = HorizontalAlignment.Left };
            buttonLabelCount = new TextBlock() { HorizontalAlignment = HorizontalAlignment.Left };

            buttonContent.Children.Add(buttonLabel);
            buttonContent.Children.Add(buttonLabelCount);

            buttonFlyoutGrid = new Grid() { RowSpacing = 5d };
            buttonFlyoutGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(DropdownContentWidth, GridUnitType.Pixel) });
            buttonFlyoutGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            buttonFlyoutGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            buttonFlyoutGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            buttonFlyoutGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });

            buttonFlyoutHeader = new TextBlock() { Style = Application.Current.Resources["SubtitleTextBlockStyle"] as Style };

            // This grid has no column definitions, so the search control and the sort button share
            // one cell and are kept apart only by their left and right alignment.
            searchContainer = new Grid() { Margin = new Thickness(0) };
            // Its own results dropdown is turned off. Its results reach the tree through the
            // FilteredData binding instead.
            listSearchControl = new SearchControl<T>() { BusyIndicatorPosition = IndicatorPosition.Right, FocusOnLoad = true, HorizontalAlignment = HorizontalAlignment.Left, IsBusyIndicatorFixedWidth = false, PlaceHolderText = "Search...", SearchBoxWidth = 250d, SearchFields = new List<string> { SortByPropertyName }, ShowResultsDropdown = false, VerticalAlignment = VerticalAlignment.Bottom };
            sortContentContainer = new StackPanel() { Orientation = Orientation.Horizontal };
            sortStateIcon = new FaSolidIcon() { Margin = new Thickness(0, 0, 5, 0) };
            sortStateText = new TextBlock() { Text = "Sort" };
            listSortButton = new Button() { Content = sortContentContainer, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0), Padding = new Thickness(5), VerticalAlignment = VerticalAlignment.Bottom };

            // SelectionMode None leaves TreeView's built-in selection unused. Ticks live in each
            // item's UX.IsChecked, which Object_UXPropertyChanged watches. MaxHeight caps the list
            // at 400 pixels.
            treeViewValues = new TreeView() { MaxHeight = 400d, SelectionMode = TreeViewSelectionMode.None };

            commandButtonContainer = new StackPanel() { HorizontalAlignment = HorizontalAlignment.Center, Orientation = Orientation.Horizontal, Spacing = 10d };
            primaryButtonText = new TextBlock() { Text = "Accept" };
            primaryButtonContent = new ContentPresenter() { Content = primaryButtonText };
            primaryButton = new Button() { Content = primaryButtonContent, Style = Application.Current.Resources["DefaultButton"] as Style };
            secondaryButtonText = new TextBlock() { Text = "Cancel" };
            secondaryButtonContent = new ContentPresenter() { Content = secondaryButtonText };
            secondaryButton = new Button() { Content = secondaryButtonContent, Style = Application.Current.Resources["DefaultButton"] as Style };

            commandButtonContainer.Children.Add(primaryButton);
            commandButtonContainer.Children.Add(secondaryButton);

            Grid.SetColumn(buttonFlyoutHeader, 0);
            Grid.SetColumn(searchContainer, 0);
            Grid.SetColumn(treeViewValues, 0);

            Grid.SetRow(buttonFlyoutHeader, 0);
            Grid.SetRow(searchContainer, 1);
            Grid.SetRow(treeViewValues, 2);
            Grid.SetRow(commandButtonContainer, 3);

            sortContentContainer.Children.Add(sortStateIcon);
            sortContentContainer.Children.Add(sortStateText);

            searchContainer.Children.Add(listSearchControl);
            searchContainer.Children.Add(listSortButton);

            buttonFlyoutGrid.Children.Add(buttonFlyoutHeader);
            buttonFlyoutGrid.Children.Add(searchContainer);
            buttonFlyoutGrid.Children.Add(treeViewValues);
            buttonFlyoutGrid.Children.Add(commandButtonContainer);

            buttonFlyout = new Flyout() { Content = buttonFlyoutGrid, Placement = FlyoutPlacementMode.Bottom };

            // The Button opens the flyout through its Flyout property, and PrimaryButton_Click and
            // SecondaryButton_Click close it.
            containerButton = new Button() { BorderBrush = BorderBrush ?? defaultBorderBrush, Content = buttonContent, CornerRadius = new CornerRadius(0), Flyout = buttonFlyout };

            Content = containerButton;

            LoadControl();
        }

        /// <summary>
        /// Wires bindings, commands and handlers after BuildControl. The command helpers skip null
        /// properties, so at construction mostly SetBindings and the Click handlers take effect.
        /// Commands assigned later are bound through their change callbacks.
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

        private void BindableBaseMultiSelectionHierarchyDropdownControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void BindableBaseMultiSelectionHierarchyDropdownControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Every binding uses this control as Source with a property-name path, so those path
        /// strings must match the CLR property names. FilteredData is the only two-way binding.
        /// </summary>
        private void SetBindings()
        {
            if (disposed)
                return;

            buttonLabel.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath("Label"), Mode = BindingMode.OneWay, Source = this });
            buttonFlyoutHeader.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath("Label"), Mode = BindingMode.OneWay, Source = this });
            searchContainer.SetBinding(UIElement.VisibilityProperty, new Binding { Path = new PropertyPath("EnableSearch"), Mode = BindingMode.OneWay, Converter = Tools.GetConverter<BoolToVisibilityConverter>(), Source = this });
            listSearchControl.SetBinding(SearchControl<T>.DataProperty, new Binding { Path = new PropertyPath("Values"), Mode = BindingMode.OneWay, Source = this });
            listSearchControl.SetBinding(SearchControl<T>.FilteredDataProperty, new Binding { Path = new PropertyPath("FilteredData"), Mode = BindingMode.TwoWay, Source = this });
            sortStateIcon.SetBinding(FaSolidIcon.IconProperty, new Binding { Path = new PropertyPath("SortState"), Mode = BindingMode.OneWay, Source = this, Converter = Tools.GetConverter<SortIconConverter>(), ConverterParameter = "name" });
            listSortButton.SetBinding(Button.CommandProperty, new Binding { Path = new PropertyPath("SortCommand"), Mode = BindingMode.OneWay, Source = this });

            // Set directly rather than bound, so a later change to the resource is not picked up.
            treeViewValues.ItemTemplate = Application.Current.Resources[_templatename] as DataTemplate;
            treeViewValues.SetBinding(TreeView.ItemsSourceProperty, new Binding { Path = new PropertyPath("VisibleData"), Mode = BindingMode.OneWay, Source = this });
        }

        /// <summary>
        /// Replaces each binding with a pathless binding to a constant value, which removes the
        /// earlier binding that held this control as its Source. DisposeAsync calls this before
        /// setting disposed, because the guard would otherwise skip it.
        /// </summary>
        private void UnsetBindings()
        {
            if (disposed)
                return;

            buttonLabel.SetBinding(TextBlock.TextProperty, new Binding { Source = string.Empty });
            buttonLabelCount.SetBinding(TextBlock.TextProperty, new Binding { Source = string.Empty });
            buttonFlyoutHeader.SetBinding(TextBlock.TextProperty, new Binding { Source = string.Empty });
            searchContainer.SetBinding(UIElement.VisibilityProperty, new Binding { Source = Visibility.Collapsed });
            listSearchControl.SetBinding(SearchControl<T>.DataProperty, new Binding { Source = new List<object>() });
            listSearchControl.SetBinding(SearchControl<T>.FilteredDataProperty, new Binding { Source = new List<object>() });
            sortStateIcon.SetBinding(FaSolidIcon.IconProperty, new Binding { Source = FontAwesomeIconSolid.CaretDown });
            listSortButton.SetBinding(Button.CommandProperty, new Binding { Source = new object() });

            treeViewValues.SetBinding(TreeView.ItemTemplateProperty, new Binding { Source = new DataTemplate() });
            treeViewValues.SetBinding(TreeView.ItemsSourceProperty, new Binding { Source = new List<object>() });
        }

        private void SetFilteredData(IEnumerable<T> data)
        {
            FilteredData = data;
        }

        /// <summary>
        /// Detaches UX handlers from the current VisibleData items, builds a new collection with
        /// null items dropped, then registers handlers on the new items. For example, FilteredData
        /// [a, null, b] gives VisibleData [a, b]. Assigning VisibleData also resets the sort state
        /// through its callback.
        /// </summary>
        private void SetVisibleData(IEnumerable<T> data)
        {
            if (data == null)
                return;

            DeregisterVisibleDataEvents();
            VisibleData = data != null ? data.Where(d => d != null).ToObservableCollection() : null;
            UpdateSelectedIdsFromVisibleData();
            RegisterVisibleDataEvents();
        }

        private void ResetSortDirection()
        {
            SortDirection = SortDirection.Descending;
            SortState = SortIconState.SortDown;
        }

        public void UpdateSelectedIdsFromVisibleData()
        {
        }

        public void UpdateSelectedIdsFromValues()
        {
        }

        /// <summary>
        /// Copies IsChecked from each VisibleData item onto the first Values item that
        /// object.Equals reports as equal to it, and writes only when the two differ. For types
        /// that do not override Equals, equal means the same instance. The search is linear for
        /// each visible item, so 100 visible items against 1000 values can take up to 100,000
        /// comparisons.
        /// </summary>
        public void UpdateValueSelectionFromVisibleData()
        {
            if (Values is null || VisibleData is null)
                return;

            foreach (T vdValue in VisibleData)
            {
                T value = Values.FirstOrDefault(c => object.Equals(c, vdValue));

                if (value is not null && value.UX.IsChecked != vdValue.UX.IsChecked)
                {
                    value.UX.IsChecked = vdValue.UX.IsChecked;
                }
            }
        }

        /// <summary>
        /// The reverse copy, from Values onto matching VisibleData items. Besides the IsChecked
        /// write, it raises PropertyChanged for "UX" on the item itself.
        /// </summary>
        public void UpdateVisibleDataSelectionFromValues()
        {
            if (Values is null || VisibleData is null)
                return;

            foreach (T value in Values)
            {
                T vdValue = VisibleData.FirstOrDefault(c => object.Equals(c, value));

                if (vdValue is not null && value.UX.IsChecked != vdValue.UX.IsChecked)
                {
                    vdValue.UX.IsChecked = value.UX.IsChecked;
                    vdValue.RaisePropertyChanged("UX");
                }
            }
        }

        public void SetPrimaryButtonText(string text)
        {
            if (text is null)
                return;

            primaryButtonText.Text = text;
        }

        public void SetPrimaryButtonContent(FrameworkElement content)
        {
            if (content is null)
                return;

            primaryButtonContent.Content = content;
        }

        /// <summary>
        /// Binds rather than assigns, so a later PrimaryButtonCommand value reaches the button
        /// without another call.
        /// </summary>
        public void SetPrimaryButtonCommand()
        {
            if (PrimaryButtonCommand is null)
                return;

            primaryButton.SetBinding(Button.CommandProperty, new Binding { Path = new PropertyPath("PrimaryButtonCommand"), Mode = BindingMode.OneWay, Source = this });
        }

        public void SetPrimaryButtonCommandParameter()
        {
            if (PrimaryButtonCommandParameter is null)
                return;

            primaryButton.SetBinding(Button.CommandParameterProperty, new Binding { Path = new PropertyPath("PrimaryButtonCommandParameter"), Mode = BindingMode.OneWay, Source = this });
        }

        /// <summary>
        /// Binding Command to a pathless plain object replaces the binding to this control. This is
        /// skipped while the command is null.
        /// </summary>
        public void UnsetPrimaryButtonCommand()
        {
            if (disposed)
                return;

            if (PrimaryButtonCommand is null)
                return;

            primaryButton.SetBinding(Button.CommandProperty, new Binding { Source = new object() });
        }

        public void UnsetPrimaryButtonCommandParameter()
        {
            if (disposed)
                return;

            if (PrimaryButtonCommandParameter is null)
                return;

            primaryButton.SetBinding(Button.CommandParameterProperty, new Binding { Source = new object() });
        }

        /// <summary>
        /// Same pattern as the primary command: binds only when a command is present.
        /// </summary>
        public void SetSecondaryButtonCommand()
        {
            if (SecondaryButtonCommand is null)
                return;

            secondaryButton.SetBinding(Button.CommandProperty, new Binding { Path = new PropertyPath("SecondaryButtonCommand"), Mode = BindingMode.OneWay, Source = this });
        }

        public void SetSecondaryButtonCommandParameter()
        {
            if (SecondaryButtonCommandParameter is null)
                return;

            secondaryButton.SetBinding(Button.CommandParameterProperty, new Binding { Path = new PropertyPath("SecondaryButtonCommandParameter"), Mode = BindingMode.OneWay, Source = this });
        }

        public void UnsetSecondaryButtonCommand()
        {
            if (disposed)
                return;

            if (SecondaryButtonCommand is null)
                return;

            secondaryButton.SetBinding(Button.CommandProperty, new Binding { Source = new object() });
        }

        public void UnsetSecondaryButtonCommandParameter()
        {
            if (disposed)
                return;

            if (SecondaryButtonCommandParameter is null)
                return;

            secondaryButton.SetBinding(Button.CommandParameterProperty, new Binding { Source = new object() });
        }

        public void SetSecondaryButtonText(string text)
        {
            if (text is null)
                return;

            secondaryButtonText.Text = text;
        }

        public void SetSecondaryButtonContent(FrameworkElement content)
        {
            if (content is null)
                return;

            secondaryButton.Content = content;
        }

        /// <summary>
        /// Binds only when SortCommand is non-null. SetBindings has already made the same binding
        /// at build time.
        /// </summary>
        public void SetSortButtonCommand()
        {
            if (SortCommand is null)
                return;

            listSortButton.SetBinding(Button.CommandProperty, new Binding { Path = new PropertyPath("SortCommand"), Mode = BindingMode.OneWay, Source = this });
        }

        public void UnsetSortButtonCommand()
        {
            if (disposed)
                return;

            if (SortCommand is null)
                return;

            listSortButton.SetBinding(Button.CommandProperty, new Binding { Source = new object() });
        }

        /// <summary>
        /// Edits the existing column rather than adding a new one. For example, a
        /// DropdownContentWidth of 320 resizes the single column from 250 to 320 pixels, while the
        /// search box inside keeps its fixed 250-pixel SearchBoxWidth.
        /// </summary>
        public void SetDropdownContentWidth(double value)
        {
            ColumnDefinition columnDefinition = buttonFlyoutGrid.ColumnDefinitions.FirstOrDefault();

            if (columnDefinition is null)
                return;

            columnDefinition.Width = new GridLength(value, GridUnitType.Pixel);
        }

        public void SetBorderBrush()
        {
            if (containerButton is null)
                return;

            containerButton.BorderBrush = BorderBrush;
        }

        /// <summary>
        /// Copies all three width limits whichever one changed, so the inner button matches this
        /// control. The default Width of NaN lets the button size itself to its content.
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
        /// Only ObservableCollection values are watched; a plain list or array gets neither the
        /// CollectionChanged handler nor the per-item UX handlers here. The -= before += keeps at
        /// most one subscription when this runs twice, as it does from both the Values setter and
        /// ValuesChanged.
        /// </summary>
        private void RegisterValueEvents()
        {
            if (Values is null)
                return;

            if (Values is not ObservableCollection<T> collection)
                return;

            collection.CollectionChanged -= Values_CollectionChanged;
            collection.CollectionChanged += Values_CollectionChanged;

            foreach (T value in collection)
            {
                RegisterUXEvents(value);
            }
        }

        /// <summary>
        /// Reads the current Values, so it has to run before the property changes. ValuesChanged
        /// covers the case where the value was set without going through the wrapper.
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
        /// An item that is in both Values and VisibleData ends up with a single subscription,
        /// because RegisterUXEvents removes before adding.
        /// </summary>
        public void RegisterVisibleDataEvents()
        {
            if (VisibleData is null)
                return;

            foreach (T data in VisibleData)
            {
                RegisterUXEvents(data);
            }
        }

        public void DeregisterVisibleDataEvents()
        {
            if (disposed)
                return;

            if (VisibleData is null)
                return;

            foreach (T data in VisibleData)
            {
                DeregisterUXEvents(data);
            }
        }

        /// <summary>
        /// Accepts object, and anything that is not a BindableBase is ignored. The handler is
        /// attached to the item's UX object, so the sender in Object_UXPropertyChanged is that UX
        /// object, not the item.
        /// </summary>
        public void RegisterUXEvents(object o)
        {
            if (o is BindableBase b)
            {
                b.UX.PropertyChanged -= Object_UXPropertyChanged;
                b.UX.PropertyChanged += Object_UXPropertyChanged;
            }
        }

        public void DeregisterUXEvents(object o)
        {
            if (o is BindableBase b)
            {
                b.UX.PropertyChanged -= Object_UXPropertyChanged;
            }
        }

        /// <summary>
        /// Reacts only to IsChecked. When the UX sender is a
        /// BindableBaseMultiSelectionControlObject, SelectionChanged is raised. For any other
        /// sender, state is copied from Values onto the matching VisibleData items instead. The
        /// flag is cleared for the duration, so IsChecked writes made by that copy return at the
        /// first check instead of recursing.
        /// </summary>
        private void Object_UXPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!triggerUXPropertyChanges)
                return; //to prevent re-entry cause

            switch (e.PropertyName)
            {
                case "IsChecked":
                    triggerUXPropertyChanges = false; //to prevent re-entry cause
                    if (sender is BindableBaseMultiSelectionControlObject bmsc)
                    {
                        UpdateSelectedIdsFromVisibleData();
                        OnSelectionChanged();
                    }
                    else
                    {
                        UpdateSelectedIdsFromValues();
                        UpdateVisibleDataSelectionFromValues();
                    }
                    triggerUXPropertyChanges = true; //to prevent re-entry cause
                    break;
            }
        }

        /// <summary>
        /// Any add, remove, move, replace or reset in Values rebuilds VisibleData from the whole
        /// Values collection, without going through FilteredData or the search control.
        /// </summary>
        private void Values_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            SetVisibleData(Values);
        }

        /// <summary>
        /// Sorts by the property named "ValueObject", read through Tools.GetPropertyValue.
        /// Assigning VisibleData triggers ResetSortDirection first, and the two lines after each
        /// assignment then overwrite that reset, so the statement order matters. For example, with
        /// ValueObject values b, a, c: the first press (Descending) shows c, b, a and sets
        /// Ascending with SortUp; the second press shows a, b, c and returns to Descending with
        /// SortDown.
        /// </summary>
        public async Task ToggleDataSortAsync()
        {
            if (VisibleData is null)
                return;

            switch (SortDirection)
            {
                case SortDirection.Ascending:
                    VisibleData = VisibleData.OrderBy(s => Tools.GetPropertyValue(s, "ValueObject")).ToObservableCollection();
                    SortDirection = SortDirection.Descending;
                    SortState = SortIconState.SortDown;
                    break;
                case SortDirection.Descending:
                    VisibleData = VisibleData.OrderByDescending(s => Tools.GetPropertyValue(s, "ValueObject")).ToObservableCollection();
                    SortDirection = SortDirection.Ascending;
                    SortState = SortIconState.SortUp;
                    break;
            }
            // The await completes at once, so the returned Task finishes as soon as the sort is
            // done.
            await Task.FromResult(true);
        }

        private void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Raises PrimaryButtonClicked before hiding the flyout, so handlers run while it is still
        /// open.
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

        /// <summary>
        /// Tears down in a fixed order. Bindings, commands and handlers go first, while every field
        /// is still set and disposed is false, so the guarded helpers actually run. Each element's
        /// content and children are then cleared and the field set to null. Finally disposed is set
        /// just before base disposal, so a second call returns at once.
        /// </summary>
        public override async ValueTask DisposeAsync()
        {
            if (disposed)
                return;

            UnsetBindings();
            UnsetPrimaryButtonCommand();
            UnsetPrimaryButtonCommandParameter();
            UnsetSecondaryButtonCommand();
            UnsetSecondaryButtonCommandParameter();
            UnsetSortButtonCommand();
            DeregisterValueEvents();
            DeregisterVisibleDataEvents();
            primaryButton.Click -= PrimaryButton_Click;
            secondaryButton.Click -= SecondaryButton_Click;

            buttonLabel.Text = string.Empty;
            buttonLabel = null;

            buttonLabelCount.Text = string.Empty;
            buttonLabelCount = null;

            buttonFlyoutHeader.Text = string.Empty;
            buttonFlyoutHeader = null;

            // The search control's own disposal is awaited before the reference is dropped,
            // because it still holds the Values and FilteredData bindings made in SetBindings.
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

            treeViewValues.ItemsSource = null;
            treeViewValues = null;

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

            // FilteredData set to null is ignored by its callback. Values is cleared through its
            // CLR setter, which detaches the collection handlers once more, and ValuesChanged then
            // finds no new enumerable and rebuilds nothing.
            FilteredData = null;
            Values = null;

            VisibleData?.Clear();
            VisibleData = null;

            // Clearing Content removes the container button from this control, the last link to
            // the element tree built in BuildControl.
            Content = null;

            disposed = true;

            await base.DisposeAsync();
        }
    }
}
