/*
 * Edits a Dictionary<string, string> through a grid-friendly collection of EditableDictionaryType
 * rows and keeps the two in step. Assigning Dictionary rebuilds Data through SetData. SetData
 * gives each row its key as both IdKey and Key, and subscribes to row edits and collection
 * changes. Row edits, additions and removals are then written straight back into the same
 * Dictionary instance, so the caller's dictionary changes as the user edits. The Key column's cell
 * validation rejects null, empty and duplicate keys before they reach Dictionary.Add.
 * UpdateDictionary applies rows flagged Deleted or Modified and then rebuilds Data from the
 * result.
 */
using BrilaTro.Common.Views;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.DataGrid;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace BrilaTro.Common.Controls;

public partial class DictionaryControl : BaseControl {
  public static readonly DependencyProperty KeyLabelProperty =
    DependencyProperty.Register("KeyLabel", typeof(string), typeof(DictionaryControl),
      new PropertyMetadata("Key"));

  public static readonly DependencyProperty ValueLabelProperty =
    DependencyProperty.Register("ValueLabel", typeof(string), typeof(DictionaryControl),
      new PropertyMetadata("Value"));

  /// <summary>
  /// Only this property has a change callback, and setting it is what fills Data from the
  /// dictionary.
  /// </summary>
  public static readonly DependencyProperty DictionaryProperty =
    DependencyProperty.Register("Dictionary", typeof(Dictionary<string, string>), typeof(DictionaryControl),
      new PropertyMetadata(null, DictionaryValueChanged));

  public static readonly DependencyProperty DataProperty =
    DependencyProperty.Register("Data", typeof(ObservableCollection<EditableDictionaryType>),
      typeof(DictionaryControl),
      new PropertyMetadata(new ObservableCollection<EditableDictionaryType>()));

  public static readonly DependencyProperty SelectedItemProperty =
    DependencyProperty.Register("SelectedItem", typeof(EditableDictionaryType), typeof(DictionaryControl),
      new PropertyMetadata(null));

  public DictionaryControl() {
    this.Initialize(this.InitializeComponent);
    DeleteCommand = new((d) => { this.DeleteCommandActionInternal(d); });
  }

  /// <summary>
  /// The command receives the row to delete, and a null parameter does nothing.
  /// </summary>
  public RelayCommand<EditableDictionaryType> DeleteCommand { get; }

  private void DeleteCommandActionInternal(EditableDictionaryType d) {
    if (d == null) return;
    // Matches by Key rather than by reference, so the first row with that key is removed. Removing
    // it raises the Remove case of Data_CollectionChanged, which deletes the key from Dictionary.
    EditableDictionaryType dictKVItem = this.Data.FirstOrDefault(r => r.Key == d.Key);
    if (dictKVItem != null) {
      this.Data.Remove(dictKVItem);
    }
  }

  public String KeyLabel {
    set {
      this.SetValue(KeyLabelProperty, value);
    }
    get {
      return (String)this.GetValue(KeyLabelProperty);
    }
  }

  public String ValueLabel {
    set {
      this.SetValue(ValueLabelProperty, value);
    }
    get {
      return (String)this.GetValue(ValueLabelProperty);
    }
  }

  public Dictionary<string, string> Dictionary {
    set => this.SetValue(DictionaryProperty, value);
    get => (Dictionary<string, string>)this.GetValue(DictionaryProperty);
  }

  public static void DictionaryValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
    if (d is not DictionaryControl dictControl) return;
    // A null new value fails the pattern, so Data keeps its previous rows.
    if (e.NewValue is Dictionary<String, String> dict) {
      dictControl.SetData(dict);
    }
  }

  private void SetData(Dictionary<String, String> dict) {
    // Handlers come off the old collection and its rows first, so edits to rows that are no longer
    // shown cannot write into Dictionary.
    this.Data.CollectionChanged -= this.Data_CollectionChanged;
    foreach (EditableDictionaryType dictKV in this.Data) {
      dictKV.OnEditorValuesChanged -= this.Editval_OnEditorValuesChanged;
    }
    var newDict =
      new ObservableCollection<EditableDictionaryType>();
    foreach (KeyValuePair<String, String> item in dict) {
      EditableDictionaryType newObj = new EditableDictionaryType() {
        IdKey = item.Key,
        Key = item.Key,
        Value = item.Value,
      };
      newObj.OnEditorValuesChanged += this.Editval_OnEditorValuesChanged;
      newDict.Add(newObj);
    }
    this.Data = newDict;
    // Subscribed only after the rows are built and assigned. Otherwise the initial fill would run
    // the Add case, which calls Dictionary.Add on keys already present and throws.
    this.Data.CollectionChanged += this.Data_CollectionChanged;
  }

  /// <summary>
  /// changes maps property names to old values. For a Key change from "a" to "b", "a" is removed
  /// and "b" is added with the row's current Value. An empty or null map just writes the current
  /// Value under the current Key, adding or overwriting it.
  /// </summary>
  private void Editval_OnEditorValuesChanged(object? sender, Dictionary<string, object?> changes) {
    var dictKVTemplate = sender as EditableDictionaryType;
    if (dictKVTemplate == null || this.Dictionary == null) return;
    if (changes == null || changes.Count == 0) {
      this.Dictionary[dictKVTemplate.Key] = dictKVTemplate.Value;
      return;
    }
    foreach (var change in changes) {
      switch (change.Key) {
        case nameof(dictKVTemplate.Key):
          if (change.Value is not string oldValue) continue;
          this.Dictionary.Remove(oldValue);
          // Dictionary.Add throws if the new key already exists, and the Key column validation is
          // what keeps such duplicates out.
          this.Dictionary.Add(dictKVTemplate.Key, dictKVTemplate.Value);
          break;
        case nameof(dictKVTemplate.Value):
          this.Dictionary[dictKVTemplate.Key] = dictKVTemplate.Value;
          break;
      }
    }
  }

  private void Data_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) {
    switch (e.Action) {
      case NotifyCollectionChangedAction.Add:
        // New rows subscribe before the key check, so a row added without a key still reports its
        // later edits.
        foreach (var item in e.NewItems) {
          if (item is EditableDictionaryType dictOp) {
            dictOp.OnEditorValuesChanged += this.Editval_OnEditorValuesChanged;
            if (dictOp.Key == null) continue;
            // A missing Value is stored as an empty string.
            this.Dictionary.Add(dictOp.Key, dictOp.Value ?? String.Empty);
          }
        }
        break;
      case NotifyCollectionChangedAction.Remove:
        foreach (var item in e.OldItems) {
          if (item is EditableDictionaryType dictOp) {
            if (dictOp.Key == null) continue;
            this.Dictionary.Remove(dictOp.Key);
          }
        }
        break;
    }
  }

  public ObservableCollection<EditableDictionaryType> Data {
    set => this.SetValue(DataProperty, value);
    get => (ObservableCollection<EditableDictionaryType>)GetValue(DataProperty);
  }

  public EditableDictionaryType SelectedItem {
    set => this.SetValue(SelectedItemProperty, value);
    get => (EditableDictionaryType)this.GetValue(SelectedItemProperty);
  }

  /// <summary>
  /// Only Key column edits are checked. Example: with rows keyed "a" and "b", editing "a" to "b"
  /// finds a row with the old key and a row with the new key, so the edit is rejected. Editing "a"
  /// to "c" passes the second lookup and is accepted.
  /// </summary>
  private void grdData_CurrentCellValidating(object sender, CurrentCellValidatingEventArgs args) {
    if (args.Column.MappingName == nameof(EditableDictionaryType.Key)) {
      if (args.NewValue != null) {
        if (string.IsNullOrEmpty(args.NewValue.ToString())) {
          args.ErrorMessage = "Key cannot be empty.";
          args.IsValid = false;
        }
        else if (args.OldValue != null) {
          //Prevents check if the value of an existing record is not changed.
          if (args.NewValue.ToString() == args.OldValue.ToString()) {
            args.ErrorMessage = null; //Needs this. Else some intermediate error message appears.
            args.IsValid = true;
            return;
          }
          //Checks if the new value matches that in any other row of the key column.
          //Case: We type the key of a record to the value another record has.
          if(Data.Where(k => string.Equals(k.Key, args.OldValue.ToString(), StringComparison.InvariantCulture)).FirstOrDefault() is not { } existingKeyItem) {
            args.ErrorMessage = null; //Needs this. Else some intermediate error message appears.
            args.IsValid = true;
          }
          else if (Data.Where(k => k.Key == args.NewValue.ToString()).FirstOrDefault() is not { } existingKeyNewItem) {
            args.ErrorMessage = null; //Needs this. Else some intermediate error message appears.
            args.IsValid = true;
          }
          else {
            args.ErrorMessage =
              "An item with the same Key already exists in this data collection. Please change the Key of the new row or delete the conflicting row. This row will not be committed.";
            args.IsValid = false;
          }
          
        }
        else {
          //Case: When add new key, but not yet edit it.
          if (Data.Where(k => k.Key == args.NewValue.ToString()).FirstOrDefault() is not { } existingKeyNewItem) {
            args.ErrorMessage = null; //Needs this. Else some intermediate error message appears.
            args.IsValid = true;
          }
          else {
            args.ErrorMessage =
              "An item with the same Key already exists in this data collection. Please change the Key of the new row or delete the conflicting row. This row will not be committed.";
            args.IsValid = false;
          }
        }
      }
      else {
        args.ErrorMessage = "Key cannot be null.";
        args.IsValid = false;
      }
    }
  }

  /// <summary>
  /// Rows flagged Deleted drop their IdKey, the key they were loaded with. Modified rows drop IdKey
  /// and then add Key with Value unless Key is already present. Example: for IdKey "a" and Key "b",
  /// "a" is removed, and "b" is added if no entry "b" exists.
  /// </summary>
  public void UpdateDictionary() {
    if (this.Data == null ||
        this.Dictionary == null) return;
    foreach (EditableDictionaryType item in this.Data) {
      //Delete the item from the original schema's dictionary each time.
      if (item.EditableValueState.HasFlag(EditableState.Deleted)) {
        if (item.IdKey != null) {
          this.Dictionary.Remove(item.IdKey);
        }
      }
      else if (item.EditableValueState.HasFlag(EditableState.Modified)) {
        if (item.IdKey != null) {
          this.Dictionary.Remove(item.IdKey);
        }
        // When nothing matches, FirstOrDefault on the dictionary yields a default pair with a null
        // Key. The next test is therefore true exactly when a non-null item.Key is absent.
        var dectionyItem = Dictionary.Where(di => di.Key == item.Key).FirstOrDefault();
        //To check for validation for modified row's key being similar to an existing item.
        if(dectionyItem.Key != item.Key) {
          this.Dictionary.Add(item.Key, item.Value);
        }
      }
    }
    //Must do this to refresh all the listeners. Else some data in schema might be outdated when we switch back and forth between schemas.
    SetData(this.Dictionary);
  }
}
