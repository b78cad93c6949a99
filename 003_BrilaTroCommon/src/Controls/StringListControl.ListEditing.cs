/*
 * Keeps a list of strings editable in a data grid by wrapping each string of the bound Source list
 * in an EditableStringType held in the Data collection. Assigning Source rebuilds Data. After
 * that, rows added to or removed from Data, and editor value changes on a wrapper, are written
 * straight back into the same Source list. Cell validation rejects null and duplicate values and
 * cancels a new row that is left empty. UpdateList applies the wrappers' pending delete and change
 * flags to Source, then rebuilds Data from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.UI.Xaml.DataGrid;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Specialized;
using Microsoft.UI.Xaml;
using BrilaTro.Common.Views;

namespace BrilaTro.Common.Controls;

public sealed partial class StringListControl : BaseControl
{
    public StringListControl()
    {
        Initialize(InitializeComponent);
        DeleteCommand = new RelayCommand<EditableStringType>(DeleteCommandActionInternal);
    }

    public RelayCommand<EditableStringType> DeleteCommand { get; }
    /// <summary>
    /// Removing the wrapper from Data triggers the CollectionChanged handler set up in SetData,
    /// which then removes its Value from Source.
    /// </summary>
    public void DeleteCommandActionInternal(EditableStringType d)
    {
        Data.Remove(d);
    }

    public List<string> Source
    {
        get { return GetValue(SourceProperty) as List<string>; }
        set { SetValue(SourceProperty, value); }
    }
    public static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register("Source", typeof(List<string>), typeof(StringListControl),
            new PropertyMetadata(null, SourceValueChanged));

    /// <summary>
    /// Runs only when the Source property is assigned, not when the list it holds is mutated. A
    /// null or non-List value returns early, so Data keeps its previous rows.
    /// </summary>
    public static void SourceValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not StringListControl sfDataGrid) return;
        if (e.NewValue is not List<string> source) return;

        sfDataGrid.SetData(source);
    }
    private void SetData(List<string> source)
    {
        var data = new ObservableCollection<EditableStringType>();
        foreach (var item in source)
        {
            var editval = new EditableStringType() { Value = item };
            editval.OnEditorValuesChanged += (s, changes) =>
            {
                // With no reported changes and the text back to its IdValue, the XOR flips the
                // hasChanges flag: it clears the flag when it is set and sets it when it is clear.
                if (changes.Count == 0)
                {
                    if (s is EditableStringType sourceval)
                    {
                        if (string.Equals(sourceval.IdValue, sourceval.Value))
                        {
                            sourceval.EditableValueState ^= EditableState.hasChanges;
                        }
                    }
                }
                foreach (var change in changes)
                {
                    switch (change.Key)
                    {
                        case "Value":
                            // change.Value is the text looked up in Source, and the slot found is
                            // overwritten with the wrapper's current Value, so the string keeps
                            // its position. Only the first match is replaced.
                            string txt = change.Value as string;
                            if (txt is null) continue;
                            int i = Source.IndexOf(txt);
                            Source[i] = editval.Value;
                            break;
                    }
                }
            };
            data.Add(editval);
        }
        // The handler is attached after the initial items are added, so populating Data from
        // Source does not append them to Source again. Only Add and Remove are mirrored; other
        // actions leave Source as it is.
        data.CollectionChanged += (s, se) =>
        {
            switch (se.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var item in se.NewItems)
                    {
                        // Rows added with a null or empty Value are not copied to Source.
                        if (item is EditableStringType sourceval && !string.IsNullOrEmpty(sourceval.Value))
                        {
                            Source.Add(sourceval.Value);
                        }
                    }

                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (var item in se.OldItems)
                    {
                        if (item is EditableStringType sourceval)
                        {
                            // List.Remove drops only the first matching string, matched by the
                            // row's current Value rather than its IdValue.
                            Source.Remove(sourceval.Value);
                        }
                    }

                    break;
            }
        };
        // Data is assigned last, after every handler is wired.
        Data = data;
    }



    public ObservableCollection<EditableStringType> Data
    {
        get { return GetValue(DataProperty) as ObservableCollection<EditableStringType>; }
        set { SetValue(DataProperty, value); }
    }
    public static readonly DependencyProperty DataProperty =
        DependencyProperty.Register("Data", typeof(ObservableCollection<EditableStringType>), typeof(StringListControl),
            new PropertyMetadata(null));

    public EditableStringType SelectedItem
    {
        get { return GetValue(SelectedItemProperty) as EditableStringType; }
        set { SetValue(SelectedItemProperty, value); }
    }
    public static readonly DependencyProperty SelectedItemProperty =
        DependencyProperty.Register("SelectedItem", typeof(EditableStringType), typeof(StringListControl),
            new PropertyMetadata(null));

    private void grdData_CurrentCellValidating(object sender, CurrentCellValidatingEventArgs args)
    {
        var gd = args.OriginalSender as BrilaTroDataGrid;
        if (gd is null) return;
        // Only the Value column is validated, and only when the event comes from a
        // BrilaTroDataGrid.
        if (args.Column.MappingName == "Value")
        {
            if (args.NewValue is not null)
            {
                if (!string.IsNullOrEmpty(args.NewValue.ToString()))
                {
                    if (args.OldValue is not null)
                    {
                        // An edit that leaves the text unchanged is accepted before the duplicate
                        // search, which would otherwise find the row's own Value. For example,
                        // with rows "a" and "b", changing "a" to "a" passes here, while changing
                        // "a" to "b" fails below.
                        if (args.NewValue.ToString() == args.OldValue.ToString())
                        {
                            args.ErrorMessage = null;
                            args.IsValid = true;
                            return;
                        }
                        var dat = Data.Where(k => k.Value == args.NewValue.ToString()).FirstOrDefault();
                        if (dat is null)
                        {
                            args.ErrorMessage = null;
                            args.IsValid = true;
                        }
                        else
                        {
                            args.ErrorMessage =
                                "An item with the same value already exists in this data collection. Please change the value of the new row or delete the conflicting row. This row will not be committed.";

                            args.IsValid = false;
                        }
                    }
                    else
                    {
                        // With no old value, as in a new row, any existing row with equal text
                        // makes the cell invalid.
                        var dat = Data.Where(k => k.Value == args.NewValue.ToString()).FirstOrDefault();
                        if (dat is null)
                        {
                            args.ErrorMessage = null;
                            args.IsValid = true;
                        }
                        else
                        {
                            args.ErrorMessage =
                                "An item with the same value already exists in this data collection. Please change the value of the new row or delete the conflicting row. This row will not be committed.";

                            args.IsValid = false;
                        }
                    }
                }
                else
                {
                    // An empty value cancels the pending new row instead of marking the cell
                    // invalid.
                    gd.View.CancelNew();
                }
            }
            else
            {
                args.ErrorMessage = "Key cannot be null.";
                args.IsValid = false;
            }
        }
    }

    public void UpdateList()
    {
        if (Data is null || Source is null) return;
        foreach (var item in Data)
        {
            // isDeleted is checked first, so a row that is both deleted and changed is only
            // removed.
            if (item.EditableValueState.HasFlag(EditableState.isDeleted))
            {
                Source.Remove(item.IdValue);
            }
            else if (item.EditableValueState.HasFlag(EditableState.hasChanges))
            {
                // A changed row removes its IdValue and appends the new Value at the end unless it
                // is already present. For example, IdValue "x" with Value "y" turns ["x","z"] into
                // ["z","y"].
                Source.Remove(item.IdValue);
                var v = Source.FirstOrDefault(s => s == item.Value);
                if (v is null)
                {
                    Source.Add(item.Value);
                }
            }            
        }
        // New wrappers replace the old ones, so the flags handled above are not carried over.
        // Source is still the same list object, so its property-changed callback does not run.
        SetData(Source);
    }
}
