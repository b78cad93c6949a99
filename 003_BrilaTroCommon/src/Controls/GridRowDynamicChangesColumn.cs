/*
 * Handles an accept button inside a grid row. It commits any pending add or edit in the grid's
 * view, resets the row's editable-state flags to unchanged, then passes the row to
 * OnAcceptClicked.
 */
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Runtime.InteropServices.WindowsRuntime;

namespace BrilaTro.Common.Controls
{
    public sealed partial class GridRowDynamicChangesColumn : BrilaTroGridTemplateColumn
    {
        private void BtnAccept_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Microsoft.UI.Xaml.Controls.Button;
            if (btn == null) return;
            // The row is the button's DataContext; without a button or a row, nothing is committed
            // and no callback is raised.
            var row1 = btn.DataContext;
            if (row1 == null) return;

            if (this.DataGrid.View.CurrentAddItem != null)
            {
                // A cell still in edit is ended first so its value is part of the new row being
                // committed.
                if (this.DataGrid.SelectionController.CurrentCellManager.CurrentCell.IsEditing)
                    this.DataGrid.SelectionController.CurrentCellManager.EndEdit();
                // The AFGridSelectionController commits through its own CommitNew; otherwise the
                // view commits directly and the selection is cleared.
                var selectionController = this.DataGrid.SelectionController as AFGridSelectionController;
                if (selectionController != null)
                    selectionController.CommitNew();
                else
                {
                    this.DataGrid.View.CommitNew();
                    this.DataGrid.ClearSelections(true);
                }
                // Flags are read through dynamic, and any failure, such as a row without these
                // members, is swallowed. New, Changed, UnChanged and Selectable are cleared, then
                // UnChanged and Selectable are set, leaving exactly those two.
                try
                {
                    ((dynamic)row1).EditableValueState.Value &= ~EditableState.Changed;
                    ((dynamic)row1).EditableValueState.Value &= ~EditableState.New;
                    ((dynamic)row1).EditableValueState.Value &= ~EditableState.UnChanged;
                    ((dynamic)row1).EditableValueState.Value &= ~EditableState.Selectable;
                    ((dynamic)row1).EditableValueState.Value |= EditableState.UnChanged;
                    ((dynamic)row1).EditableValueState.Value |= EditableState.Selectable;
                    ((dynamic)row1).UX.Value.IsSelected = false;
                }
                catch { }
            }
            else if (this.DataGrid.View.CurrentEditItem != null)
            {
                this.DataGrid.View.CommitEdit();
                this.DataGrid.ClearSelections(true);
                // Unlike a new row, the Selectable flag and the row's selection state are left as
                // they were.
                try
                {
                    ((dynamic)row1).EditableValueState.Value &= ~EditableState.Changed;
                    ((dynamic)row1).EditableValueState.Value &= ~EditableState.New;
                    ((dynamic)row1).EditableValueState.Value |= EditableState.UnChanged;
                }
                catch { }
            }
            else
            {
                // With no open add or edit, only a row flagged Changed is reset.
                if (((dynamic)row1)?.EditableValueState.Value.HasFlag(EditableState.Changed))
                {
                    ((dynamic)row1).EditableValueState.Value &= ~EditableState.Changed;
                    ((dynamic)row1).EditableValueState.Value &= ~EditableState.New;
                    ((dynamic)row1).EditableValueState.Value |= EditableState.UnChanged;
                }
            }

            // Reached by every branch once a row exists.
            OnAcceptClicked(e, (dynamic)row1);
        }
    }
}
