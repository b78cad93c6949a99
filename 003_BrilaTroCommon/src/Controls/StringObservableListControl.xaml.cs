/*
 * Shows an ObservableCollection<string> as editable rows and writes row edits back into that
 * collection. Assigning Source calls SetData, which wraps each string in an EditableStringType and
 * builds a new Data collection for the grid. Handlers on each row and on Data push every edit,
 * delete, restore, add and remove back into Source. Source and Data therefore stay linked only
 * through the handlers that SetData attaches to the rows and the Data instance it built.
 * UpdateList applies the row states to Source again and rebuilds Data from it.
 */
using BrilaTro.Common.Views;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Grids;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Principal;

namespace BrilaTro.Common.Controls;

public sealed partial class StringObservableListControl : BaseControl
{
    /// <summary>
    /// The changed callback does not run for the default value, so Data keeps its own default until
    /// a Source is assigned.
    /// </summary>
    public static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register(
            nameof(Source),
            typeof(ObservableCollection<string>),
            typeof(StringObservableListControl),
            new PropertyMetadata(new ObservableCollection<string>(), SourceValueChanged)
        );

    /// <summary>
    /// SetData replaces this value each time Source changes. Handlers attached to an earlier Data
    /// instance stay on that old collection.
    /// </summary>
    public static readonly DependencyProperty DataProperty =
        DependencyProperty.Register(
            nameof(Data),
            typeof(ObservableCollection<EditableStringType>),
            typeof(StringObservableListControl),
            new PropertyMetadata(new ObservableCollection<EditableStringType>())
        );

    public static readonly DependencyProperty SelectedItemProperty =
        DependencyProperty.Register(
            nameof(SelectedItem),
            typeof(EditableStringType),
            typeof(StringObservableListControl),
            new PropertyMetadata(null)
        );

    public StringObservableListControl()
    {
        Initialize(InitializeComponent);
        // The command is created once in the constructor, and the property has no setter.
        DeleteCommand = new RelayCommand<EditableStringType>(DeleteCommandActionInternal);
    }

    public RelayCommand<EditableStringType> DeleteCommand { get; }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // The "as" cast gives null when the resource is not a StyleSelector, and the grid is then
        // left without a row style selector.
        grdData.RowStyleSelector = Application.Current.Resources["SfDataGridRowChangesStyleSelector"] as StyleSelector;
    }

    public void DeleteCommandActionInternal(EditableStringType d)
    {
        // Removing the row raises Data.CollectionChanged. The Remove branch in SetData then takes
        // the row's Value out of Source, but only while Data is still the collection SetData
        // built.
        Data.Remove(d);
    }

    public ObservableCollection<string> Source
    {
        get => (ObservableCollection<string>)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }

    public static void SourceValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // A null or wrongly typed new value returns early, so Data keeps the rows built from the
        // previous Source.
        if (d is not StringObservableListControl c)
        {
            return;
        }
        if (e.NewValue is not ObservableCollection<string> a)
        {
            return;
        }

        c.SetData(a);
    }

    private void SetData(ObservableCollection<string> source)
    {
        ObservableCollection<EditableStringType> d = [];
        foreach (var item in source)
        {
            // IdValue keeps the text as loaded and Value is the editable copy. An edit puts Value
            // into Source, so the delete and restore handlers look Source up by Value.
            EditableStringType editval = new() { IdValue = item, Value = item };
            editval.PropertyChangeTriggerEditorChange = true;
            editval.OnEditorValuesChanged += (s, changes) =>
            {
                // An empty change set with the text back at its loaded value flips HasChanges with
                // XOR. The flag is cleared if it was set and set if it was clear.
                if (changes.Count == 0)
                {
                    if (s is EditableStringType record && string.Equals(record.IdValue, record.Value))
                    {
                        record.EditableValueState ^= EditableState.HasChanges;
                    }
                }
                foreach (KeyValuePair<string, object?> change in changes)
                {
                    switch (change.Key)
                    {
                        case nameof(editval.Value):
                            // change.Value carries the text before the edit. For example, editing
                            // "a" to "b" finds "a" in Source and overwrites that slot with "b".
                            // Old text missing from Source leaves Source untouched. With
                            // duplicates, IndexOf updates only the first match.
                            if (change.Value is string oldvalue)
                            {
                                int index = Source.IndexOf(oldvalue);
                                if (index != -1)
                                {
                                    Source[index] = editval.Value;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            };
            editval.PropertyChanged += (s, e) =>
            {
                switch (e.PropertyName)
                {
                    case nameof(editval.EditableValueState):
                        // A deleted row removes its edited Value from Source, the text the edit
                        // put there. The -1 check makes a second delete of the same text do
                        // nothing.
                        if (editval.EditableValueState == EditableState.IsDeleted)
                        {
                            int index = Source.IndexOf(editval.Value);
                            if (index != -1)
                            {
                                Source.RemoveAt(index);
                            }
                        }
                        else if (editval.EditableValueState == EditableState.None)
                        {
                            // Restoring to None re-adds Value only when Source lacks it, so a
                            // restore never creates a duplicate entry.
                            int index = Source.IndexOf(editval.Value);
                            if (index == -1)
                            {
                                Source.Add(editval.Value);
                            }
                        }
                        break;
                    default:
                        break;
                }
            };
            d.Add(editval);
        }
        Data = d;
        // Only Add and Remove are mirrored into Source, and Replace, Move and Reset are ignored.
        // Rows with a null or empty Value are skipped, so a blank new row does not reach Source
        // until it is edited.
        Data.CollectionChanged += (s, se) =>
        {
            switch (se.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (var item in se.NewItems)
                    {
                        if (item is EditableStringType record && !string.IsNullOrEmpty(record.Value))
                        {
                            Source.Add(record.Value);
                        }
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    foreach (var item in se.OldItems)
                    {
                        if (item is EditableStringType record && !string.IsNullOrEmpty(record.Value))
                        {
                            // Remove drops only the first matching string when Source holds the
                            // same text more than once.
                            Source.Remove(record.Value);
                        }
                    }
                    break;
                default:
                    break;
            }
        };
    }

    public ObservableCollection<EditableStringType> Data
    {
        get => (ObservableCollection<EditableStringType>)GetValue(DataProperty);
        set => SetValue(DataProperty, value);
    }

    public EditableStringType SelectedItem
    {
        get => (EditableStringType)GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    /// <summary>
    /// For each row, deleted rows have their Value removed from Source. Changed or new rows are
    /// looked up in Source by IdValue. After each row, SetData(Source) assigns a new Data
    /// collection built from Source's current strings.
    /// </summary>
    public void UpdateList()
    {
        foreach (var record in Data)
        {
            if (Source == null)
            {
                return;
            }
            if (record.EditableValueState.HasFlag(EditableState.IsDeleted))
            {
                Source.Remove(record.Value);
            }
            else if (record.EditableValueState.HasFlag(EditableState.HasChanges) || record.EditableValueState.HasFlag(EditableState.IsNew))
            {
                string? sourcevalue = Source.Where(s => s == record.IdValue).FirstOrDefault();
                // A changed or new row whose loaded text is not found in Source ends the whole
                // method, so rows after it are not processed.
                if (sourcevalue == null)
                {
                    return;
                }
                sourcevalue = record.Value;
            }
            SetData(Source);
        }
    }
}
