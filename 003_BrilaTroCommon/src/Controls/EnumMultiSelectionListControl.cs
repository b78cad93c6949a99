/*
 * A WinUI content control that lists the members of enum T, as returned by
 * DorsaFen.Utilities.GetEnumKeyValues<T>(), as checkable items in a multi-select ListView. It
 * keeps two dependency properties in step with those checks: Values holds a collection and
 * CombinedValues holds a single T. A change to an option's check rebuilds both properties. Setting
 * Values pushes checks onto Options and recomputes CombinedValues. Setting CombinedValues converts
 * it to a list and assigns Values. The handlers share _setValuesBusy and _onPropertyChanging,
 * which stop these updates from feeding back into each other.
 */
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Windows.ApplicationModel;

namespace BrilaTro.Common.Controls
{
    public class EnumMultiSelectionListControl<T> : ContentControl where T : Enum
    {
        /// <summary>
        /// Created by the constructor and set as Content; LabelChanged writes the header straight
        /// onto it.
        /// </summary>
        internal readonly ListView listview;
        /// <summary>
        /// True while the control itself writes checks onto Options, or sets Values from
        /// CombinedValues. Option change events are ignored then, and ValuesChanged uses it to tell
        /// that CombinedValues started the update.
        /// </summary>
        internal bool _setValuesBusy = false;
        /// <summary>
        /// True while Values or CombinedValues is written from the option checks or from
        /// ValuesChanged. The change callbacks return early then, so the new value is not pushed
        /// back.
        /// </summary>
        internal bool _onPropertyChanging = false;
        public EnumMultiSelectionListControl()
        {
            RequestedTheme = BrilaTro.Common.Tools.ActualTheme;
            listview = new ListView()
            {
                Name = "lstOptions",
                ItemTemplate = Tools.GetResourceDictionaryValue<DataTemplate>(resdicturi, "EnumFlagsItemTemplate"),
                SelectionMode = ListViewSelectionMode.Multiple,
            };
            // One-way binding to Options on this instance, so assigning a new Options list also
            // replaces the items shown.
            listview.SetBinding(ItemsControl.ItemsSourceProperty, new Binding
            {
                Path = new PropertyPath(nameof(Options)),
                Mode = BindingMode.OneWay,
                Source = this
            });
            this.Content = listview;
            // Assigning Options runs OptionsChanged and so Init, before any option handlers are
            // attached.
            Options = DorsaFen.Utilities.GetEnumKeyValues<T>();
            // In design mode the options get no handlers, so checking items there never updates
            // Values.
            if (DesignMode.DesignModeEnabled) return;
            foreach (var option in Options)
            {
                // Handlers go only onto the list held at this moment; OptionsChanged attaches none
                // to a list assigned later.
                option.PropertyChanged += OnOptionPropertyChanges;
            }
        }
        private void OnOptionPropertyChanges(object? sender, PropertyChangedEventArgs e)
        {
            // Changes made while Values is being pushed onto the checks come from the control
            // itself and need no round trip.
            if (_setValuesBusy) return;
            // With this flag raised, ValuesChanged and CombinedValuesChanged return before writing
            // the new values back onto the options.
            _onPropertyChanging = true;
            GetCheckedValues();
            _onPropertyChanging = false;
        }
        private void GetCheckedValues()
        {
            var checkedKeys = Tools.GetCheckedKeys(Options);
            // The runtime type of Values is reused, or ObservableCollection<T> when Values is null.
            // It must have a constructor that accepts the checked keys.
            var type = Values?.GetType() ?? typeof(ObservableCollection<T>);
            Values = Activator.CreateInstance(type, checkedKeys) as ICollection<T>;
            // Both properties are written under _onPropertyChanging, so neither change callback
            // reacts.
            CombinedValues = Tools.EnumCollectionToFlag<T>(Values);
        }
        public ICollection<T> Values
        {
            get => GetValue(ValuesProperty) as ICollection<T>;
            set => SetValue(ValuesProperty, value);
        }
        public static readonly DependencyProperty ValuesProperty = DependencyProperty.Register("Values", typeof(ICollection<T>), typeof(EnumMultiSelectionListControl<T>), new PropertyMetadata(null, ValuesChanged));
        /// <summary>
        /// A null Values skips the block, so the checks are left as they were.
        /// </summary>
        public static void ValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumMultiSelectionListControl<T> c)
            {
                if (e.NewValue is ICollection<T> values)
                {
                    // The value came from the checks themselves, which already match.
                    if (c._onPropertyChanging) return;
                    // Remembers whether CombinedValuesChanged or Init set Values; in that case
                    // CombinedValues already holds the source and is not rewritten.
                    var fromCombined = c._setValuesBusy;
                    c._setValuesBusy = true;
                    Tools.SetChecked(c.Options, values);
                    c._setValuesBusy = false;
                    if (!fromCombined)
                    {
                        c._onPropertyChanging = true;
                        // The flag keeps CombinedValuesChanged from rebuilding Values from the
                        // value just derived.
                        c.CombinedValues = Tools.EnumCollectionToFlag<T>(values);
                        c._onPropertyChanging = false;
                    }
                }
            }
        }
        public T CombinedValues
        {
            get
            {
                var combvalue = GetValue(CombinedValuesProperty);
                // The registered default is null, which is not a T, so the getter yields
                // default(T) until a value is set.
                return combvalue is T v ? v : default;
            }
            set => SetValue(CombinedValuesProperty, value);
        }
        public static readonly DependencyProperty CombinedValuesProperty = DependencyProperty.Register("CombinedValues", typeof(T), typeof(EnumMultiSelectionListControl<T>), new PropertyMetadata(null, CombinedValuesChanged));
        public static void CombinedValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumMultiSelectionListControl<T> c)
            {
                var corsValue = e.NewValue;
                if (corsValue is T cors)
                {
                    // CombinedValues was derived here from Values, so Values needs no update.
                    if (c._onPropertyChanging) return;
                    c._setValuesBusy = true;
                    // Under the busy flag, ValuesChanged refreshes the checks but leaves
                    // CombinedValues alone.
                    c.Values = Tools.EnumsFlagsToList(cors);
                    c._setValuesBusy = false;
                }
            }
        }
        public List<KeyValueCheckPair<T, string>> Options
        {
            get => (List<KeyValueCheckPair<T, string>>)GetValue(OptionsProperty);
            set => SetValue(OptionsProperty, value);
        }
        public static readonly DependencyProperty OptionsProperty = DependencyProperty.Register("Options", typeof(List<KeyValueCheckPair<T, string>>), typeof(EnumMultiSelectionListControl<T>), new PropertyMetadata(null, OptionsChanged));
        public static void OptionsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumMultiSelectionListControl<T> c)
            {
                if (e.NewValue is List<KeyValueCheckPair<T, string>> options)
                {
                    c.Init(options);
                }
            }
        }
        public void Init(List<KeyValueCheckPair<T, string>> options)
        {
            if (options == null) return;
            // When only CombinedValues was given, Values is derived from it, so the checks reflect
            // it. As in CombinedValuesChanged, the busy flag keeps ValuesChanged from writing it back.
            if (CombinedValues != null && Values == null)
            {
                _setValuesBusy = true;
                Values = Tools.EnumsFlagsToList(CombinedValues);
                _setValuesBusy = false;
            }
            // Clearing first means an option not in Values ends unchecked, rather than keeping an
            // earlier check.
            Tools.ClearChecked(options);

            Tools.SetChecked(options, Values);
        }
        /// <summary>
        /// Resource dictionary from which the constructor loads "EnumFlagsItemTemplate".
        /// </summary>
        private static readonly Uri resdicturi = new Uri("ms-appx:///BrilaTro.UI.WinUI.Common/Styles/RDEnumFlags.xaml", UriKind.RelativeOrAbsolute);
        public string Header
        {
            get => (string)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string), typeof(EnumMultiSelectionListControl<T>), new PropertyMetadata(null, LabelChanged));
        public static void LabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumMultiSelectionListControl<T> c)
            {
                // A null Header fails this test, so the list keeps its previous header.
                if (e.NewValue is string label)
                {
                    c.listview.Header = label;
                }
            }
        }
    }
}
