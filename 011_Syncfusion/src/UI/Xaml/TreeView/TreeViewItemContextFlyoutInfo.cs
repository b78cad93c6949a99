namespace Syncfusion.UI.Xaml.TreeView
{
    /// <summary>
    /// Represents the class that holds the information of TreeViewItem context menu.
    /// </summary>
    public class TreeViewItemContextFlyoutInfo
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeViewItemContextFlyoutInfo" /> class.
        /// </summary>
        public TreeViewItemContextFlyoutInfo()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the <see cref="SfTreeView"/> for TreeViewItem context menu.
        /// </summary>
        public SfTreeView TreeView
        {
            // Commands return false from CanExecute or skip Execute when this is null.
            get;
            set;
        }

        /// <summary>
        /// Gets the <see cref="TreeViewNode"/> instance associated with the TreeViewItem for which context menu is opened.
        /// </summary>
        public TreeViewNode Node
        {
            // Only the library sets the node, so consumers read it but cannot point it elsewhere.
            get;internal set;
        }        

        #endregion
    }
}
