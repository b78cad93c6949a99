/*
 * Deletes the single node a context menu was opened on, when the tree allows deleting. Execute
 * empties the tree's selected-node list and puts just that node in it, raises a cancellable
 * deleting event, and removes the node through the view. It then raises a deleted event with the
 * same list.
 */
using System.Collections.Generic;

namespace Syncfusion.UI.Xaml.TreeView
{
    internal class DeleteNodeCommand : BaseCommand
    {
        #region constructor

        internal DeleteNodeCommand()
        {

        }
        #endregion

        #region override method

        public override bool CanExecute(object parameter)
        {
            var info = parameter as TreeViewItemContextFlyoutInfo;
            // Returns false for any parameter that is not a flyout info, for a missing node or
            // tree, or when deleting is turned off.
            if (info == null || info.Node == null || info.TreeView == null || !info.TreeView.AllowDeleting)
                return false;
            return true;
        }

        public override void Execute(object parameter)
        {
            var item = parameter as TreeViewItemContextFlyoutInfo;
            if (item.TreeView == null)
                return;
            var selectedNodes = TreeViewHelper.GetSelectedTreeViewNodes(item.TreeView);
            selectedNodes.Clear();
            selectedNodes.Add(item.Node);
            // Deleting and deleted events carry only the node being removed.
            if (item.TreeView.CanRaiseItemDeleting)
            {
                var deletingEventArgs = new ItemDeletingEventArgs { Nodes = selectedNodes };
                (item.TreeView).RaiseItemDeleting(deletingEventArgs);
                // Cancelling returns before any removal and before the deleted event.
                if (deletingEventArgs.Cancel)
                    return;
            }
            // The unbound or load-on-demand test runs first, so a nested view with a
            // load-on-demand command removes through the root node. For any other view nothing is
            // removed, yet the deleted event still fires.
            if (item.TreeView.View is TreeUnboundCollectionView || item.TreeView.LoadOnDemandCommand != null)
                item.TreeView.View.RootNode.Remove(item.Node);
            else if (
                item.TreeView.View is TreeNestedCollectionView)
                TreeViewHelper.RemoveNodeOnBoundView(item.TreeView, item.Node);
            if (item.TreeView.CanRaiseItemDeleted)
            {
                var deletedArgs = new ItemDeletedEventArgs() { Nodes = selectedNodes };
                item.TreeView.RaiseItemDeleted(deletedArgs);
            }
        }
        #endregion
    }
}
