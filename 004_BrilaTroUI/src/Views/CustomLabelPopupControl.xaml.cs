/*
 * Declares the bindable state of a label-definition popup as dependency properties and handles
 * part of its behaviour. It keeps the table, anchor and child flags of Options consistent, scrolls
 * the anchors tree grid to its selection, and brings SelectedFieldDefinition into view in the
 * fields tree grid. That last path runs through ShowSelectedFieldDefinitionAsync. It waits,
 * searches the grid's nodes with FindNode, expands the found node's ancestors through
 * ExpandTreeNodes, and only then resolves its row and scrolls to it.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Syncfusion.UI.Xaml.TreeGrid;
using BrilaTro.Common;
using BrilaTro.API;
using BrilaTro.Services;
using BrilaTro.UI;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Composition;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Data;
using Windows.Storage.Streams;
using System.Security.Cryptography;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.TreeGrid.Helpers;
using Syncfusion.UI.Xaml.Data;
namespace BrilaTro.UI.Views
{
    public partial class CustomLabelPopupControl : BaseControl
    {

        public static readonly DependencyProperty CurrentTextProperty = DependencyProperty.Register(nameof(CurrentText), typeof(string), typeof(CustomLabelPopupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty ShapeProperty = DependencyProperty.Register(nameof(Shape), typeof(BasicPoly), typeof(CustomLabelPopupControl), new PropertyMetadata(null));
        /// <summary>
        /// The default ParameterDefViewModel is created once, when the metadata is registered, so
        /// every control that never sets this property shares that same instance.
        /// </summary>
        public static readonly DependencyProperty NewCustomTrainingDefinitionProperty = DependencyProperty.Register(nameof(NewCustomTrainingDefinition), typeof(ParameterDefViewModel), typeof(CustomLabelPopupControl), new PropertyMetadata(new ParameterDefViewModel(), OnNewCustomTrainingDefinitionChanged));
        public static readonly DependencyProperty FieldDefinitionsProperty = DependencyProperty.Register(nameof(FieldDefinitions), typeof(ObservableCollection<ParameterDefViewModel>), typeof(CustomLabelPopupControl), new PropertyMetadata(null, OnFieldDefinitionsChanged));
        public static readonly DependencyProperty VisibleFieldDefinitionsProperty = DependencyProperty.Register(nameof(VisibleFieldDefinitions), typeof(ObservableCollection<ParameterDefViewModel>), typeof(CustomLabelPopupControl), new PropertyMetadata(null, OnVisibleFieldDefinitionsChanged));
        public static readonly DependencyProperty VisibleAnchorDefinitionsProperty = DependencyProperty.Register(nameof(VisibleAnchorDefinitions), typeof(ObservableCollection<ParameterDefViewModel>), typeof(CustomLabelPopupControl), new PropertyMetadata(null, OnVisibleAnchorDefinitionsChanged));
        /// <summary>
        /// These collections have no change callback, so assigning them runs no code in this class
        /// beyond updating bindings.
        /// </summary>
        public static readonly DependencyProperty TreeGridFieldDefinitionsProperty = DependencyProperty.Register(nameof(TreeGridFieldDefinitions), typeof(ObservableCollection<ParameterDefViewModel>), typeof(CustomLabelPopupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty TreeGridAnchorDefinitionsProperty = DependencyProperty.Register(nameof(TreeGridAnchorDefinitions), typeof(ObservableCollection<ParameterDefViewModel>), typeof(CustomLabelPopupControl), new PropertyMetadata(null));

        public static readonly DependencyProperty FilteredFieldDefinitionsProperty = DependencyProperty.Register(nameof(FilteredFieldDefinitions), typeof(ObservableCollection<ParameterDefViewModel>), typeof(CustomLabelPopupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty SelectedFieldDefinitionProperty = DependencyProperty.Register(nameof(SelectedFieldDefinition), typeof(ParameterDefViewModel), typeof(CustomLabelPopupControl), new PropertyMetadata(null, OnSelectedFieldDefinitionChanged));
        public static readonly DependencyProperty OptionsProperty = DependencyProperty.Register(nameof(Options), typeof(ParameterDefViewModel), typeof(CustomLabelPopupControl), new PropertyMetadata(new CustomLabelOptions(), OnOptionsPropertyChanged));
        /// <summary>
        /// These three are registered by string literal rather than nameof, so the names
        /// "Categories", "ClassId" and "ServiceTypeId" must be kept in step with their property
        /// wrappers by hand.
        /// </summary>
        public static readonly DependencyProperty CategoriesProperty = DependencyProperty.Register("Categories", typeof(ObservableCollection<ClassesViewModel>), typeof(CustomLabelPopupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty ClassIdProperty = DependencyProperty.Register("ClassId", typeof(int?), typeof(CustomLabelPopupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty ServiceTypeIdProperty = DependencyProperty.Register("ServiceTypeId", typeof(int?), typeof(CustomLabelPopupControl), new PropertyMetadata(null));
        public static readonly DependencyProperty EasyViewProperty = DependencyProperty.Register(nameof(EasyView), typeof(bool), typeof(CustomLabelPopupControl), new PropertyMetadata(false, OnEasyViewChanged));
        public static readonly DependencyProperty SearchingProperty = DependencyProperty.Register(nameof(Searching), typeof(bool), typeof(CustomLabelPopupControl), new PropertyMetadata(false));
        public static readonly DependencyProperty EnableCreateTableProperty = DependencyProperty.Register(nameof(EnableCreateTable), typeof(bool), typeof(CustomLabelPopupControl), new PropertyMetadata(false));
        /// <summary>
        /// Anchor creation is enabled by default, unlike table creation above.
        /// </summary>
        public static readonly DependencyProperty EnableCreateAnchorProperty = DependencyProperty.Register(nameof(EnableCreateAnchor), typeof(bool), typeof(CustomLabelPopupControl), new PropertyMetadata(true));
        public static readonly DependencyProperty HasAnchorDefinitionsProperty = DependencyProperty.Register(nameof(HasAnchorDefinitions), typeof(bool), typeof(CustomLabelPopupControl), new PropertyMetadata(false, OnHasAnchorDefinitionsPropertyChanged));

        private void Options_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Dispatches on the changed property name; unlisted names, and the
            // IncludeAnchorChildren, DataType and Grouping names, cause no action here.
            switch (e.PropertyName)
            {
                case "IsTable":
                    // UpdateGrouping runs before the opposite flag is cleared, so IsTable and
                    // IsAnchor are mutually exclusive: turning one on turns the other off.
                    UpdateGrouping();
                    if (Options.IsTable == true)
                        Options.IsAnchor = false;
                    break;
                case "IncludeAnchorChildren":
                case "DataType":
                case "Grouping":
                    break;
                case "IsAnchor":
                    UpdateGrouping();
                    if (Options.IsAnchor == true)
                        Options.IsTable = false;
                    // With a parent set, IncludeAnchorChildren follows the anchor flag, e.g.
                    // IsAnchor true sets it true and IsAnchor false clears it; without a parent it
                    // is left unchanged.
                    if (Options.ParentDefinition != null)
                        Options.IncludeAnchorChildren = Options.IsAnchor;
                    break;
                case "ParentDefinition":
                    // IsChild mirrors whether a parent definition is set, so setting
                    // ParentDefinition back to null resets IsChild to false.
                    if (Options.ParentDefinition != null)
                        Options.IsChild = true;
                    else
                        Options.IsChild = false;
                    break;
            }
        }
        private void TgAnchors_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            // Shifts the selected index by one to give the grid row index, e.g. SelectedIndex 2
            // scrolls to row 3.
            tgAnchors.ScrollInView(new Syncfusion.UI.Xaml.Grids.ScrollAxis.RowColumnIndex(tgAnchors.SelectedIndex + 1, 0));
        }
        private async Task ShowSelectedFieldDefinitionAsync(int delay=1000)
        {
            // Returns at once when nothing is selected, without waiting for the delay.
            if (SelectedFieldDefinition == null)
            {
                return;
            }
            // The default pause is 1000 ms, and the node tree is read only after it, so the search
            // sees the grid's view as it stands at that time.
            await Task.Delay(delay);

            // Copies the grid's top-level nodes into a List because FindNode takes a list; child
            // nodes are reached through ChildNodes during the search.
            List<TreeNode> allNodes = new List<TreeNode>();
            foreach (var node in tgFields.View.Nodes)
            {
                allNodes.Add(node);
            }

            var nodeToFind = FindNode(allNodes, SelectedFieldDefinition);
            // When no node holds the selected definition, nothing is expanded or scrolled.
            if (nodeToFind == null)
                return;
            // The row index is resolved after the ancestors are expanded, so the scroll target
            // below is taken from the current layout.
            ExpandTreeNodes(nodeToFind);
            int rowIndex = TreeGridIndexResolver.ResolveToRowIndex(tgFields, nodeToFind);
            var index = new RowColumnIndex(rowIndex, 0);

            // The resolved row index already includes the header row.
            tgFields.ScrollInView(index);
        }

        /// <summary>
        /// Expands each ancestor from the root down and then the node, so the selected row is visible
        /// even when it lies deep in the tree. The row index is resolved on each call after the
        /// ancestors are expanded, because a hidden node has no valid row.
        /// </summary>
        private void ExpandTreeNodes(TreeNode node)
        {
            // For a root node the recursion stops at once and only that node is expanded; for a
            // node two levels down, the calls expand its grandparent, then its parent, then the
            // node itself.
            if (node.ParentNode!=null)
            {
                ExpandTreeNodes(node.ParentNode);
            }
            var rowIndex = TreeGridIndexResolver.ResolveToRowIndex(tgFields, node);
            var rowColumnIndex = new RowColumnIndex(rowIndex, 0);
            tgFields.ExpandNode(rowColumnIndex.RowIndex);
        }

        /// <summary>
        /// Every node in the given list is checked before any child list is searched, then each
        /// child's subtree is searched in list order, so a match among the top-level nodes is
        /// returned without descending. Each node's Item is compared with pd using ==.
        /// </summary>
        public TreeNode? FindNode(List<TreeNode> nodes, ParameterDefViewModel pd)
        {
            var node = nodes.FirstOrDefault(n => n.Item == pd);
            if (node != null) return node;

            foreach (var child in nodes)
            {
                // ToList copies each ChildNodes collection because the recursive call takes a
                // List.
                node = FindNode(child.ChildNodes.ToList(), pd);
                if (node != null) return node;
            }
            // This is reached only when no subtree matched, so it returns null; an empty list also
            // ends here with null.
            return node;
        }

    }
}
