/*
 * Handles a grid row's discard button by finding the row's data item from the button's DataContext
 * and undoing its pending changes in one of three ways, chosen by the grid view's state. A pending
 * add is cancelled, and a pending edit is cancelled with its original values restored. Otherwise a
 * row flagged Modified or Insert is removed from the items source, and any other row gets its
 * values restored and the view refreshed. Unless the sender or its data is null, the handler ends
 * by calling OnDiscardClicked.
 */
using DorsaFen;
using System.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Input;
using Windows.System;
using Syncfusion.UI.Xaml.Data;
using System.Runtime.CompilerServices;

namespace BrilaTro.Common.Controls
{
    public sealed partial class GridRowDynamicChangesColumn : BrilaTroGridTemplateColumn
    {
        private void BtnDiscard_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null) return;
            // Because data is dynamic, EditableValueState and its Value are looked up at run time.
            dynamic data = btn.DataContext;
            if (data is null) return;

            // Cancel CurrentAddItem (Add mode)
            if (((IEditableCollectionView)DataGrid.View).CurrentAddItem != null)
            {
                ((IEditableCollectionView)DataGrid.View).CancelNew(); // exits add mode
                DataGrid.ClearSelections(false);

                // These four steps clear Delete, Update and Modified, then set Insert, and leave
                // any other flags untouched. For example, Update|Modified becomes Insert.
                data.EditableValueState.Value &= ~EditableState.Delete;
                data.EditableValueState.Value &= ~EditableState.Update;
                data.EditableValueState.Value &= ~EditableState.Modified;
                data.EditableValueState.Value |= EditableState.Insert;
            }
            // Cancel CurrentEditItem (Edit mode)
            else if (((IEditableCollectionView)DataGrid.View).CurrentEditItem != null)
            {
                ((IEditableCollectionView)DataGrid.View).CancelEdit();

                DataGrid.ClearSelections(true);

                RestoreOriginalValue(data);
                // The cancelled edit leaves the row unchanged, so its state is reset to None
                // rather than masked flag by flag.
                data.EditableValueState.Value = EditableState.None;
            }
            else
            {
                // Remove the row when it is marked as modified or inserted, otherwise restore its original values
                if (data?.EditableValueState.Value.HasFlag(EditableState.Modified) || data?.EditableValueState.Value.HasFlag(EditableState.Insert))
                {
                    // If ItemsSource is not an IList, the row stays in place, but the flag changes
                    // below still run.
                    if (DataGrid.ItemsSource is IList list)
                        list.Remove(data);

                    data.EditableValueState.Value &= ~EditableState.Delete;
                    data.EditableValueState.Value &= ~EditableState.Update;
                    data.EditableValueState.Value &= ~EditableState.Modified;
                    data.EditableValueState.Value |= EditableState.Insert;
                }
                else
                {
                    RestoreOriginalValue(data);
                    DataGrid.ClearSelections(true);
                    DataGrid.View.Refresh(); // Force UI update
                    data.EditableValueState.Value = EditableState.None;
                }
            }

            // Raise common discard pipeline
            OnDiscardClicked(e, data);
        }
    }
}
