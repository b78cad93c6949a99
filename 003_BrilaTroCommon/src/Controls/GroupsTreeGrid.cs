/*
 * Limits drag-and-drop in a tree grid of groups to Block-type groups and turns a finished drop
 * into parent changes on the dragged records. The drag handlers are attached after the template is
 * applied, following a delay and with retries. RowDropping checks the drop and stores the dragged
 * records, the target and the drop position in fields. RowDropped then reads those fields,
 * rewrites each record's TenantId and EditableValueState through UpdateGroupParent, and raises
 * DefinitionParentChanged with the new parent id and the records.
 */
using BrilaTro.API;
using DorsaFen;
using Syncfusion.UI.Xaml.TreeGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;


namespace BrilaTro.Common.Controls
{
    public class GroupsTreeGrid : BrilaTroTreeGrid
    {
        /// <summary>
        /// Set by RowDropping when it cancels the drop, so that RowDropped skips its work.
        /// </summary>
        private bool _dropCancelled;
        /// <summary>
        /// Dragged groups and the drop target captured by RowDropping; both are reset to null at
        /// the start of each drop, so a rejected drop leaves nothing for RowDropped to apply.
        /// </summary>
        private List<GroupViewModel> _records;
        private GroupViewModel _targetItem;
        /// <summary>
        /// Where the drop lands relative to the target, which decides whether the records become
        /// siblings or children of it.
        /// </summary>
        private TreeGridRowDropPosition _dropPosition;

        public GroupsTreeGrid()
        {

        }

        public delegate void GroupParentChangedEventHandler(GroupsTreeGrid sender, GroupParentChangedEventArgs args);
        public event GroupParentChangedEventHandler DefinitionParentChanged;

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Started without awaiting, so the template is applied before the handlers are
            // attached.
            _ = TryRegisterEventsAsync();
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            return base.MeasureOverride(availableSize);
        }

        /// <summary>
        /// Waits 500 ms, then attaches the drag handlers only if View exists; removing each handler
        /// before adding it stops a repeated template application from attaching it twice. Only an
        /// exception causes a retry, with up to 10 attempts in all (count 0 through 9); a null View
        /// ends with no handlers and no retry.
        /// </summary>
        private async Task TryRegisterEventsAsync(int count = 0)
        {
            try
            {
                await Task.Delay(500);
                if (View != null)
                {
                    RowDragStarting -= GroupsTreeGrid_RowDragStarting;
                    RowDragStarting += GroupsTreeGrid_RowDragStarting;
                    RowDragOver -= GroupsTreeGrid_RowDragOver;
                    RowDragOver += GroupsTreeGrid_RowDragOver;
                    RowDropping -= GroupsTreeGrid_RowDropping;
                    RowDropping += GroupsTreeGrid_RowDropping;
                    RowDropped -= GroupsTreeGrid_RowDropped;
                    RowDropped += GroupsTreeGrid_RowDropped;
                }
            }
            catch (Exception)
            {
                count++;
                if (count < 10)
                {
                    await TryRegisterEventsAsync(count);
                }
            }
        }

        /// <summary>
        /// Points child at a new parent through TenantId and marks it for update, while a null
        /// child or parent id changes nothing. By default Update is OR-ed into the existing state
        /// so other flags are kept; overrideEditableState replaces the whole state with Update.
        /// </summary>
        public static void UpdateGroupParent(ICollection<GroupViewModel> data, GroupViewModel child, int? newParentId, bool overrideEditableState = false)
        {
            if (child == null || !newParentId.HasValue)
            {
                return;
            }
            child.TenantId = newParentId;
            if (overrideEditableState)
            {
                child.EditableValueState = EditableState.Update;
            }
            else
            {
                child.EditableValueState |= EditableState.Update;
            }
        }

        /// <summary>
        /// Applies the drop captured by RowDropping. Example: for a target with Id 7 and TenantId
        /// 3, dropping Behind or InFront sets each record's TenantId to 3 and raises the event with
        /// 3, while dropping Inside sets it to 7 and raises 7.
        /// </summary>
        private void GroupsTreeGrid_RowDropped(object sender, TreeGridRowDroppedEventArgs e)
        {
            if (_dropCancelled)
            {
                return;
            }
            var records = _records;
            var targetItem = _targetItem;
            if (records == null || targetItem == null)
            {
                return;
            }
            int? newParentId = targetItem.Id;
            List<GroupViewModel> allRecords = this.View.Nodes.RootNodes.Select((c) => { return c.Item as GroupViewModel; }).ToList();
            // For None, Flow, DropItems and any other position no record changes, but the event is
            // still raised with the target's Id.
            switch (_dropPosition)
            {
                case TreeGridRowDropPosition.None:
                    break;
                case TreeGridRowDropPosition.InFront:
                case TreeGridRowDropPosition.Behind:
                    // If the target has no TenantId, UpdateGroupParent leaves the records
                    // unchanged and the event carries null.
                    newParentId = targetItem.TenantId;
                    foreach (var child in records)
                    {
                        UpdateGroupParent(allRecords, child, targetItem.TenantId);
                    }
                    break;
                case TreeGridRowDropPosition.Inside:
                    foreach (var child in records)
                    {
                        UpdateGroupParent(allRecords, child, targetItem.Id);
                    }
                    break;
                case TreeGridRowDropPosition.Flow:
                    break;
                case TreeGridRowDropPosition.DropItems:
                default:
                    break;
            }
            OnDefinitionParentChanged(newParentId, records);
        }

        private void OnDefinitionParentChanged(int? newParentId, List<GroupViewModel> records)
        {
            DefinitionParentChanged?.Invoke(this, new GroupParentChangedEventArgs
            {
                NewParentId = newParentId,
                Records = records
            });
        }

        /// <summary>
        /// Runs before RowDropped and fills the shared fields that it reads.
        /// </summary>
        private void GroupsTreeGrid_RowDropping(object sender, TreeGridRowDroppingEventArgs e)
        {
            _dropCancelled = false;
            _records = null;
            _targetItem = null;
            var draggingNodes = e.DraggingNodes.ToList();
            // Non-group items, or a missing or non-group target, return without cancelling and
            // leave the fields null, so RowDropped does nothing.
            if (draggingNodes.Any((a) => { return a.Item is not GroupViewModel; }))
            {
                return;
            }
            var node = e.TargetNode;
            if (node == null)
            {
                return;
            }
            var targetGroup = node.Item as GroupViewModel;
            if (targetGroup == null)
            {
                return;
            }

            // Only Block groups may be moved, and only onto a Block group; anything else cancels
            // the drop and flags RowDropped to skip.
            if (draggingNodes.Any((a) => { return ((GroupViewModel)a.Item).Type != GroupType.Block; }))
            {
                _dropCancelled = true;
                e.Cancel = true;
                return;
            }

            if (targetGroup.Type != GroupType.Block)
            {
                _dropCancelled = true;
                e.Cancel = true;
                return;
            }

            _targetItem = targetGroup;
            _records = draggingNodes.Select((c) => { return c.Item as GroupViewModel; }).ToList();
            _dropPosition = e.DropPosition;
        }

        /// <summary>
        /// Refuses the drag as soon as any dragged item is not a Block-type group.
        /// </summary>
        private void GroupsTreeGrid_RowDragStarting(object sender, TreeGridRowDragStartingEventArgs e)
        {
            var draggingNodes = e.DraggingNodes.ToList();
            if (draggingNodes.Any((a) =>
            {
                var group = a.Item as GroupViewModel;
                if (group == null)
                {
                    return true;
                }
                if (group.Type != GroupType.Block)
                {
                    return true;
                }
                return false;
            }))
            {
                e.Cancel = true;
            }
        }

        private void GroupsTreeGrid_RowDragOver(object sender, TreeGridRowDragOverEventArgs e)
        {
        }

    }

    public class GroupParentChangedEventArgs : EventArgs
    {
        public int? NewParentId { get; set; }
        public List<GroupViewModel> Records { get; set; }
    }
}
