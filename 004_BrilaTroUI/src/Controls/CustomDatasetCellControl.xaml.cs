/*
 * Presents and edits one CustomDataSetValue as a grid cell. It picks an editor control from
 * ValueType and swaps in a JSON code editor while ShowCodeEditor is on. Assigning Value saves its
 * current string as a baseline and subscribes to its PropertyChanged. Later writes then mark the
 * value Edited and raise ValueChanged, while a write made in the Saved state becomes the new
 * baseline, and RestoreOriginalValue writes the baseline back. Editors are built once, cached in
 * fields, bound two-way to Value.Value and placed into dtCtrl's Content. MeasureOverride aligns
 * cells through host callbacks, and DisposeAsync unhooks handlers, disposes editors and clears
 * references.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Converters;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.WinUI.Converters;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Monaco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Windows.Foundation;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.UI.Controls
{
    public partial class CustomDatasetCellControl : UserControl, IAsyncDisposable
    {
        /// <summary>
        /// Baseline string, captured when Value is assigned or when a write arrives in the Saved
        /// state; RestoreOriginalValue writes it back. Assigning a null Value leaves it unchanged.
        /// </summary>
        private string? _originalValue;

        /// <summary>
        /// Editor cached by GetValueTypeControl. Once set, it is returned for every later
        /// ValueType, so changing ValueType after the first build does not rebuild it. In the
        /// CATEGORY code path it can hold the code editor panel.
        /// </summary>
        private FrameworkElement? _valueEditor;
        /// <summary>
        /// Horizontal panel pairing the code editor with its checkbox; LoadCodeEditor returns it on
        /// repeat calls.
        /// </summary>
        private FrameworkElement? _codeEditorContainer;
        /// <summary>
        /// Non-null once LoadCodeEditor has run. It serves as that method's "already built" check,
        /// and DisposeAsync disposes it.
        /// </summary>
        private CodeEditor? _codeEditor;

        /// <summary>
        /// Signature for ValueChanged, which fires for writes to Value.Value made while the value
        /// is not in the Saved state.
        /// </summary>
        public delegate void ValueChangedEventHandler(CustomDatasetCellControl sender, EventArgs e);

        public CustomDatasetCellControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Size the content reported in the last MeasureOverride, before the row and column
        /// minimums were applied; Size.Empty until the first measure.
        /// </summary>
        public Size MeasuredSize { get; set; } = Size.Empty;

        public event ValueChangedEventHandler? ValueChanged;

        /// <summary>
        /// Becomes true once either editor builder has created its control; nothing in this class
        /// sets it back to false.
        /// </summary>
        public bool IsControlLoaded { get; private set; } = false;

        /// <summary>
        /// Column position of this cell, handed to GetIndexMinWidth; defaults to -1 when the host
        /// never sets it.
        /// </summary>
        public int Index
        {
            get { return (int)GetValue(IndexProperty); }
            set { SetValue(IndexProperty, value); }
        }

        /// <summary>
        /// Optional host callback giving a minimum width for a column index. It only widens the
        /// cell when its result exceeds MinCellWidth.
        /// </summary>
        public Func<int, double> GetIndexMinWidth
        {
            get { return (Func<int, double>)GetValue(GetIndexMinWidthProperty); }
            set { SetValue(GetIndexMinWidthProperty, value); }
        }

        /// <summary>
        /// Optional host callback giving the shared row height; MeasureOverride raises it to at
        /// least MinCellHeight.
        /// </summary>
        public Func<double> GetRowMinHeight
        {
            get { return (Func<double>)GetValue(GetRowMinHeightProperty); }
            set { SetValue(GetRowMinHeightProperty, value); }
        }

        /// <summary>
        /// Consulted only for the CATEGORY type when the category selector is not used. It switches
        /// that path from a plain text box to a text box with a JSON editor checkbox.
        /// </summary>
        public bool CanAcceptCode
        {
            get { return (bool)GetValue(CanAcceptCodeProperty); }
            set { SetValue(CanAcceptCodeProperty, value); }
        }

        /// <summary>
        /// Compared case-insensitively with "CategoryID" when a CATEGORY editor is built. It must
        /// be non-null by then, because the comparison dereferences it.
        /// </summary>
        public string? ColumnName
        {
            get { return (string?)GetValue(ColumnNameProperty); }
            set { SetValue(ColumnNameProperty, value); }
        }

        /// <summary>
        /// List handed to the category selector; when null, CATEGORY columns fall back to the text
        /// editors.
        /// </summary>
        public ICollection<ClassesViewModel>? Categories
        {
            get { return (ICollection<ClassesViewModel>?)GetValue(CategoriesProperty); }
            set { SetValue(CategoriesProperty, value); }
        }

        /// <summary>
        /// The edited value. Only this CLR setter unhooks the outgoing value; the change callback
        /// saves the baseline of the incoming one and hooks it.
        /// </summary>
        public CustomDataSetValue? Value
        {
            get { return (CustomDataSetValue?)GetValue(ValueProperty); }
            set
            {
                // Must run before SetValue, while Value still returns the outgoing object.
                UnhookValueEvents(Value);
                SetValue(ValueProperty, value);
            }
        }

        /// <summary>
        /// Default 450. Caps the height offered to content in MeasureOverride and fixes the code
        /// editor's height.
        /// </summary>
        public double MaxCellHeight
        {
            get { return (double)GetValue(MaxCellHeightProperty); }
            set { SetValue(MaxCellHeightProperty, value); }
        }

        /// <summary>
        /// Default 42. Floor for the cell height, also applied to the row height returned by
        /// GetRowMinHeight.
        /// </summary>
        public double MinCellHeight
        {
            get { return (double)GetValue(MinCellHeightProperty); }
            set { SetValue(MinCellHeightProperty, value); }
        }

        /// <summary>
        /// Default 1000. Upper width for a single editor and the fixed width of the code editor.
        /// </summary>
        public double MaxCellWidth
        {
            get { return (double)GetValue(MaxCellWidthProperty); }
            set { SetValue(MaxCellWidthProperty, value); }
        }

        /// <summary>
        /// Default 1120. Fixed width of the panels that pair an editor with the JSON checkbox. With
        /// the defaults, 120 units remain beside a 1000-wide editor for the 10-unit spacing and the
        /// checkbox.
        /// </summary>
        public double MaxCellContainerWidth
        {
            get { return (double)GetValue(MaxCellContainerWidthProperty); }
            set { SetValue(MaxCellContainerWidthProperty, value); }
        }

        /// <summary>
        /// Default 200. Lower width for a single editor, and the threshold GetIndexMinWidth must
        /// exceed to widen the cell.
        /// </summary>
        public double MinCellWidth
        {
            get { return (double)GetValue(MinCellWidthProperty); }
            set { SetValue(MinCellWidthProperty, value); }
        }

        /// <summary>
        /// Bound through BoolNegationConverter to IsEnabled of the toggle switch, text boxes and
        /// number box, so true disables them.
        /// </summary>
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Chooses between the JSON code editor and the ValueType editor. It is bound two-way to
        /// the checkbox in both panels, so ticking the box performs the swap.
        /// </summary>
        public bool ShowCodeEditor
        {
            get { return (bool)GetValue(ShowCodeEditorProperty); }
            set { SetValue(ShowCodeEditorProperty, value); }
        }

        /// <summary>
        /// A change calls SetValueTypeControl, which shows the editor for the new type only if no
        /// editor has been cached yet.
        /// </summary>
        public ValueType ValueType
        {
            get { return (ValueType)GetValue(ValueTypeProperty); }
            set
            {
                SetValue(ValueTypeProperty, value);
            }
        }

        public static readonly DependencyProperty IndexProperty =
            DependencyProperty.Register(
                nameof(Index),
                typeof(int),
                typeof(CustomDatasetCellControl),
                new PropertyMetadata(-1));

        public static readonly DependencyProperty GetIndexMinWidthProperty =
                    DependencyProperty.Register(
                        nameof(GetIndexMinWidth),
                        typeof(Func<int, double>),
                        typeof(CustomDatasetCellControl),
                        new PropertyMetadata(null));

        public static readonly DependencyProperty GetRowMinHeightProperty =
            DependencyProperty.Register(
                nameof(GetRowMinHeight),
                typeof(Func<double>),
                typeof(CustomDatasetCellControl),
                new PropertyMetadata(null));

        public static readonly DependencyProperty CanAcceptCodeProperty =
            DependencyProperty.Register(
                nameof(CanAcceptCode),
                typeof(bool),
                typeof(CustomDatasetCellControl),
                new PropertyMetadata(false));

        public static readonly DependencyProperty ColumnNameProperty =
            DependencyProperty.Register(
                nameof(ColumnName),
                typeof(string),
                typeof(CustomDatasetCellControl),
                new PropertyMetadata(null));

        public static readonly DependencyProperty CategoriesProperty =
            DependencyProperty.Register(
                nameof(Categories),
                typeof(ICollection<ClassesViewModel>),
                typeof(CustomDatasetCellControl),
                new PropertyMetadata(null));

        /// <summary>
        /// The change callback runs on every change of this property, whether it comes from the
        /// setter, SetValue or a binding.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(
                nameof(Value),
                typeof(CustomDataSetValue),
                typeof(CustomDatasetCellControl),
                new PropertyMetadata(null, OnValuePropertyChanged));

        public static readonly DependencyProperty MaxCellHeightProperty =
            DependencyProperty.Register(
                nameof(MaxCellHeight),
                typeof(double),
                typeof(CustomDatasetCellControl),
                new PropertyMetadata(450d));

        public static readonly DependencyProperty MinCellHeightProperty =
                    DependencyProperty.Register(
                        nameof(MinCellHeight),
                        typeof(double),
                        typeof(CustomDatasetCellControl),
                        new PropertyMetadata(42d));

        public static readonly DependencyProperty MaxCellWidthProperty =
            DependencyProperty.Register(
                nameof(MaxCellWidth),
                typeof(double),
                typeof(CustomDatasetCellControl),
                new PropertyMetadata(1000d));

        public static readonly DependencyProperty MaxCellContainerWidthProperty =
            DependencyProperty.Register(
                nameof(MaxCellContainerWidth),
                typeof(double),
                typeof(CustomDatasetCellControl),
                new PropertyMetadata(1120d));

        public static readonly DependencyProperty MinCellWidthProperty =
                    DependencyProperty.Register(
                        nameof(MinCellWidth),
                        typeof(double),
                        typeof(CustomDatasetCellControl),
                        new PropertyMetadata(200d));

        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(
                nameof(IsReadOnly),
                typeof(bool),
                typeof(CustomDatasetCellControl),
                new PropertyMetadata(false));

        /// <summary>
        /// The change callback swaps dtCtrl's content between the code editor and the ValueType
        /// editor.
        /// </summary>
        public static readonly DependencyProperty ShowCodeEditorProperty =
                    DependencyProperty.Register(
                        nameof(ShowCodeEditor),
                        typeof(bool),
                        typeof(CustomDatasetCellControl),
                        new PropertyMetadata(false, OnShowCodeEditorPropertyChanged));

        /// <summary>
        /// Default STRING falls into the default text box case. The callback does not fire while
        /// the property stays at its default, so a STRING cell does not get its editor through this
        /// path.
        /// </summary>
        public static readonly DependencyProperty ValueTypeProperty =
                    DependencyProperty.Register(
                        nameof(ValueType),
                        typeof(ValueType),
                        typeof(CustomDatasetCellControl),
                        new PropertyMetadata(ValueType.STRING, OnValueTypePropertyChanged));

        /// <summary>
        /// Requires Value to be set already, because SetValueTypeControl dereferences Value.UX.
        /// </summary>
        public static void OnValueTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CustomDatasetCellControl cell &&
            e.NewValue is ValueType vt)
            {
                cell.SetValueTypeControl(vt);
            }
        }

        /// <summary>
        /// Ignores a null new value, so clearing Value keeps the old baseline and hooks nothing.
        /// </summary>
        public static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CustomDatasetCellControl cell &&
            e.NewValue is CustomDataSetValue value)
            {
                cell.SaveOriginalValue(value);
                cell.HookValueEvents(value);
            }
        }

        /// <summary>
        /// True builds or reuses the code editor panel. False goes back to the cached ValueType
        /// editor, passing the current ValueType.
        /// </summary>
        public static void OnShowCodeEditorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CustomDatasetCellControl cell &&
            e.NewValue is bool show)
            {
                if (show)
                {
                    cell.SetCodeEditorControl();
                }
                else
                    cell.SetValueTypeControl(cell.ValueType);
            }
        }

        #region Size/Layout
        /// <summary>
        /// Measures children under MaxCellHeight, then raises the result to the row and column
        /// minimums so cells of one row and one column line up.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            // Replaces the offered height, so children are measured against MaxCellHeight (450 by
            // default) whatever the parent offers.
            availableSize.Height = MaxCellHeight;
            var size = base.MeasureOverride(availableSize);
            // Without a callback the column minimum equals MinCellWidth, so the width check below
            // never widens the cell.
            var indexMinWidth = MinCellWidth;
            if (GetIndexMinWidth != null)
            {
                indexMinWidth = GetIndexMinWidth(Index);
            }

            // Recorded before the minimums are applied, so it reflects the content alone.
            MeasuredSize = size;

            if (GetRowMinHeight != null)
            {
                // Example with MinCellHeight 42: a callback result of 30 is lifted to 42, and a
                // measured height of 20 becomes 42. A callback result of 80 turns a measured 60
                // into 80, and a measured 120 stays 120.
                var rowMinHeight = GetRowMinHeight();
                // the max height of all cells in the row. 
                if (rowMinHeight < MinCellHeight)
                {
                    // lowest allowable height.
                    rowMinHeight = MinCellHeight;
                }

                if (size.Height < rowMinHeight)
                    size.Height = rowMinHeight;
            }
            else if (size.Height < MinCellHeight)
            {
                size.Height = MinCellHeight;
            }

            // Example with MinCellWidth 200: a column minimum of 260 widens a measured 180 to 260.
            // A column minimum of 190 is ignored, and a measured 150 stays 150; the editors carry
            // their own MinWidth bindings.
            if (indexMinWidth > MinCellWidth && size.Width < indexMinWidth)
                size.Width = indexMinWidth;

            return size;
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Removing before adding keeps a single subscription even when the same object is hooked
        /// twice.
        /// </summary>
        private void HookValueEvents(CustomDataSetValue? value)
        {
            if (value == null)
                return;

            if (value!=null)
            {
                value.PropertyChanged -= Value_PropertyChanged;
                value.PropertyChanged += Value_PropertyChanged;
            }

        }

        private void UnhookValueEvents(CustomDataSetValue? value)
        {
            if (value == null)
                return;

            value.PropertyChanged -= Value_PropertyChanged;
        }

        /// <summary>
        /// Copies the current string; a null argument stores a null baseline.
        /// </summary>
        private void SaveOriginalValue(CustomDataSetValue? value)
        {
            _originalValue = value?.Value;
        }

        /// <summary>
        /// Writes the baseline back into the given value, then clears only the Edited flag and
        /// keeps any other flags.
        /// </summary>
        public void RestoreOriginalValue(CustomDataSetValue? value)
        {
            if (value == null)
                return;

            // If this write raises PropertyChanged for Value, the handler marks Edited and raises
            // ValueChanged. The flag is cleared afterwards so the restored value does not stay
            // marked Edited.
            value.Value = _originalValue;
            if (value.EditableValueState.HasFlag(EditableState.Edited))
            {
                value.EditableValueState &= ~EditableState.Edited;
            }
        }

        /// <summary>
        /// Reacts only to changes of the Value property. A write in the Saved state is taken as a
        /// commit; any other write counts as an edit.
        /// </summary>
        private void Value_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (!(sender is CustomDataSetValue value))
                return;

            switch (e.PropertyName)
            {
                case nameof(value.Value):
                    // Example: state Saved, with "b" written. The baseline becomes "b", every flag
                    // is reset to None, and ValueChanged is not raised.
                    if (value.EditableValueState.HasFlag(EditableState.Saved))
                    {
                        SaveOriginalValue(value);
                        value.EditableValueState = EditableState.None;
                    }
                    else
                    {
                        // Adds Edited while keeping the other flags. ValueChanged is raised on
                        // every such write, including repeated ones.
                        value.EditableValueState |= EditableState.Edited;
                        OnValueChanged();
                    }
                    break;

            }
        }

        private void OnValueChanged()
        {
            // Raised with this control as the sender and empty event data.
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Controls

        /// <summary>
        /// Precondition: Value is non-null. Clears UX.IsFiltered, then puts the cached or newly
        /// built ValueType editor into dtCtrl.
        /// </summary>
        public void SetValueTypeControl(ValueType vt)
        {
            // Set to false here and to true in SetCodeEditorControl.
            Value.UX.IsFiltered = false;
            var control = GetValueTypeControl(vt);

            if (control == null)
                return;

            dtCtrl.Content = control;
        }

        /// <summary>
        /// Precondition: Value is non-null. LoadCodeEditor may also write a default JSON text into
        /// Value.Value.
        /// </summary>
        public void SetCodeEditorControl()
        {
            Value.UX.IsFiltered = true;
            var control = LoadCodeEditor();

            if (control == null)
                return;

            dtCtrl.Content = control;
        }

        /// <summary>
        /// Builds the editor for vt, binds it two-way to Value.Value, applies size bounds and
        /// caches it. Later calls return the cache whatever vt is.
        /// </summary>
        public FrameworkElement GetValueTypeControl(ValueType vt)
        {
            if (_valueEditor != null)
                return _valueEditor;

            FrameworkElement? control = null;
            switch (vt)
            {
                case ValueType.BOOLEAN:
                    // BOOLEAN: the stored value is a string, so BooleanToStringConverter converts
                    // it to and from the switch state.
                    control = new ToggleSwitch
                    {
                        Margin = new Thickness(10, 12, 0, 0),
                    };

                    control.SetBinding(ToggleSwitch.IsOnProperty, new Binding
                    {
                        Converter = Tools.GetConverter<BooleanToStringConverter>(),
                        Path = new PropertyPath($"{nameof(Value)}.{nameof(Value.Value)}"),
                        Mode = BindingMode.TwoWay,
                        Source = this,
                    });

                    control.SetBinding(IsEnabledProperty, new Binding
                    {
                        Converter = Tools.GetConverter<BoolNegationConverter>(),
                        Mode = BindingMode.OneWay,
                        Path = new PropertyPath(nameof(IsReadOnly)),
                        Source = this,
                    });
                    break;
                // CATEGORY has three outcomes: the selector for a CategoryID column with
                // categories, the text or JSON editor when CanAcceptCode, and otherwise a plain
                // text box.
                case ValueType.CATEGORY:
                    if (ColumnName!.Equals("CategoryID", StringComparison.OrdinalIgnoreCase) &&
                        Categories != null)
                    {
                        var selCtrl =
                        new CategoriesSelectionControl
                        {
                            CornerRadius = new CornerRadius(0),
                        };
                        // A binding with a Source and no Path hands the collection object itself
                        // to CategoriesProperty.
                        selCtrl.SetBinding(CategoriesSelectionControl.CategoriesProperty, new Binding
                        {
                            Mode = BindingMode.OneWay,
                            Source = Categories,
                        });

                        // Writes the selected id string back into Value.Value on every change.
                        selCtrl.SetBinding(CategoriesSelectionControl.IdStringProperty, new Binding
                        {
                            Path = new PropertyPath($"{nameof(Value)}.{nameof(Value.Value)}"),
                            Mode = BindingMode.TwoWay,
                            Source = this,
                            UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                        });
                        control = selCtrl;
                    }
                    else if (CanAcceptCode)
                    {
                        // When ShowCodeEditor is already on at build time, the code editor panel
                        // is also what gets cached as the ValueType editor.
                        if (ShowCodeEditor)
                        {
                            control = LoadCodeEditor();
                        }
                        else
                        {
                            var panel = new StackPanel
                            {
                                Orientation = Orientation.Horizontal,
                                Spacing = 10,
                            };

                            var rtb = new TextBox
                            {
                                AcceptsReturn = true,
                                CornerRadius = new CornerRadius(0),
                                TextWrapping = TextWrapping.Wrap,
                            };

                            // PropertyChanged trigger: every keystroke writes Value.Value, marking
                            // Edited and raising ValueChanged each time.
                            rtb.SetBinding(TextBox.TextProperty, new Binding
                            {
                                Path = new PropertyPath($"{nameof(Value)}.{nameof(Value.Value)}"),
                                Mode = BindingMode.TwoWay,
                                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                                Source = this,
                            });

                            rtb.SetBinding(IsEnabledProperty, new Binding
                            {
                                Converter = Tools.GetConverter<BoolNegationConverter>(),
                                Mode = BindingMode.OneWay,
                                Path = new PropertyPath(nameof(IsReadOnly)),
                                Source = this,
                            });

                            // A number as Source with no Path binds that number as it is now;
                            // later changes to MinCellHeight do not reach this box.
                            rtb.SetBinding(MinHeightProperty, new Binding
                            {
                                Mode = BindingMode.OneWay,
                                Source = MinCellHeight,
                            });

                            // Uses this control's own MaxHeight property, not MaxCellHeight.
                            rtb.SetBinding(MaxHeightProperty, new Binding
                            {
                                Mode = BindingMode.OneWay,
                                Source = MaxHeight,
                            });


                            rtb.SetBinding(MinWidthProperty, new Binding
                            {
                                Mode = BindingMode.OneWay,
                                Source = MinCellWidth,
                            });

                            rtb.SetBinding(MaxWidthProperty, new Binding
                            {
                                Mode = BindingMode.OneWay,
                                Source = MaxCellWidth,
                            });

                            var codeToggle = new CheckBox
                            {
                                Content = "JSON Editor",
                                Margin = new Thickness(0,5, 0,0),
                                VerticalAlignment = VerticalAlignment.Top
                            };

                            // Two-way binding: ticking the box sets ShowCodeEditor, and its
                            // callback swaps in the code editor.
                            codeToggle.SetBinding(CheckBox.IsCheckedProperty, new Binding
                            {
                                Path = new PropertyPath(nameof(ShowCodeEditor)),
                                Mode = BindingMode.TwoWay,
                                Source = this,
                            });

                            panel.Children.Add(rtb);
                            panel.Children.Add(codeToggle);

                            control = panel;
                        }
                    }
                    else
                    {
                        // Plain multi-line text box for CATEGORY columns that take neither the
                        // selector nor code.
                        var rtb = new TextBox
                        {
                            AcceptsReturn = true,
                            CornerRadius = new CornerRadius(0),
                            TextWrapping = TextWrapping.Wrap,
                        };

                        rtb.SetBinding(TextBox.TextProperty, new Binding
                        {
                            Path = new PropertyPath($"{nameof(Value)}.{nameof(Value.Value)}"),
                            Mode = BindingMode.TwoWay,
                            UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                            Source = this,
                        });

                        rtb.SetBinding(IsEnabledProperty, new Binding
                        {
                            Converter = Tools.GetConverter<BoolNegationConverter>(),
                            Mode = BindingMode.OneWay,
                            Path = new PropertyPath(nameof(IsReadOnly)),
                            Source = this,
                        });
                        control = rtb;
                    }
                    break;
                case ValueType.NUMBER:
                    // NUMBER: border brush comes from the "ThemeAccentColor" resource via
                    // Tools.GetResource.
                    var num =
                        new NumericUpDown
                        {
                            BorderBrush = Tools.GetResource<SolidColorBrush>("ThemeAccentColor"),
                            BorderThickness = new Thickness(0.5),
                            CornerRadius = new CornerRadius(0),
                            Margin = new Thickness(0, 3, 0, 0),
                        };

                    num.SetBinding(NumericUpDown.ValueProperty, new Binding
                    {
                        Path = new PropertyPath($"{nameof(Value)}.{nameof(Value.Value)}"),
                        Mode = BindingMode.TwoWay,
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                        Source = this,
                    });

                    num.SetBinding(IsEnabledProperty, new Binding
                    {
                        Converter = Tools.GetConverter<BoolNegationConverter>(),
                        Mode = BindingMode.OneWay,
                        Path = new PropertyPath(nameof(IsReadOnly)),
                        Source = this,
                    });

                    control = num;

                    break;
                // Covers STRING and every ValueType without its own case.
                default:
                    var tb = new TextBox
                    {
                        AcceptsReturn = true,
                        CornerRadius = new CornerRadius(0),
                        TextWrapping = TextWrapping.Wrap,
                    };

                    tb.SetBinding(TextBox.TextProperty, new Binding
                    {
                        Path = new PropertyPath($"{nameof(Value)}.{nameof(Value.Value)}"),
                        Mode = BindingMode.TwoWay,
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                        Source = this,
                    });

                    tb.SetBinding(IsEnabledProperty, new Binding
                    {
                        Converter = Tools.GetConverter<BoolNegationConverter>(),
                        Mode = BindingMode.OneWay,
                        Path = new PropertyPath(nameof(IsReadOnly)),
                        Source = this,
                    });
                    control = tb;
                    break;
            }

            // Applied to whatever was built. SetBinding replaces earlier bindings on the same
            // element, including the size bindings the code editor panel already had.
            control.SetBinding(MinHeightProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = MinCellHeight,
            });

            control.SetBinding(MaxHeightProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = MaxHeight,
            });

            // Panels pairing an editor with the checkbox get a width fixed at
            // MaxCellContainerWidth; single editors range from MinCellWidth to MaxCellWidth.
            if (control is StackPanel p)
            {
                control.SetBinding(MinWidthProperty, new Binding
                {
                    Mode = BindingMode.OneWay,
                    Source = MaxCellContainerWidth,
                });

                control.SetBinding(MaxWidthProperty, new Binding
                {
                    Mode = BindingMode.OneWay,
                    Source = MaxCellContainerWidth,
                });
            }
            else
            {
                control.SetBinding(MinWidthProperty, new Binding
                {
                    Mode = BindingMode.OneWay,
                    Source = MinCellWidth,
                });

                control.SetBinding(MaxWidthProperty, new Binding
                {
                    Mode = BindingMode.OneWay,
                    Source = MaxCellWidth,
                });
            }

            // Cached so repeated calls and ShowCodeEditor toggles reuse this control instead of
            // rebuilding it.
            _valueEditor = control;
            IsControlLoaded = true;
            return _valueEditor;
        }

        /// <summary>
        /// Builds once, then reuses, a panel holding a code editor bound two-way to Value.Value
        /// plus a checkbox bound to ShowCodeEditor.
        /// </summary>
        private FrameworkElement LoadCodeEditor()
        {
            if (_codeEditor != null)
                return _codeEditorContainer;
            var panel = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                Spacing = 10,
            };

            var vscode = new CodeEditor
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
                HorizontalContentAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                VerticalContentAlignment = VerticalAlignment.Stretch,
            };

            vscode.Loading -= CodeEditor_Loading;
            vscode.Loading += CodeEditor_Loading;

            // An empty or whitespace value is replaced with a one-object JSON array before
            // binding. If that write raises PropertyChanged, it marks the value Edited and raises
            // ValueChanged unless it is in the Saved state.
            if (string.IsNullOrWhiteSpace(Value.Value))
            {
                Value.Value = "[{\n\n}]";
            }

            vscode.SetBinding(CodeEditor.TextProperty, new Binding
            {
                Path = new PropertyPath($"{nameof(Value)}.{nameof(Value.Value)}"),
                Mode = BindingMode.TwoWay,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                Source = this,
            });

            // Equal minimum and maximum fix the editor at MaxCellHeight by MaxCellWidth, 450 by
            // 1000 with the defaults.
            vscode.SetBinding(MinHeightProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = MaxCellHeight,
            });

            vscode.SetBinding(MaxHeightProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = MaxCellHeight,
            });


            vscode.SetBinding(MinWidthProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = MaxCellWidth,
            });

            vscode.SetBinding(MaxWidthProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = MaxCellWidth,
            });


            var codeToggle = new CheckBox
            {
                Content = "JSON Editor",
                Margin = new Thickness(0, 5, 0, 0),
                VerticalAlignment = VerticalAlignment.Top
            };

            codeToggle.SetBinding(CheckBox.IsCheckedProperty, new Binding
            {
                Path = new PropertyPath(nameof(ShowCodeEditor)),
                Mode = BindingMode.TwoWay,
                Source = this,
            });


            // Equal minimum and maximum fix the panel at MaxCellHeight by MaxCellContainerWidth,
            // 450 by 1120 with the defaults.
            panel.SetBinding(MinHeightProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = MaxCellHeight,
            });

            panel.SetBinding(MaxHeightProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = MaxCellHeight,
            });

            panel.SetBinding(MinWidthProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = MaxCellContainerWidth,
            });

            panel.SetBinding(MaxWidthProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = MaxCellContainerWidth,
            });

            panel.Children.Add(vscode);
            panel.Children.Add(codeToggle);

            // Set together, so a non-null _codeEditor means the container returned on reuse is
            // non-null too.
            _codeEditor = vscode;
            _codeEditorContainer = panel;

            IsControlLoaded = true;

            return _codeEditorContainer;
        }

        /// <summary>
        /// Applies editor options as the editor loads: JavaScript highlighting, folding, parameter
        /// hints, suggestion filtering and highlighting, recently used suggestions first, and tab
        /// completion.
        /// </summary>
        private void CodeEditor_Loading(object sender, RoutedEventArgs e)
        {
            if (!(sender is CodeEditor ce))
                return;

            ce.Options.Language = "javascript";
            ce.Options.Folding = true;
            ce.Options.ParameterHints = new()
            {
                Enabled = true,
            };

            ce.Options.Suggest = new()
            {
                FilterGraceful = true,
                InsertHighlight = true,
            };

            ce.Options.SuggestSelection = Monaco.Editor.SuggestSelection.RecentlyUsed;
            ce.Options.TabCompletion = Monaco.Editor.TabCompletion.On;
        }

        /// <summary>
        /// Tears down in order: unhook the value, release the code editor, dispose and detach the
        /// displayed content, then drop references and subscribers.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            UnhookValueEvents(Value);
            if (_codeEditor != null)
            {
                _codeEditor.Loading -= CodeEditor_Loading;
                _codeEditor.Dispose();
            }
            if (dtCtrl != null)
            {
                // ConfigureAwait(true) resumes on the captured context, which the following
                // dependency property writes need, since they belong to the UI thread.
                if (dtCtrl.Content is IAsyncDisposable disposable)
                    await disposable.DisposeAsync().ConfigureAwait(true);

                dtCtrl.Content = null;
            }
            _codeEditor = null;
            _codeEditorContainer = null;
            _valueEditor = null;
            Categories = null;
            ColumnName = null;
            // Goes through the setter, which unhooks again. The callback ignores null, so
            // _originalValue keeps its last baseline.
            Value = null;
            GetIndexMinWidth = null;
            GetRowMinHeight = null;
            // Drops every ValueChanged subscriber.
            ValueChanged = null;
        }

        #endregion
    }
}
