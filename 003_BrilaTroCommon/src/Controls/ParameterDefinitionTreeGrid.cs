/*
 * Adds drag-and-drop reparenting of parameter definitions to a tree grid. After the template is
 * applied, it waits and then attaches the row drag handlers once a view exists. A drag is
 * cancelled at its start unless every dragged row is a folder definition. The dropping handler
 * checks the drop and stores the dragged records, the target and the position in fields. The
 * dropped handler then reads those fields to reassign parent and index values and raises
 * DefinitionParentChanged, so it depends on the dropping handler having run first for the same
 * drop.
 */
using BrilaTro.API;
using Syncfusion.UI.Xaml.TreeGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;

namespace BrilaTro.Common.Controls;

public class ParameterDefinitionTreeGrid : BrilaTroTreeGrid
{
	public ParameterDefinitionTreeGrid()
	{
	}

    #region Events and EventHandlers

    public event DefinitionParentChangedEventHandler? DefinitionParentChanged;
    public delegate void DefinitionParentChangedEventHandler(ParameterDefinitionTreeGrid sender, DefinitionParentChangedEventArgs args);

    #endregion Events and EventHandlers

    #region Methods
    protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		// Called without awaiting, so OnApplyTemplate returns at once and the registration
		// finishes later on its own.
		TryRegisterEventsAsync();
	}

	protected override Size MeasureOverride(Size availableSize)
	{
		return base.MeasureOverride(availableSize);
	}

	/// <summary>
	/// Each attempt waits 500 ms first. An exception makes the method call itself with count
	/// increased, so there are at most ten attempts in all; a null View throws nothing and so ends
	/// the method with no handlers attached and no retry.
	/// </summary>
	private async Task TryRegisterEventsAsync(int count = 0)
	{
		try
		{
			await Task.Delay(500); // Give some time for UI changes to be finished...

			// Check if the TreeGrid has been initialized after the delay...
			if (this.View is not null)
			{
				//Items source is defined...

				this.RowDragStarting -= ParameterDefinitionTreeGrid_RowDragStarting;
				// Removing each handler before adding it keeps one subscription per handler when
				// registration runs again after a later template application.
				this.RowDragStarting += ParameterDefinitionTreeGrid_RowDragStarting;

				this.RowDragOver -= ParameterDefinitionTreeGrid_RowDragOver;
				this.RowDragOver += ParameterDefinitionTreeGrid_RowDragOver;

				this.RowDropping -= ParameterDefinitionTreeGrid_RowDropping;
				this.RowDropping += ParameterDefinitionTreeGrid_RowDropping;

				this.RowDropped -= ParameterDefinitionTreeGrid_RowDropped;
				this.RowDropped += ParameterDefinitionTreeGrid_RowDropped;
			}

		}
		catch (Exception ex)
		{
			count++;

			if (count < 10)
			{
				await TryRegisterEventsAsync(count);
			}
		}
	}

	private void ParameterDefinitionTreeGrid_RowDropped(object? sender, TreeGridRowDroppedEventArgs e)
    {
		// A rejected drop was already cancelled in the dropping handler, and that handler also
		// left _records null, so nothing is changed here.
		if (_dropCancelled)
			return;

        var records = _records;
        if (records is null || _targetItem is null)
			return;

        // This default holds for Inside drops and for any position that matches no case below: the
        // target folder becomes the new parent.
        int? newParentId = _targetItem.Id;

        // Only root-level items are gathered, and this list is what the Tools helpers receive; an
        // item that is not a ParameterDefViewModel becomes null in it.
        var all = this.View.Nodes.RootNodes.Select(c => c.Item as ParameterDefViewModel).ToList();

        switch (_dropPosition)
        {
            case TreeGridRowDropPosition.Before:
            case TreeGridRowDropPosition.After:
                {
                    // Before and After make the dropped rows siblings of the target, so they take
                    // the target's parent and start at the target's index.
                    newParentId = _targetItem.ParentId;
                    var index = _targetItem.Index;
                    foreach (var def in records)
                    {
                        Tools.UpdateParamDefParent(all, def, _targetItem.ParentId);

                        if (index is not null)
                        {
                            def.Index = index;
                            // Example: with a target index of 3 and two records, the first gets
                            // index 3 and indexes from 3 under its ParentId are incremented, then
                            // the second gets 4 and indexes from 4 are incremented. A null target
                            // index leaves all indexes unchanged.
                            Tools.IncrementParamDefIndexes(all, def.ParentId, index.Value);
                            index = (index + 1);
                        }
                    }
                    break;
                }
            case TreeGridRowDropPosition.Inside:
                {
                    // Numbering continues after the last child: if its index is 5, two dropped
                    // records get 6 and 7. With no children, or a last child with no index, no
                    // index is assigned.
                    var index = _targetItem.Children?.LastOrDefault()?.Index;

                    foreach (var def in records)
                    {
                        Tools.UpdateParamDefParent(all, def, _targetItem.Id);

                        if (index is not null)
                        {
                            def.Index = index + 1;
                            index = index + 1;
                        }
                    }

                    break;
                }
        }

        // The event is raised for every drop that passed the checks, even when the position
        // matched neither case above.
        OnDefinitionParentChanged(newParentId, records);
    }

    private void OnDefinitionParentChanged(int? newParentId, List<ParameterDefViewModel> records)
    {
        DefinitionParentChanged?.Invoke(this, new DefinitionParentChangedEventArgs()
        {
            NewParentId = newParentId,
            Records = records
        });
    }

    /// <summary>
    /// State handed from the dropping handler to the dropped handler for one drop; the first three
    /// are reset at the start of each dropping event, while _dropPosition keeps its last value.
    /// </summary>
    bool _dropCancelled;
    List<ParameterDefViewModel>? _records;
    ParameterDefViewModel? _targetItem;
    TreeGridRowDropPosition? _dropPosition;

    private void ParameterDefinitionTreeGrid_RowDropping(object? sender, TreeGridRowDroppingEventArgs e)
    {
        _dropCancelled = false;
        _records = null;
        _targetItem = null;
        var draggedNodes = e.DraggingNodes.ToList();
        // The variable is true when any dragged item is not a ParameterDefViewModel. Returning
        // here neither cancels the drop nor stores records, so the dropped handler changes
        // nothing.
        var allNodes = draggedNodes.Any(a => a.Item is not ParameterDefViewModel);
        if (allNodes)
        {
            return;
        }

        var targetNode = e.TargetNode;
        if (targetNode == null)
        {
            return;
        }

        var targetItem = targetNode.Item as ParameterDefViewModel;
        if (targetItem == null)
            return;

        // True when any dragged definition is not a folder. The direct cast cannot throw, because
        // the check above returned unless every item is a ParameterDefViewModel.
        var folders = draggedNodes.Any(a => ((ParameterDefViewModel)a.Item).Category != ParameterDefinitionCategory.Folder);
        if (folders)
        {
            _dropCancelled = true;
            e.Cancel = true;
            return;
        }

        //only drop into folders
        if (targetItem.Category != ParameterDefinitionCategory.Folder)
        {
            _dropCancelled = true;
            e.Cancel = true;
            return;
        }

        this._targetItem = targetItem;
        // The records are stored only when every check has passed.
        this._records = draggedNodes.Select(c => c.Item as ParameterDefViewModel).ToList();
        this._dropPosition = e.DropPosition;
    }

    private void ParameterDefinitionTreeGrid_RowDragStarting(object? sender, TreeGridRowDragStartingEventArgs e)
    {
        // A single non-folder row, or a row that is not a definition, cancels the drag of the
        // whole selection.
        var allNodes = e.DraggingNodes.ToList().Any(a =>
                {
                    var record = a.Item as ParameterDefViewModel;
                    if (record is null)
                        return true; // Don't allow this parameter group to be dragged
                    if (record.Category != ParameterDefinitionCategory.Folder)
                        return true; // Don't allow this parameter group to be dragged

                    return false;
                });
        if (allNodes)
        {
            e.Cancel = true;  //canceling the start drag
        }
    }

    private void ParameterDefinitionTreeGrid_RowDragOver(object? sender, TreeGridRowDragOverEventArgs e)
    {

    }
    #endregion Methods
}
