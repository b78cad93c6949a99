/*
 * A grid column that gives each row accept, discard and delete buttons and tracks each record's
 * edit state. When the template's StackPanel loads, it subscribes to the grid's add-new-row and
 * items-source events and stores deep copies of the items, so a discarded row can be put back by
 * matching its key. Accept and discard first commit or cancel any pending add or edit in the grid
 * view, then raise AcceptClicked or DiscardClicked. Delete adds the Deleted and Modified flags and
 * raises DeleteClicked. Each event carries the record and properties copied from the routed event
 * args.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Syncfusion.UI.Xaml.DataGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.Common.Controls;

public sealed partial class GridRowChangesColumn : BrilaTroGridTemplateColumn
{
    /// <summary>
    /// Deep copies of the source items. This stays null until the first load and is replaced as a
    /// whole on each ItemsSource change. RestoreOriginalValue searches it by KeyName.
    /// </summary>
    private List<object> _originalValues;
    public GridRowChangesColumn()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Name of the property or field used to match a live row to its snapshot. It defaults to "Id".
    /// </summary>
    public static readonly DependencyProperty KeyNameProperty =
        DependencyProperty.Register("KeyName", typeof(string), typeof(GridRowChangesColumn), new PropertyMetadata("Id"));
    public static readonly DependencyProperty HideDeleteButtonProperty =
        DependencyProperty.Register("HideDeleteButton", typeof(bool), typeof(GridRowChangesColumn),
            new PropertyMetadata(false, OnHideDeleteButtonChanged));

    public string KeyName
    {
        get { return (string)GetValue(KeyNameProperty); }
        set { SetValue(KeyNameProperty, value); }
    }

    public bool HideDeleteButton
    {
        get { return (bool)GetValue(HideDeleteButtonProperty); }
        set { SetValue(HideDeleteButtonProperty, value); }
    }


    /// <summary>
    /// Acts only when the sender is a GridRowChangesColumn and the new value is a bool.
    /// </summary>
    private static void OnHideDeleteButtonChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is GridRowChangesColumn dgrc)
            if (e.NewValue is bool hidden)
                dgrc.SetDeleteButtonVisibility(hidden);
    }

    private void SetDeleteButtonVisibility(bool hidden)
    {
        // Looks for a Button named btnDelete among this column's children. If none is found, the
        // call changes nothing.
        var btnDelete = Tools.FindChild<Button>(this, "btnDelete");
        if (btnDelete is null)
            return;

        if (hidden)
            btnDelete.Visibility = Visibility.Collapsed;
        else
            btnDelete.Visibility = Visibility.Visible;
    }



    /// <summary>
    /// Loaded can fire more than once, which is why InitializeEvents detaches each handler before
    /// attaching it again.
    /// </summary>
    private void StackPanel_Loaded(object sender, RoutedEventArgs e)
    {
        InitializeEvents();
    }

    private void InitializeEvents()
    {
        if (DataGrid is null)
            return;

        // Removing the handler before adding it keeps a single subscription however often this
        // runs.
        DataGrid.AddNewRowInitiating -= DataGrid_AddNewRowInitiating;
        DataGrid.AddNewRowInitiating += DataGrid_AddNewRowInitiating;

        // The snapshot is taken on the first row's Loaded and retaken whenever ItemsSource changes.
        if (_originalValues is null)
            LoadOriginalValues();

        DataGrid.ItemsSourceChanged -= DataGrid_ItemsSourceChanged;
        DataGrid.ItemsSourceChanged += DataGrid_ItemsSourceChanged;
    }

    private void DataGrid_ItemsSourceChanged(object sender, Syncfusion.UI.Xaml.DataGrid.GridItemsSourceChangedEventArgs e)
    {
        LoadOriginalValues();
    }

    private void DataGrid_AddNewRowInitiating(object sender, Syncfusion.UI.Xaml.DataGrid.AddNewRowInitiatingEventArgs e)
    {
        var o = e.NewObject;
        // The Added flag marks the row as new; discard later checks it to remove the row instead
        // of restoring it.
        if (o is BrilaTro.API.BindableBase src)
        {

            src.UX.IsSelected = true;
            src.EditableValueState |= EditableState.Added;
        }
    }

    private void LoadOriginalValues()
    {
        if (DataGrid.ItemsSource is null)
            return;

        // The source is treated as dynamic so that foreach can enumerate whatever collection type
        // the grid is bound to.
        dynamic source = DataGrid.ItemsSource;
        if (source == null) return;
        _originalValues = new List<object>();
        foreach (object item in source)
        {
            var orig = item;
            // Each item is deep-cloned so that later edits to the live object leave its snapshot
            // untouched.
            var copy = Tools.DeepClone(ref orig, orig.GetType());
            _originalValues.Add(copy);
        }
    }

    private void BtnAccept_Click(object sender, RoutedEventArgs e)
    {
        var btn = sender as Button;
        if (btn is null)
            return;
        dynamic record = btn.DataContext;
        if (record is null)
            return;

        // A pending add takes priority over a pending edit, and only one of them is committed
        // before AcceptClicked is raised.
        if (DataGrid.View.CurrentAddItem is not null)
        {
            DataGrid.View.CommitNew();
            DataGrid.ClearSelections(false);
        }
        else if (DataGrid.View.CurrentEditItem is not null)
        {
            DataGrid.View.CommitEdit();
            DataGrid.ClearSelections(false);
        }

        OnAcceptClicked(e, record);
    }

    private void BtnDiscard_Click(object sender, RoutedEventArgs e)
    {
        var btn = sender as Button;
        if (btn is null)
            return;
        dynamic record = btn.DataContext;
        if (record is null)
            return;
        // There are four cases, checked in order: a pending add is cancelled; a pending edit is
        // cancelled and the snapshot is restored; a committed row still flagged Added is removed
        // from the source; any other row is restored from its snapshot and the view is refreshed.
        // For example, a row that was added and then accepted still carries Added, so discarding
        // it removes it from the list.
        if (DataGrid.View.CurrentAddItem is not null)
        {
            DataGrid.View.CancelNew();
            DataGrid.ClearSelections(true);
        }
        else if (DataGrid.View.CurrentEditItem is not null)
        {
            DataGrid.View.CancelEdit();
            // Any exception during the restore is swallowed, so DiscardClicked is still raised.
            try
            {
                RestoreOriginalValue(record);
                DataGrid.ClearSelections(true);
                record.EditableValueState = EditableState.Normal;
            }
            catch { }
        }
        else if (record.EditableValueState.HasFlag(EditableState.Added))
        {
            // The record is removed only when ItemsSource implements IList; otherwise it stays in
            // place.
            if (DataGrid.ItemsSource is System.Collections.IList coll)
                coll.Remove(record);
        }
        else
        {
            try
            {
                RestoreOriginalValue(record);

                DataGrid.ClearSelections(true);
                DataGrid.View.Refresh();
                record.EditableValueState = EditableState.Normal;
            }
            catch { }
        }
        OnDiscardClicked(e, record);
    }

    private void BtnDelete_Click(object sender, RoutedEventArgs e)
    {
        var btn = sender as Button;
        if (btn is null)
            return;
        dynamic record = btn.DataContext;
        if (record is null)
            return;
        try
        {
            if(DataGrid.View.CurrentEditItem is not null)
                DataGrid.View.CommitEdit();

            // The flags are OR-ed in, so existing flags such as Added stay set alongside Deleted
            // and Modified.
            record.EditableValueState |= EditableState.Deleted;
            record.EditableValueState |= EditableState.Modified;
        }
        catch
        {
        }
        OnDeleteClicked(e, record);
    }

    private void RestoreOriginalValue(dynamic record)
    {
        if (_originalValues is null || record is null)
            return;

        // Matching is tried first by the property named KeyName and then by a field of that name.
        // With KeyName "Id", a record whose Id is 7 matches the snapshot whose Id is 7. A snapshot
        // without the member yields null, and the ?? false makes it never match. If nothing
        // matches, the record is left unchanged.
        var orig = _originalValues?.FirstOrDefault(o => Tools.GetPropertyValue(o, KeyName)?.Equals(Tools.GetPropertyValue(record, KeyName)) ?? false);
        orig ??= _originalValues.FirstOrDefault(o => Tools.GetFieldValue(o, KeyName)?.Equals(Tools.GetFieldValue(record, KeyName)) ?? false);

        if (orig is null)
            return;

        // The matched snapshot and the live record are passed to Tools.AssignByMembers, so the
        // object bound to the grid keeps its identity.
        Tools.AssignByMembers(orig, record);
    }

    public delegate void AcceptClickedEventHandler(GridRowChangesColumn sender, GridRowChangesClickEventArgs args);
    public event AcceptClickedEventHandler AcceptClicked;

    public delegate void DiscardClickedEventHandler(GridRowChangesColumn sender, GridRowChangesClickEventArgs args);
    public event DiscardClickedEventHandler DiscardClicked;

    public delegate void DeleteClickedEventHandler(GridRowChangesColumn sender, GridRowChangesClickEventArgs args);
    public event DeleteClickedEventHandler DeleteClicked;

    public Microsoft.UI.Xaml.Media.SolidColorBrush SelectionForeground { get; set; }

    private void OnAcceptClicked(RoutedEventArgs e, object record)
    {
        var args = new GridRowChangesClickEventArgs();
        // Properties of the routed event args are copied onto the new args before Record is set.
        Utilities.AssignByProperties(e, args);
        args.Record = record;

        AcceptClicked?.Invoke(this, args);
    }

    private void OnDiscardClicked(RoutedEventArgs e, object record)
    {
        var args = new GridRowChangesClickEventArgs();
        Utilities.AssignByProperties(e, args);
        args.Record = record;

        DiscardClicked?.Invoke(this, args);
    }

    private void OnDeleteClicked(RoutedEventArgs e, object record)
    {
        var args = new GridRowChangesClickEventArgs();
        Utilities.AssignByProperties(e, args);
        args.Record = record;

        DeleteClicked?.Invoke(this, args);
    }

}
