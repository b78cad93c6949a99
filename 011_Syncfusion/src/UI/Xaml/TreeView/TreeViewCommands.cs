using Microsoft.UI.Xaml;
using System.Windows.Input;

namespace Syncfusion.UI.Xaml.TreeView
{
    /// <summary>
    /// provides default option of Context menu cell types
    /// </summary>
    public static class TreeViewCommands
    {
        #region Fields

        /// <summary>
        /// Each command is created once and shared by every tree view, so commands keep no
        /// per-control state and read the control from the parameter.
        /// </summary>
        private static ICommand edit = new EditCommand();
        private static ICommand deleteNode = new DeleteNodeCommand();
        private static ICommand deleteSelectedNodes = new DeleteSelectedNodesCommand();


        #endregion

        #region Properties

        /// <summary>
        /// Gets the <see cref="ICommand"/> that begins or commits edit mode for selected item.
        /// </summary>
        public static ICommand Edit
        {
            get { return edit; }
        }

        /// <summary>
        /// Gets the <see cref="ICommand"/> that deletes the item.
        /// </summary>
        public static ICommand DeleteNode
        {
            get { return deleteNode; }
        }

        /// <summary>
        /// Gets the <see cref="ICommand"/> that deletes selected items.
        /// </summary>
        public static ICommand DeleteSelectedNodes
        {
            get { return deleteSelectedNodes; }
        }
        

        #endregion
    }
}
