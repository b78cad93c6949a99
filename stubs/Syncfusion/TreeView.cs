// Stand-in for Syncfusion's WinUI tree view (Syncfusion.UI.Xaml.TreeView): the control, its nodes, views,
// selection controller and delete events that part 011's context-menu commands work on.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Grids;

namespace Syncfusion.UI.Xaml.TreeView
{
    public enum SelectionMode { None, Single, SingleDeselect, Multiple, Extended }

    public class TreeViewNode
    {
        public object Content { get; set; }
        public TreeViewNode ParentNode { get; internal set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool IsExpanded { get; set; }
        public TreeViewNodeCollection ChildNodes { get; }
        public TreeViewNode() => ChildNodes = new TreeViewNodeCollection(this);
    }
    public class TreeViewNodeCollection : ObservableCollection<TreeViewNode>
    {
        readonly TreeViewNode owner;
        public TreeViewNodeCollection(TreeViewNode owner) => this.owner = owner;
        protected override void InsertItem(int index, TreeViewNode item) { item.ParentNode = owner; base.InsertItem(index, item); }
        /// <summary>Removes the node from this level, or from its own parent's children when it sits deeper.</summary>
        public new bool Remove(TreeViewNode node) => Contains(node) ? base.Remove(node) : node?.ParentNode?.ChildNodes.Remove(node) == true;
    }

    /// <summary>Holds the tree view's nodes under an invisible root node.</summary>
    public abstract class TreeViewCollectionView
    {
        public TreeViewNodeCollection RootNode { get; } = new(null);
        public IEnumerable<TreeViewNode> Nodes => Walk(RootNode);
        static IEnumerable<TreeViewNode> Walk(IEnumerable<TreeViewNode> ns) => ns.SelectMany(n => new[] { n }.Concat(Walk(n.ChildNodes)));
    }
    public class TreeUnboundCollectionView : TreeViewCollectionView { }
    /// <summary>Nodes built from a bound items source, children read from the child property.</summary>
    public class TreeNestedCollectionView : TreeViewCollectionView
    {
        /// <summary>
        /// Nodes are built once here from the source. Later changes to the source collection are
        /// not followed, whereas Syncfusion's nested view tracks collection changes.
        /// </summary>
        public TreeNestedCollectionView(IEnumerable source, string childPropertyName)
        {
            SourceCollection = source;
            foreach (var i in source ?? Array.Empty<object>()) RootNode.Add(Make(i, childPropertyName));
        }
        public IEnumerable SourceCollection { get; }
        static TreeViewNode Make(object item, string child)
        {
            var n = new TreeViewNode { Content = item };
            if (!string.IsNullOrEmpty(child) && ItemProperty.Get(item, child) is IEnumerable kids and not string)
                foreach (var k in kids) n.ChildNodes.Add(Make(k, child));
            return n;
        }
    }

    public class ItemDeletingEventArgs : EventArgs { public ObservableCollection<TreeViewNode> Nodes { get; set; } public bool Cancel { get; set; } }
    public class ItemDeletedEventArgs : EventArgs { public ObservableCollection<TreeViewNode> Nodes { get; set; } }

    /// <summary>Command base of the tree view's context-menu commands.</summary>
    public abstract class BaseCommand : ICommand
    {
        public event EventHandler CanExecuteChanged;
        public virtual bool CanExecute(object parameter) => true;
        public abstract void Execute(object parameter);
        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
    /// <summary>Begins editing the node the menu was opened on.</summary>
    internal class EditCommand : BaseCommand
    {
        public override bool CanExecute(object parameter) => parameter is TreeViewItemContextFlyoutInfo { Node: not null, TreeView: { AllowEditing: true } };
        public override void Execute(object parameter) { if (parameter is TreeViewItemContextFlyoutInfo i && CanExecute(i)) i.TreeView.BeginEdit(i.Node); }
    }

    public class TreeViewSelectionController
    {
        readonly SfTreeView tree;
        public TreeViewSelectionController(SfTreeView tree) => this.tree = tree;
        /// <summary>The selection entry for a node: its content when bound, the node itself when unbound.</summary>
        public object ResolveTreeNodeContent(TreeViewNode node) => tree.View is TreeUnboundCollectionView ? node : node?.Content;
        /// <summary>Removes every selected node, raising the deleting and deleted events around it.</summary>
        public void RemoveSelectedNodes(object parameter)
        {
            var nodes = TreeViewHelper.GetSelectedTreeViewNodes(tree);
            if (tree.CanRaiseItemDeleting) { var a = new ItemDeletingEventArgs { Nodes = nodes }; tree.RaiseItemDeleting(a); if (a.Cancel) return; }
            foreach (var n in nodes.ToList())
                if (tree.View is TreeNestedCollectionView) TreeViewHelper.RemoveNodeOnBoundView(tree, n);
                else (n.ParentNode?.ChildNodes ?? tree.View.RootNode).Remove(n);
            tree.SelectedItems.Clear();
            if (tree.CanRaiseItemDeleted) tree.RaiseItemDeleted(new ItemDeletedEventArgs { Nodes = nodes });
        }
    }

    internal static class TreeViewHelper
    {
        public static ObservableCollection<TreeViewNode> GetSelectedTreeViewNodes(SfTreeView tree) =>
            new(tree.View?.Nodes.Where(n => tree.SelectedItems.Contains(tree.SelectionController.ResolveTreeNodeContent(n))) ?? Enumerable.Empty<TreeViewNode>());
        /// <summary>Removes the node's item from its parent's child collection (or the items source for a root node).</summary>
        public static void RemoveNodeOnBoundView(SfTreeView tree, TreeViewNode node)
        {
            var list = node.ParentNode == null ? tree.ItemsSource as IList : ItemProperty.Get(node.ParentNode.Content, tree.ChildPropertyName) as IList;
            list?.Remove(node.Content);
            (node.ParentNode?.ChildNodes ?? tree.View.RootNode).Remove(node);
        }
    }

    /// <summary>The tree view: a plain ItemsControl that keeps its nodes in <see cref="View"/>.</summary>
    public class SfTreeView : ItemsControl
    {
        public static readonly DependencyProperty AllowDeletingProperty = Dp.Reg<SfTreeView, bool>(nameof(AllowDeleting));
        public static readonly DependencyProperty AllowEditingProperty = Dp.Reg<SfTreeView, bool>(nameof(AllowEditing));
        public static readonly DependencyProperty ChildPropertyNameProperty = Dp.Reg<SfTreeView, string>(nameof(ChildPropertyName));
        public static readonly DependencyProperty SelectionModeProperty = Dp.Reg<SfTreeView, SelectionMode>(nameof(SelectionMode), SelectionMode.Single);
        public static readonly DependencyProperty LoadOnDemandCommandProperty = Dp.Reg<SfTreeView, ICommand>(nameof(LoadOnDemandCommand));
        public SfTreeView()
        {
            SelectionController = new TreeViewSelectionController(this);
            View = new TreeUnboundCollectionView();
            RegisterPropertyChangedCallback(ItemsSourceProperty, (s, e) => View = ItemsSource == null ? new TreeUnboundCollectionView() : new TreeNestedCollectionView(ItemsSource as IEnumerable, ChildPropertyName));
        }
        public bool AllowDeleting { get => (bool)GetValue(AllowDeletingProperty); set => SetValue(AllowDeletingProperty, value); }
        public bool AllowEditing { get => (bool)GetValue(AllowEditingProperty); set => SetValue(AllowEditingProperty, value); }
        public string ChildPropertyName { get => (string)GetValue(ChildPropertyNameProperty); set => SetValue(ChildPropertyNameProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        /// <summary>
        /// This is only stored. Nothing in this stub ever invokes it, while the real control runs
        /// it when a node is expanded.
        /// </summary>
        public ICommand LoadOnDemandCommand { get => (ICommand)GetValue(LoadOnDemandCommandProperty); set => SetValue(LoadOnDemandCommandProperty, value); }
        public ObservableCollection<object> SelectedItems { get; } = new();
        public TreeViewCollectionView View { get; private set; }
        public TreeViewSelectionController SelectionController { get; }
        public TreeViewNode EditingNode { get; private set; }
        public ObservableCollection<TreeViewNode> Nodes => View.RootNode;

        public event EventHandler<ItemDeletingEventArgs> ItemDeleting;
        public event EventHandler<ItemDeletedEventArgs> ItemDeleted;
        internal bool CanRaiseItemDeleting => ItemDeleting != null;
        internal bool CanRaiseItemDeleted => ItemDeleted != null;
        internal void RaiseItemDeleting(ItemDeletingEventArgs e) => ItemDeleting?.Invoke(this, e);
        internal void RaiseItemDeleted(ItemDeletedEventArgs e) => ItemDeleted?.Invoke(this, e);
        /// <summary>
        /// This only records the node, and no editor is shown, unlike the real control, which
        /// switches the item into edit mode. EndEdit ignores its argument and just clears the
        /// field.
        /// </summary>
        public void BeginEdit(TreeViewNode node) => EditingNode = node;
        public void EndEdit(TreeViewNode node) => EditingNode = null;
    }
}
