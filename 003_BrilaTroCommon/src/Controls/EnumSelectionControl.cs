/*
 * A ComboBox for choosing one member of enum T, exposed as the nullable dependency property Value.
 * Except in design mode, Options is filled from Utilities.GetEnumKeyValues<T>() at construction.
 * OnApplyTemplate binds the items, item style, template and a Value-driven background, selects the
 * item matching Value and subscribes to SelectionChanged. A user selection writes Value, and
 * writing Value calls SetSelectedValue through ValueChanged, which selects the matching option.
 * CanClear swaps in a style whose "ClearGlyph" button runs ClearCommand, and Dispose detaches the
 * selection handler and that button's command.
 */
using BrilaTro.Common.Converters;
using BrilaTro.Helpers.Converters;
using DorsaFen;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.ApplicationModel;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Controls
{
    public class EnumSelectionControl<T> : ComboBox, IDisposable where T : struct, Enum
    {
        /// <summary>
        /// Registered as T? with a null default; the Value getter turns anything that is not a T
        /// into null.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(T?), typeof(EnumSelectionControl<T>), new PropertyMetadata(null, ValueChanged));
        public static readonly DependencyProperty OptionsProperty = DependencyProperty.Register("Options", typeof(List<KeyValueCheckPair<T, string>>), typeof(EnumSelectionControl<T>), new PropertyMetadata(null, OptionsChanged));
        /// <summary>
        /// Defaults to false, so the style stays as assigned until CanClear becomes true.
        /// </summary>
        public static readonly DependencyProperty CanClearProperty = DependencyProperty.Register("CanClear", typeof(bool), typeof(EnumSelectionControl<T>), new PropertyMetadata(false, OnCanClearPropertyChanged));
        public EnumSelectionControl()
        {
            RequestedTheme = BrilaTro.Common.Tools.ActualTheme;
            // Assigned to the ClearGlyph button in OnApplyTemplate; ClearSelection sets Value to
            // null.
            ClearCommand = new RelayCommand(ClearSelection);
            Init();
        }
        public RelayCommand ClearCommand { get; set; }
        private void Init()
        {
            VerticalAlignment = VerticalAlignment.Center;
            VerticalContentAlignment = VerticalAlignment.Center;
            HorizontalAlignment = HorizontalAlignment.Center;
            HorizontalContentAlignment = HorizontalAlignment.Center;
            CornerRadius = new CornerRadius(0);
            // In design mode Options stays null, so the ItemsSource binding shows no items.
            if (DesignMode.DesignModeEnabled) return;
            Options = Utilities.GetEnumKeyValues<T>();
        }
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // A binding with a Source and no Path yields the source object itself, here the style
            // loaded from the dictionary.
            SetBinding(ItemContainerStyleProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = Tools.GetResourceDictionaryValue<Style>(resdicturi, "EnumSelectionItemStyle")
            });
            SetBinding(ItemTemplateProperty, new Binding
            {
                Mode = BindingMode.OneWay,
                Source = Tools.GetResourceDictionaryValue<DataTemplate>(resdicturi, "EnumSelectionItemTemplate")
            });
            SetBinding(ItemsSourceProperty, new Binding
            {
                Path = new PropertyPath(nameof(Options)),
                Mode = BindingMode.OneWay,
                Source = this
            });
            // The converter derives the brush from Value, so the background follows every Value
            // change.
            SetBinding(BackgroundProperty, new Binding
            {
                Path = new PropertyPath(nameof(Value)),
                Mode = BindingMode.OneWay,
                Source = this,
                Converter = Tools.GetConverter<EnumDataComboBoxBrushConverter>()
            });
            // Re-selects the current Value now that ItemsSource is bound to Options.
            SetSelectedValue(Value);
            // Removing first keeps a repeated template application from attaching the handler
            // twice.
            SelectionChanged -= EnumSelectionControl_SelectionChanged;
            SelectionChanged += EnumSelectionControl_SelectionChanged;
            // Style is null when CanClear is false, so the ClearGlyph lookup is only tried under
            // the clearable style.
            if (Style != null)
            {
                // The "!" parameter inverts the converter, so the button shows only while Value
                // holds a member.
                if (GetTemplateChild("ClearGlyph") is Button clear)
                {
                    clear.Command = ClearCommand;
                    clear.SetBinding(VisibilityProperty, new Binding
                    {
                        Path = new PropertyPath(nameof(Value)),
                        Mode = BindingMode.OneWay,
                        Converter = Tools.GetConverter<IsNullOrEmptyVisibilityConverter>(),
                        ConverterParameter = "!",//invert converter,
                        Source = this
                    });
                }
            }
        }
        private void EnumSelectionControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // No added items means the selection was cleared, so Value becomes null. A null
                // AddedItems gives null, not 0, and falls to the else branch, where FirstOrDefault
                // finds nothing.
                if (e.AddedItems?.Count == 0)
                {
                    Value = null;
                }
                else
                {
                    if (e.AddedItems?.FirstOrDefault() is KeyValueCheckPair<T, string> cp)
                    {
                        // Both sides are boxed for comparison; a Value holding the same member
                        // compares equal, so Value is not reassigned.
                        if (!object.Equals(cp.Key, Value))
                        {
                            Value = cp.Key;
                        }
                    }
                }
            }
            catch
            {

            }
        }
        public T? Value
        {
            get
            {
                var v = GetValue(ValueProperty);
                return v is T val ? val : null;
            }
            set => SetValue(ValueProperty, value);
        }
        public static void ValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not EnumSelectionControl<T> ec) return;
            ec.SetSelectedValue(e.NewValue);
        }
        private void SetSelectedValue(object selectedValue)
        {
            // e.NewValue arrives boxed, and a T? with a value boxes as a plain T, so it matches
            // here.
            if (selectedValue is T EnumValue)
            {
                try
                {
                    // If Options is null, as in design mode, the loop throws and the empty catch
                    // leaves the selection unchanged.
                    foreach (var option in Options)
                    {
                        if (option != null && Equals(option.Key, EnumValue))
                        {
                            SelectedItem = option;
                            break;
                        }
                    }
                }
                catch
                {
                }
            }
            else if (selectedValue == null)
            {
                // Clearing the index raises SelectionChanged with no added items, which sets Value
                // to null. Value is already null here, so ValueChanged does not run again.
                SelectedIndex = -1;
            }
        }
        public List<KeyValueCheckPair<T, string>> Options
        {
            get => (List<KeyValueCheckPair<T, string>>)GetValue(OptionsProperty);
            set => SetValue(OptionsProperty, value);
        }
        /// <summary>
        /// Left empty: the ItemsSource binding picks up a new list, but the current Value is not
        /// re-selected in it.
        /// </summary>
        public static void OptionsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        public bool CanClear
        {
            get => (bool)GetValue(CanClearProperty);
            set => SetValue(CanClearProperty, value);
        }
        private static void OnCanClearPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not EnumSelectionControl<T> ec) return;
            if (e.NewValue is not bool CanClear) return;
            ec.SetCanClear(CanClear);
        }
        private void SetCanClear(bool canclear)
        {
            // With CanClear false, Style is set to null, so the ComboBox falls back to its default
            // style and has no ClearGlyph.
            if (canclear)
                Style = Tools.GetResource<Style>("EnumSelectionBoxStyle");
            else
                Style = null;
        }

        private void ClearSelection()
        {
            // Value is a nullable T, so default is null; this clears the selection through
            // ValueChanged.
            Value = default;
        }

        #region IDisposable
        #region Dispose
        /// <summary>
        /// Set on the first Dispose, so later calls do nothing.
        /// </summary>
        private bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    SelectionChanged -= EnumSelectionControl_SelectionChanged;
                    if (Style != null)
                    {
                        if (GetTemplateChild("ClearGlyph") is Button clear)
                        {
                            clear.Command = null;
                            // Replaces the visibility binding with one whose Source is null, so
                            // the button no longer tracks this control.
                            clear.SetBinding(VisibilityProperty, new Binding
                            {
                                Source = null
                            });
                        }
                    }
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // There is no finalizer, so disposing is always true here.
            Dispose(disposing: true);
        }
        #endregion
        #endregion

        private static readonly Uri resdicturi = new Uri("ms-appx:///BrilaTro.UI.WinUI.Common/Styles/RDEnumFlags.xaml", UriKind.RelativeOrAbsolute);
    }
}
