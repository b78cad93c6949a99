/*
 * Mirrors a Dictionary<string, bool?> as an observable collection of editable entries and writes
 * every edit back into that same dictionary object. Assigning Dictionary rebuilds Data with one
 * entry per pair. Each entry reports key and value edits through OnEditorValuesChanged, and
 * additions or removals in Data add or remove keys. DeleteCommand removes an entry from Data, so
 * the dictionary loses that key through the collection handler.
 */
using BrilaTro.Common;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Controls
{
    public sealed partial class DictionaryBoolControl : Views.BaseControl
    {
        /// <summary>
        /// Bound to an entry; it is routed to DeleteCommandActionInternal.
        /// </summary>
        public RelayCommand<EditableDictionaryBoolType> DeleteCommand { get; }

        public DictionaryBoolControl()
        {
            Initialize(InitializeComponent);
            DeleteCommand = new RelayCommand<EditableDictionaryBoolType>(DeleteCommandActionInternal);
        }
        /// <summary>
        /// Matches by key, not by reference, and removes only the first match. Removing it from
        /// Data fires the Remove branch of the collection handler, which deletes the key from
        /// Dictionary.
        /// </summary>
        public void DeleteCommandActionInternal(EditableDictionaryBoolType d)
        {
            var r = Data.FirstOrDefault(r => r.Key == d.Key);
            if (r != null)
                Data.Remove(r);
        }

        public Dictionary<string, bool?> Dictionary
        {
            get { return (Dictionary<string, bool?>)GetValue(DictionaryProperty); }
            set { SetValue(DictionaryProperty, value); }
        }

        /// <summary>
        /// The change callback replaces Data each time a dictionary is assigned.
        /// </summary>
        public static readonly DependencyProperty DictionaryProperty = DependencyProperty.Register(nameof(Dictionary), typeof(Dictionary<string, bool?>), typeof(DictionaryBoolControl), new PropertyMetadata(null, new PropertyChangedCallback(DictionaryValueChanged)));

        public ObservableCollection<EditableDictionaryBoolType> Data
        {
            get { return (ObservableCollection<EditableDictionaryBoolType>)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(nameof(Data), typeof(ObservableCollection<EditableDictionaryBoolType>), typeof(DictionaryBoolControl), new PropertyMetadata(null));

        public static void DictionaryValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not DictionaryBoolControl ctrl)
                return;
            // A null or non-dictionary value leaves Data as it was.
            if (e.NewValue is Dictionary<string, bool?> dd)
            {
                ObservableCollection<EditableDictionaryBoolType> c = [];
                // Links one entry's edits to ctrl.Dictionary; it is used both for the initial
                // entries and for entries added later.
                void Subscribe(EditableDictionaryBoolType editval)
                {
                    editval.OnEditorValuesChanged += (s, changes) =>
                    {
                        foreach (var ch in changes)
                        {
                            switch (ch.Key)
                            {
                                case nameof(editval.Key):
                                    // A key change carries a string, which is treated as the
                                    // former key: that key is removed and the pair is re-added
                                    // under the new key. Dictionary.Add throws if the new key
                                    // already exists.
                                    if (ch.Value is not string str)
                                        break;
                                    ctrl.Dictionary.Remove(str);
                                    ctrl.Dictionary.Add(editval.Key, editval.Value);
                                    break;
                                case nameof(editval.Value):
                                    // The indexer overwrites the value, or adds the pair if the
                                    // key is missing.
                                    ctrl.Dictionary[editval.Key] = editval.Value;
                                    break;
                            }
                        }
                    };
                }
                foreach (var dataVal in dd)
                {
                    var editval = new EditableDictionaryBoolType() { Key = dataVal.Key, Value = dataVal.Value };
                    Subscribe(editval);
                    c.Add(editval);
                }
                // The handler is attached only after the initial fill, so the entries copied from
                // the dictionary are not added back to it. Adding them again would make
                // Dictionary.Add throw on the duplicate keys.
                c.CollectionChanged += (s, se) =>
                {
                    switch (se.Action)
                    {
                        // Only Add and Remove are handled; Replace, Move and Reset leave the
                        // dictionary unchanged.
                        case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                            foreach (var ni in se.NewItems)
                                if (ni is EditableDictionaryBoolType ndi)
                                {
                                    Subscribe(ndi);
                                    ctrl.Dictionary.Add(ndi.Key, ndi.Value);
                                }
                            break;
                        case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                            foreach (var ni in se.OldItems)
                                if (ni is EditableDictionaryBoolType ndi)
                                    ctrl.Dictionary.Remove(ndi.Key);
                            break;
                    }
                };
                // Assigning Data raises its own property change, so bound views pick up the new
                // collection.
                ctrl.Data = c;
            }
        }

        public EditableDictionaryBoolType SelectedItem
        {
            get { return (EditableDictionaryBoolType)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(EditableDictionaryBoolType), typeof(DictionaryBoolControl), new PropertyMetadata(null));
    }

    /// <summary>
    /// A GenericPopup over BaseControl that adds no members of its own.
    /// </summary>
    public class DictionaryControlPopup : Views.GenericPopup<Views.BaseControl>
    {
    }
}
