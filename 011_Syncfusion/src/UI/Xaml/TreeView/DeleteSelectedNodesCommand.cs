/*
 * Deletes all selected nodes from a context menu, but only when the node the menu was opened on is
 * itself selected. CanExecute maps that node through the selection controller and looks for the
 * result in SelectedItems. Execute hands the removal to the selection controller.
 */
namespace Syncfusion.UI.Xaml.TreeView
{
    internal class DeleteSelectedNodesCommand : BaseCommand
    {
        #region constructor

        internal DeleteSelectedNodesCommand()
        {

        }
        #endregion

        #region override method

        public override bool CanExecute(object parameter)
        {
            var info = parameter as TreeViewItemContextFlyoutInfo;

            if (info == null || info.Node == null)
                return false;

            if (info.TreeView == null || info.TreeView.SelectionMode == SelectionMode.None || info.TreeView.SelectedItems == null ||
              info.TreeView.SelectedItems.Count <= 0 || !info.TreeView.AllowDeleting)
                return false;

            // Contains is checked against the resolved content, not against the node object
            // itself.
            var item = info.TreeView.SelectionController.ResolveTreeNodeContent(info.Node);

            if (!info.TreeView.SelectedItems.Contains(item))
                return false;
            return true;
        }

        public override void Execute(object parameter)
        {

            var item = parameter as TreeViewItemContextFlyoutInfo;
            if (item.TreeView == null)
                return;
            item.TreeView.SelectionController.RemoveSelectedNodes(null);
        }
        #endregion
    }
}
