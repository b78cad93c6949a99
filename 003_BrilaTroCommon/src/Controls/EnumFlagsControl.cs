/*
 * A WinUI drop-down for picking several values of a flags enum T: a button shows a label and the
 * current selection text, and its flyout lists one checkable row per enum value. Options holds
 * those rows. InitOptions builds them from the enum minus ExcludeOptions, and assigning Options
 * runs Init, which ticks rows from Value and recomputes Selection. Data moves both ways: setting
 * Value ticks rows through ValueChanged, while closing the flyout reads the ticks back into
 * Selection, SelectedItems and Value. Appearance properties such as Background, BorderBrush,
 * heights, fonts and padding are forwarded by change callbacks to the inner button or the two text
 * blocks.
 */
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using BrilaTro.Helpers;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Windows.ApplicationModel;

namespace BrilaTro.Common.Controls
{
    /// <summary>
    /// Derives from ContentControl and fills Content with a Button built in code, so no control
    /// template is involved. Each row is a KeyValueCheckPair&lt;T, string&gt; whose key is an enum
    /// value and whose string Value is the text matched against ExcludeOptions.
    /// </summary>
    public class EnumFlagsControl<T> : ContentControl, IDisposable, System.ComponentModel.INotifyPropertyChanged where T : Enum
    {
        /// <summary>
        /// Resource dictionary in the app package that supplies the ListView item template named
        /// EnumFlagsItemTemplate.
        /// </summary>
        private static readonly Uri resdicturi = new Uri("ms-appx:///BrilaTro.UI.WinUI.Common/Styles/RDEnumFlags.xaml", UriKind.RelativeOrAbsolute);
        public EnumFlagsControl()
        {
            // The theme is read once here. The default border colour chosen below depends on it
            // and is not recomputed if the theme changes later.
            RequestedTheme = Tools.ActualTheme;
            // The 'as' cast gives null if the resource is missing or is not a SolidColorBrush.
            // This Background is copied to the inner button further down.
            Background = Application.Current.Resources["ComboBoxBackground"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
            BorderThickness = new Thickness(0);
            label = new TextBlock()
            {

                Text = "Options:",

            };
            selection = new TextBlock()
            {

                Text = "<None>",
                Margin = new Thickness(5, 0, 0, 0)
            };
            body = new StackPanel()
            {

                Orientation = Orientation.Horizontal,

            };
            body.Children.Add(label);
            body.Children.Add(selection);
            // In the designer, construction stops here. The list, flyout and button are never
            // created, so those readonly fields stay null, Content is not set and InitOptions does
            // not run. The SetButton helpers return early when button is null, which covers this
            // case.
            if (DesignMode.DesignModeEnabled)
            {
                return;
            }

            listview = new ListView()
            {

                Name = "lstOptions",

            };
            // The rows are drawn with the template from the dictionary above, so their check boxes
            // and text come from that XAML.
            listview.ItemTemplate = Tools.GetResourceDictionaryValue<DataTemplate>(resdicturi, "EnumFlagsItemTemplate");

            flyout = new Flyout()
            {

                Content = listview,

            };
            flyout.Placement = FlyoutPlacementMode.BottomEdgeAlignedLeft;
            // Always true at this point, because the designer case has already returned above.
            if (!DesignMode.DesignModeEnabled)
            {
                // Closing the flyout is the only place where the user's ticks are copied out:
                // Selection gets the checked text, SelectedItems gets the checked keys, and Value
                // gets the flag value that GetCheckedFlag derives from them.
                flyout.Closed += (s, e) =>
                {
                    if (Options != null)
                    {
                        Selection = DorsaFen.Utilities.GetCheckedInfo(Options, None);
                        // When this assignment changes the property, SelectedItemsChanged runs. It
                        // rewrites Selection as the keys joined with ", " and re-applies the
                        // ticks, so the text shown after closing comes from that join, or None if
                        // the join is empty.
                        SelectedItems = DorsaFen.Utilities.ToObservableCollection(DorsaFen.Utilities.GetCheckedKeys(Options));
                        // The ticks in Options already match what the user chose, so this flag
                        // tells ValueChanged not to push Value back onto them. The flag is cleared
                        // right after, since ValueChanged does not run when Value is unchanged.
                        IgnoreInternalSet = true;
                        Value = DorsaFen.Utilities.GetCheckedFlag(Options);
                        IgnoreInternalSet = false;
                    }

                };

            }
            Microsoft.UI.Xaml.Media.SolidColorBrush defaultBorderBrush;

            // Default border colour per theme: Light uses SystemAccentColor, Dark uses
            // SystemBaseHighColor, and ElementTheme.Default falls to ThemeAccentColor. It is
            // applied below only if BorderBrush is still null.
            switch (RequestedTheme)
            {
                case ElementTheme.Light:
                    defaultBorderBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(Tools.GetResource<Windows.UI.Color>("SystemAccentColor"));
                    break;
                case ElementTheme.Dark:
                    defaultBorderBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(Tools.GetResource<Windows.UI.Color>("SystemBaseHighColor"));
                    break;
                default:
                    defaultBorderBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(Tools.GetResource<Windows.UI.Color>("ThemeAccentColor"));
                    break;
            }

            // At this point BorderThickness is still 0 and Background is the resource brush read
            // above. Both are copied once here and then kept in step by the callbacks registered
            // below.
            button = new Button()
            {
                Background = Background,
                BorderThickness = BorderThickness,
                Content = body,
                Flyout = flyout

            };
            Content = button;
            // Builds Options from the enum and binds the list to it. OptionsChanged then runs
            // Init, which ticks rows from the current Value, default(T) when Value was never set.
            InitOptions();
            // The callbacks are registered after button exists and before the assignments below.
            // This lets the default border brush and the thickness of 1 reach the inner button
            // through them.
            RegisterPropertyChangedCallback(BorderBrushProperty, BorderBrushPropertyChanged);
            RegisterPropertyChangedCallback(BackgroundProperty, BackgroundPropertyChanged);
            RegisterPropertyChangedCallback(BorderThicknessProperty, BorderThicknessPropertyChanged);
            if (BorderBrush == null)
            {

                BorderBrush = defaultBorderBrush;

            }

            // This changes the thickness from the 0 set at the top, so
            // BorderThicknessPropertyChanged fires and the inner button gets a thickness of 1 on
            // every side.
            BorderThickness = new Thickness(1);

            // The default ExcludeOptions comes from the property metadata, and
            // ExcludeOptionsChanged never runs for a default value, so the subscription is made
            // here. Removing the handler first keeps it from being attached twice.
            if (ExcludeOptions is System.Collections.ObjectModel.ObservableCollection<string> collection)
            {
                collection.CollectionChanged -= ExcludeOptions_CollectionChanged;
                collection.CollectionChanged += ExcludeOptions_CollectionChanged;

            }

        }

        // InitOptions
        public virtual void InitOptions()
        {
            // Rebuilds the full row list on every call. Because the method is virtual, a derived
            // control can change how the list is built.
            var opts = DorsaFen.Utilities.GetEnumKeyValues<T>();
            if (ExcludeOptions != null)
            {
                // Drops rows whose string Value appears in ExcludeOptions. For example, with
                // members A, B and C and ExcludeOptions {"B"}, only the A and C rows remain,
                // provided "B" is the text of B's row.
                opts = opts.Where(o => !ExcludeOptions.Contains(o.Value)).ToList();
            }
            // Assigning a new list runs OptionsChanged and so Init, which re-ticks the rows from
            // Value and recomputes Selection.
            Options = opts;
            // The binding targets the Options property, not a single list instance, so a later
            // replacement of Options reaches the ListView. It is set again on every call.
            listview.SetBinding(ItemsControl.ItemsSourceProperty, new Binding()
            {

                Path = new PropertyPath("Options"),
                Mode = BindingMode.OneWay,
                Source = this

            });

        }

        // Init
        public void Init(List<KeyValueCheckPair<T, string>> options)
        {
            // OptionsChanged never passes null, so only a direct call can reach this; null is
            // ignored and nothing changes.
            if (options == null)
            {
                return;
            }
            // Ticks are cleared first, so no tick left from an earlier use of the list survives
            // beside the ones set from Value.
            DorsaFen.Utilities.ClearChecked(options);
            DorsaFen.Utilities.SetCheckedFlag(options, Value);
            Selection = DorsaFen.Utilities.GetCheckedInfo(options, None);
            // Excluded rows are removed a second time here, matched with ordinal comparison. This
            // also filters a list assigned from outside through Options, and it edits that list in
            // place.
            if (ExcludeOptions != null)
            {
                foreach (var excludeOption in ExcludeOptions)
                {
                    var optToRemove = Options.FirstOrDefault(o => string.Equals(o.Value, excludeOption, StringComparison.Ordinal));
                    if (optToRemove != null)
                    {
                        Options.Remove(optToRemove);
                    }
                }
            }
        }



        /// <summary>
        /// label shows the Label text and selection shows the Selection text. Both sit side by side
        /// in body, which is the button's content.
        /// </summary>
        internal readonly TextBlock label;
        internal readonly TextBlock selection;
        private readonly StackPanel body;
        /// <summary>
        /// flyout, button and listview stay null in design mode, because the constructor returns
        /// before creating them.
        /// </summary>
        private readonly Flyout flyout;
        private readonly Microsoft.UI.Xaml.Controls.Button button;
        internal readonly ListView listview;

        /// <summary>
        /// True only around the flyout-closed assignment of Value. While it is true, ValueChanged
        /// skips rewriting the ticks, and then it resets the flag to false.
        /// </summary>
        internal bool IgnoreInternalSet { get; set; }



        /// <summary>
        /// 
        /// Gets/Sets the "None" text when no flags are selected.
        /// 
        /// </summary>	
        public string None
        {
            get => (string)GetValue(NoneProperty);
            set => SetValue(NoneProperty, value);
        }


        /// <summary>
        /// 
        /// Handles changes to the NoneProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventArgs</param>
        public static void NoneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Recomputes the shown text with the new None string so the change shows at once. A
            // null new value is ignored.
            if (d is EnumFlagsControl<T> control)
            {
                if (e.NewValue is string Value)
                {
                    control.Selection = DorsaFen.Utilities.GetCheckedInfo(control.Options, Value);
                }
            }
        }


        /// <summary>
        /// The default '&lt;None&gt;' matches the initial text that the constructor gives the
        /// selection block.
        /// </summary>
        public static readonly DependencyProperty NoneProperty = DependencyProperty.Register(nameof(None), typeof(string), typeof(EnumFlagsControl<T>), new PropertyMetadata("<None>", NoneChanged));

        /// <summary>
        /// 
        /// Gets/Sets the enum value.
        /// 
        /// </summary>	
        public T Value
        {
            // ValueProperty's default is null, which is not a T, so an unset Value reads as
            // default(T), the enum's zero value.
            get => GetValue(ValueProperty) is T value ? value : default;
            set => SetValue(ValueProperty, value);
        }


        /// <summary>
        /// 
        /// Handles changes to the ValueProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventArgs</param>
        public static void ValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumFlagsControl<T> control)
            {
                // A null new value does nothing here, not even resetting IgnoreInternalSet.
                if (e.NewValue is T Value)
                {
                    // Skipping here leaves the ticks exactly as the user set them in the list.
                    if (control.Options != null && !control.IgnoreInternalSet)
                    {
                        DorsaFen.Utilities.SetCheckedFlag(control.Options, Value);
                        control.Selection = DorsaFen.Utilities.GetCheckedInfo(control.Options, control.None);
                    }

                    control.IgnoreInternalSet = false;
                }
            }
        }


        /// <summary>
        /// Because the default is null, setting Value to default(T) for the first time still counts
        /// as a change, so ValueChanged runs and ticks the rows for zero.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(T), typeof(EnumFlagsControl<T>), new PropertyMetadata(null, ValueChanged));

        /// <summary>
        /// 
        /// Get/Sets the enum options available.
        /// 
        /// </summary>	
        public List<KeyValueCheckPair<T, string>> Options
        {
            get => (List<DorsaFen.KeyValueCheckPair<T, string>>)GetValue(OptionsProperty);
            set => SetValue(OptionsProperty, value);
        }
        /// <summary>
        /// 
        /// Handles changes to the OptionsProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventArgs</param>
        public static void OptionsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumFlagsControl<T> control)
            {
                // Only a non-null list reaches Init. Setting Options to null leaves Selection
                // unchanged, and the bound ListView gets a null source.
                if (e.NewValue is List<KeyValueCheckPair<T, string>> Value)
                {
                    control.Init(Value);
                }
            }
        }


        public static readonly DependencyProperty OptionsProperty = DependencyProperty.Register(nameof(Options), typeof(List<DorsaFen.KeyValueCheckPair<T, string>>), typeof(EnumFlagsControl<T>), new PropertyMetadata(null, OptionsChanged));

        /// <summary>
        /// 
        /// Get/Sets the enum options to exclude.
        /// 
        /// </summary>	
        public IList<string> ExcludeOptions
        {
            get => (IList<string>)GetValue(ExcludeOptionsProperty);
            set => SetValue(ExcludeOptionsProperty, value);
        }
        /// <summary>
        /// 
        /// Handles changes to the ExcludeOptionsProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventArgs</param>
        public static void ExcludeOptionsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumFlagsControl<T> control)
            {
                // Moves the collection-changed handler from the old collection to the new one, so
                // only edits to the current list rebuild Options.
                if (e.OldValue is ObservableCollection<string> oldCollection)
                {
                    oldCollection.CollectionChanged -= control.ExcludeOptions_CollectionChanged;
                }
                if (e.NewValue is ObservableCollection<string> newCollection)
                {
                    newCollection.CollectionChanged -= control.ExcludeOptions_CollectionChanged;
                    newCollection.CollectionChanged += control.ExcludeOptions_CollectionChanged;
                }
                // Any non-null list, observable or not, triggers a rebuild. A null list leaves
                // Options as it is.
                if (e.NewValue is IList<string> Value)
                {
                    control.InitOptions();
                }
            }
        }


        /// <summary>
        /// This default instance is never passed to ExcludeOptionsChanged; the constructor hooks it
        /// instead.
        /// </summary>
        public static readonly DependencyProperty ExcludeOptionsProperty = DependencyProperty.Register(nameof(ExcludeOptions), typeof(IList<string>), typeof(EnumFlagsControl<T>), new PropertyMetadata(new ObservableCollection<string>(), ExcludeOptionsChanged));
        /// <summary>
        /// Any add, remove, replace or reset in the collection rebuilds Options from scratch, and
        /// that also re-ticks the rows from Value through Init.
        /// </summary>
        private void ExcludeOptions_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            InitOptions();
        }

        /// <summary>
        /// 
        /// Gets/Sets the label text.
        /// 
        /// </summary>	
        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }


        /// <summary>
        /// 
        /// Handles changes to the LabelProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventArgs</param>
        public static void LabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumFlagsControl<T> control)
            {
                if (e.NewValue is string Value)
                {
                    // Writes straight into the label block. A null Label leaves the previous text,
                    // which starts as 'Options:'.
                    control.label.Text = Value;
                }
            }
        }


        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(EnumFlagsControl<T>), new PropertyMetadata(null, LabelChanged));

        /// <summary>
        /// 
        /// Gets/Sets the drop down text.
        /// 
        /// </summary>	
        public string Selection
        {
            get => (string)GetValue(SelectionProperty);
            set => SetValue(SelectionProperty, value);
        }


        /// <summary>
        /// 
        /// Handles changes to the SelectionProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventArgs</param>
        public static void SelectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumFlagsControl<T> control)
            {
                // A null new value leaves the text block with its old text.
                if (e.NewValue is string Value)
                {
                    control.selection.Text = Value;
                }
                // Raised even when the new value is null. Selection is the only property for which
                // this control raises PropertyChanged itself; the others rely on
                // dependency-property change notification.
                control.PropertyChanged?.Invoke(control, new System.ComponentModel.PropertyChangedEventArgs(nameof(Selection)));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        public static readonly DependencyProperty SelectionProperty = DependencyProperty.Register(nameof(Selection), typeof(string), typeof(EnumFlagsControl<T>), new PropertyMetadata(null, SelectionChanged));

        public int ControlHeight
        {
            // The default metadata is null, so this reads 0 until it is set.
            get => GetValue(ControlHeightProperty) is int value ? value : default;
            set => SetValue(ControlHeightProperty, value);
        }

        /// <summary>
        /// 
        /// Handles changes to the ControlHeightProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventArgs</param>
        public static void HeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumFlagsControl<T> control)
            {
                // Sets both the panel and the button, so the text row and the button share one
                // height. ButtonHeight sets only the button and can override this.
                if (e.NewValue is int Value)
                {
                    control.body.Height = Value;
                    control.button.Height = Value;
                }
            }
        }


        public static readonly DependencyProperty ControlHeightProperty = DependencyProperty.Register(nameof(ControlHeight), typeof(int), typeof(EnumFlagsControl<T>), new PropertyMetadata(null, HeightChanged));

        /// <summary>
        /// 
        /// Gets/Sets the label and drop down font size.
        /// 
        /// </summary>	
        public int FontSize
        {
            // Declared as int with the same name as the inherited FontSize, so it hides that
            // property. When set through this type, only the two text blocks get the size.
            get => GetValue(FontSizeProperty) is int value ? value : default;
            set => SetValue(FontSizeProperty, value);
        }


        /// <summary>
        /// 
        /// Handles changes to the FontSizeProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventsArgs</param>
        public static void FontSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumFlagsControl<T> control)
            {
                if (e.NewValue is int Value)
                {
                    control.label.FontSize = Value;
                    control.selection.FontSize = Value;
                }
            }
        }


        public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register(nameof(FontSize), typeof(int), typeof(EnumFlagsControl<T>), new PropertyMetadata(null, FontSizeChanged));

        public Thickness LabelMargin
        {
            get => GetValue(LabelMarginProperty) is Thickness value ? value : default;
            set => SetValue(LabelMarginProperty, value);
        }

        /// <summary>
        /// 
        /// Handles changes to the LabelMarginProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventsArgs</param>
        public static void LabelMarginChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumFlagsControl<T> control)
            {
                if (e.NewValue is Thickness Value)
                {
                    // Applies to both text blocks and replaces the 5-unit left margin the
                    // constructor gives the selection block. For example, a margin of 2 on every
                    // side leaves the two texts 4 apart (2 + 2) instead of 5.
                    control.label.Margin = Value;
                    control.selection.Margin = Value;
                }
            }
        }


        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register(nameof(LabelMargin), typeof(Thickness), typeof(EnumFlagsControl<T>), new PropertyMetadata(null, LabelMarginChanged));


        public Thickness LabelPadding
        {
            get => GetValue(LabelPaddingProperty) is Thickness value ? value : default;
            set => SetValue(LabelPaddingProperty, value);
        }
        /// <summary>
        /// 
        /// Handles changes to the LabelPaddingProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventsArgs</param>
        public static void LabelPaddingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumFlagsControl<T> control)
            {
                if (e.NewValue is Thickness Value)
                {
                    // Padding goes on both text blocks, not on the button.
                    control.label.Padding = Value;
                    control.selection.Padding = Value;
                }
            }
        }


        public static readonly DependencyProperty LabelPaddingProperty = DependencyProperty.Register(nameof(LabelPadding), typeof(Thickness), typeof(EnumFlagsControl<T>), new PropertyMetadata(null, LabelPaddingChanged));

        /// <summary>
        /// Hides the inherited Padding. When set through this type, the value goes only to the
        /// inner button.
        /// </summary>
        public Thickness Padding
        {
            get => GetValue(PaddingProperty) is Thickness value ? value : default;
            set => SetValue(PaddingProperty, value);
        }
        /// <summary>
        /// 
        /// Handles changes to the PaddingProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventsArgs</param>
        public static void PaddingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumFlagsControl<T> control)
            {
                if (e.NewValue is Thickness Value)
                {
                    control.button.Padding = Value;
                }
            }
        }


        public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register(nameof(Padding), typeof(Thickness), typeof(EnumFlagsControl<T>), new PropertyMetadata(null, PaddingChanged));


        public ObservableCollection<T> SelectedItems
        {
            get => (ObservableCollection<T>)GetValue(SelectedItemsProperty);
            set => SetValue(SelectedItemsProperty, value);
        }

        /// <summary>
        /// 
        /// Handles changes to the SelectedItemsProperty dependency property.
        /// 
        /// </summary>
        /// <param name="d">EnumFlagsControl</param>
        /// <param name="e">EventArgs</param>
        public static void SelectedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumFlagsControl<T> control)
            {
                // A non-null collection sets Selection to its items joined with ", " and ticks the
                // matching rows. For example, {Read, Write} shows "Read, Write".
                if (e.NewValue is ObservableCollection<T> Value)
                {
                    control.Selection = string.Join(", ", Value.ToArray());
                    DorsaFen.Utilities.SetChecked(control.Options, DorsaFen.Utilities.ToList(Value));
                }
                else
                {
                    // A null collection clears every tick and shows None.
                    DorsaFen.Utilities.ClearChecked(control.Options);
                    control.Selection = control.None;

                }

                // An empty collection joins to an empty string, so this falls back to the None
                // text.
                if (string.IsNullOrEmpty(control.Selection))
                {
                    control.Selection = control.None;
                }
            }
        }


        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(nameof(SelectedItems), typeof(ObservableCollection<T>), typeof(EnumFlagsControl<T>), new PropertyMetadata(null, SelectedItemsChanged));

        public double ButtonHeight
        {
            get => (double)GetValue(ButtonHeightProperty);
            set => SetValue(ButtonHeightProperty, value);
        }

        public double ButtonWidth
        {
            get => (double)GetValue(ButtonWidthProperty);
            set => SetValue(ButtonWidthProperty, value);
        }

        /// <summary>
        /// NaN, the XAML value for automatic size, is the default for both ButtonHeight and
        /// ButtonWidth. The button therefore sizes to its content until one of them is set.
        /// </summary>
        public static readonly DependencyProperty ButtonHeightProperty =
          DependencyProperty.Register(
            nameof(ButtonHeight),
            typeof(double),
            typeof(EnumFlagsControl<T>),
            new PropertyMetadata(double.NaN, OnButtonHeightPropertyChanged)
            );
        public static readonly DependencyProperty ButtonWidthProperty =
          DependencyProperty.Register(
            nameof(ButtonWidth),
            typeof(double),
            typeof(EnumFlagsControl<T>),
            new PropertyMetadata(double.NaN, OnButtonWidthPropertyChanged)
            );
        private static void OnButtonHeightPropertyChanged(
              DependencyObject d,
              DependencyPropertyChangedEventArgs e
        )
        {
            if (d is EnumFlagsControl<T> control)
            {
                if (e.NewValue is double Value)
                {
                    // Only a double reaches the button. SetButtonHeight ignores the value in
                    // design mode, where there is no button.
                    control.SetButtonHeight(Value);
                }
            }
        }
        private static void OnButtonWidthPropertyChanged(
              DependencyObject d,
              DependencyPropertyChangedEventArgs e
        )
        {
            if (d is EnumFlagsControl<T> control)
            {
                if (e.NewValue is double Value)
                {
                    control.SetButtonWidth(Value);
                }
            }
        }

        /// <summary>
        /// Background, BorderBrush and BorderThickness are inherited Control properties, so the
        /// constructor hooks them with RegisterPropertyChangedCallback. Each handler copies the new
        /// value onto the inner button.
        /// </summary>
        public static void BackgroundPropertyChanged(DependencyObject d, DependencyProperty dp)
        {
            if (d is EnumFlagsControl<T> comboBoxTaggingControl)
            {
                comboBoxTaggingControl.SetButtonBackground(comboBoxTaggingControl.Background);
            }
        }

        public static void BorderBrushPropertyChanged(DependencyObject d, DependencyProperty dp)
        {
            if (d is EnumFlagsControl<T> comboBoxTaggingControl)
            {
                comboBoxTaggingControl.SetButtonBorderBrush(comboBoxTaggingControl.BorderBrush);
            }
        }
        public static void BorderThicknessPropertyChanged(DependencyObject d, DependencyProperty dp)
        {
            if (d is EnumFlagsControl<T> comboBoxTaggingControl)
            {
                comboBoxTaggingControl.SetButtonBorderThickness(comboBoxTaggingControl.BorderThickness);
            }
        }
        /// <summary>
        /// Returns early when button is null (design mode) or brush is null. Setting Background to
        /// null therefore keeps the button's last brush.
        /// </summary>
        private void SetButtonBackground(Microsoft.UI.Xaml.Media.Brush brush)
        {
            if (button == null)
            {
                return;
            }

            if (brush == null)
            {
                return;
            }

            button.Background = brush;
        }
        /// <summary>
        /// The same null rule as for Background: a null BorderBrush leaves the button's current
        /// border brush in place.
        /// </summary>
        private void SetButtonBorderBrush(Microsoft.UI.Xaml.Media.Brush brush)
        {
            if (button == null)
            {
                return;
            }

            if (brush == null)
            {
                return;
            }

            button.BorderBrush = brush;

        }
        /// <summary>
        /// Thickness is a struct, so there is no null case and every change is copied.
        /// </summary>
        private void SetButtonBorderThickness(Microsoft.UI.Xaml.Thickness thickness)
        {
            if (button == null)
            {
                return;
            }

            button.BorderThickness = thickness;

        }
        /// <summary>
        /// Copies the corner radius onto the inner button when it exists.
        /// </summary>
        private void SetButtonCornerRadius(Microsoft.UI.Xaml.CornerRadius cornerRadius)
        {
            if (button == null)
            {
                return;
            }

            button.CornerRadius = cornerRadius;


        }
        private void SetButtonHeight(double height)
        {
            if (button == null)
            {
                return;
            }

            button.Height = height;

        }
        private void SetButtonWidth(double width)
        {
            if (button == null)
            {
                return;
            }

            button.Width = width;

        }
        /// <summary>
        /// Unlike the callback path, this copies BorderBrush even when it is null.
        /// </summary>
        public void SetBorderBrush()
        {
            if (button == null)
            {
                return;
            }

            button.BorderBrush = BorderBrush;

        }

        #region IDisposable Support
        /// <summary>
        /// Makes the cleanup in Dispose run once; later calls do nothing.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// The only cleanup is detaching from the current ExcludeOptions collection. A list that is
        /// not an ObservableCollection has nothing to detach, and disposing == false does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (ExcludeOptions is ObservableCollection<string> excludeOptions)
                    {
                        excludeOptions.CollectionChanged -= ExcludeOptions_CollectionChanged;
                    }
                }


                disposedValue = true;
            }
        }

        /// <summary>
        /// The control never calls this itself, so its owner must. Until it is called, the
        /// collection's handler keeps a reference to the control.
        /// </summary>
        public void Dispose()
        {

            Dispose(true);

        }
        #endregion
    }

}
