/*
 * Draws a document hierarchy as a canvas of containers joined by connection lines, and lets the
 * user pan it by dragging with the right mouse button. When the view model's hierarchy or blob
 * setting changes, the old children are disposed and one container is placed per distinct root
 * ProjectId, left to right. Each container then builds its own nodes. Each container gets
 * callbacks (FindNode, FindContainer, DeterminePosition, DrawConnection) so it can find and link
 * nodes anywhere on the canvas. RedrawAll rearranges the containers and then recomputes each line
 * from its endpoints' canvas positions. Until the first build finishes, _loaded stays false and
 * size changes do nothing.
 */
using WinRT;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using BrilaTro.API;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Controls.Primitives;
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Navigation;
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using Windows.Foundation;
using BrilaTro.Core;
using Microsoft.UI.Xaml;
using BrilaTro.Helpers;
using BrilaTro.Common.Converters;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentsHierarchyFlowView : DocumentsHierarchyFlowViewX
    {
        /// <summary>
        /// Set once the first full build has finished; before that, canvas size changes skip
        /// RedrawAll, so lines are not placed against nodes that have not been built yet.
        /// </summary>
        private bool _loaded;
        /// <summary>
        /// The last container handled in a build; its measured width sets the X position of the
        /// next new container.
        /// </summary>
        private DocumentHierarchyNodeContainer _prevContainer;
        /// <summary>
        /// Scroll offsets at the start of a right-button drag, or at the last edge clamp; the drag
        /// delta is added to these.
        /// </summary>
        private Windows.Foundation.Point _zoomOffset;
        /// <summary>
        /// Pointer position the drag delta is measured from; moved to the current position whenever
        /// a scroll edge is hit.
        /// </summary>
        private Windows.Foundation.Point _initPoint;

        /// <summary>
        /// Animation off and snap points ignored, so each pointer move scrolls straight to the
        /// computed offset.
        /// </summary>
        ScrollingScrollOptions scrollOptions = new ScrollingScrollOptions(Microsoft.UI.Xaml.Controls.ScrollingAnimationMode.Disabled, Microsoft.UI.Xaml.Controls.ScrollingSnapPointsMode.Ignore);

        public DocumentsHierarchyFlowView()
        {
            Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, DocumentsNavigation n)
        {
            await VM.LoadDocumentHierarchyAsync(n);
        }

        public override void OnVMPropertyChanged(object sender, string PropertyName)
        {
            if (PropertyName == "HierarchyShowBlobs" || PropertyName == "DocHierarchy")
            {
                // The rebuild is not awaited, so the base handler runs before it finishes and any
                // exception it raises is not observed here.
                _ = RootBuildNodeFlowAsync(VM.DocHierarchy);
            }
            base.OnVMPropertyChanged(sender, PropertyName);
        }

        private async Task RootBuildNodeFlowAsync(ICollection<DocumentTreeNode> nodes)
        {
            // A null hierarchy returns silently, while an empty one reaches BuildNodeFlowAsync and
            // reports an error.
            if (VM.DocHierarchy == null) return;
            // Resetting this makes the first container of the new build start at x = 20.
            _prevContainer = null;
            await BuildNodeFlowAsync(VM.DocHierarchy);
            // Set before the redraw so that later size changes also trigger RedrawAll; the redraw
            // runs only after every container has built its nodes.
            _loaded = true;
            RedrawAll();
        }

        public async Task BuildNodeFlowAsync(ICollection<DocumentTreeNode> nodes)
        {
            // On a null or empty collection the error is reported and the view model is popped,
            // and the current canvas is left as it is.
            if (nodes == null || nodes.Count() == 0)
            {
                SendError("Load Document Hierarchy", "Document Hierarchy contains no elements. Nothing to load.");
                VM.Pop();
                return;
            }
            // Children are disposed before the canvas is cleared, so every BaseControl is still
            // reachable when it is disposed.
            await DisposeChildrenAsync();
            cvsFlow.Children.Clear();
            double x = 0;
            foreach (var rootNode in nodes)
            {
                // Because the canvas was just cleared, a container is found only when an earlier
                // root in this same collection had the same ProjectId; that root's nodes are then
                // added to the existing container instead of a new one.
                DocumentHierarchyNodeContainer container = FindContainer(rootNode.ProjectId);
                if (container == null)
                {
                    container = new()
                    {
                        ContainerId = rootNode.ProjectId,
                        ParentContainerId = rootNode.Id,
                        RootContainerId = rootNode.ProjectId,
                        ContainerType = FlowNodeType.Project,
                        ParentContainerType = FlowNodeType.Project,
                        GetProjectName = VM.GetProjectName,
                        GetService = VM.GetService,
                        GetServices = VM.GetProjectRootServices,
                        GetServiceName = VM.GetServiceName,
                        GetUpstreamNode = FindNode,
                        GetUpstreamContainer = FindContainer,
                        GetRootContainerPosition = DeterminePosition,
                        DrawConnection = DrawConnection,
                        NodeSelectedCommand = VM.NodeSelectedCommand,
                        NodeDeselectedCommand = VM.NodeDeselectedCommand,
                        ViewNodeCommand = VM.NodeViewCommand,
                        ViewNodeResultsCommand = VM.DocResultsCommand,
                        ExpandNodeCommand = VM.DocViewHierarchyCommand,
                        Classes = VM.Categories
                    };
                    container.SetBinding(DocumentHierarchyNodeContainer.ShowBlobsProperty,
                        new Microsoft.UI.Xaml.Data.Binding() { Path = new PropertyPath(nameof(DocumentsViewModel.HierarchyShowBlobs)), Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Source = VM });
                    // Example: the first container goes at x = 20; if it measures 300 wide, the
                    // next new one goes at 20 + 300 + 50 = 370.
                    x += _prevContainer == null ? 20 : _prevContainer.DesiredSize.Width + 50;
                    cvsFlow.Add(container, new Windows.Foundation.Point(x, 20));
                }
                await container.BuildNodeFlowAsync(rootNode);
                // Measuring with unlimited space gives DesiredSize its natural width, which the
                // next container's X position uses.
                container.Measure(new Windows.Foundation.Size(double.PositiveInfinity, double.PositiveInfinity));
                _prevContainer = container;
            }
        }

        public DocumentHierarchyNode FindNode(int? nodeId)
        {
            // A null id matches nothing.
            if (!nodeId.HasValue) return null;
            // Containers are searched recursively, and direct node children are compared by
            // Node.Id; the first match in child order is returned.
            foreach (var childUI in cvsFlow.Children)
            {
                if (childUI is DocumentHierarchyNodeContainer childContainer)
                {
                    var nestedChild = childContainer.FindNode(nodeId);
                    if (nestedChild != null) return nestedChild;
                    continue;
                }

                if (childUI is DocumentHierarchyNode childNode && childNode.Node.Id == nodeId)
                {
                    return childNode;
                }
            }
            return null;
        }

        public DocumentHierarchyNodeContainer FindContainer(int? containerId)
        {
            // Each container is checked itself before its nested containers, so an outer container
            // wins over a nested one with the same id.
            if (!containerId.HasValue) return null;
            foreach (var childUI in cvsFlow.Children)
            {
                if (childUI is DocumentHierarchyNodeContainer childContainer)
                {
                    if (childContainer.ContainerId == containerId)
                        return childContainer;

                    var nestedContainer = childContainer.FindContainer(containerId);
                    if (nestedContainer != null)
                        return nestedContainer;
                }
            }
            return null;
        }

        public Windows.Foundation.Point DeterminePosition(DocumentHierarchyNode node)
        {
            // Example: a node whose origin is (100, 40) on the canvas, with width 200 and
            // ActualOffset.X 10, gives (100 + 200 + 60 + 10, 40) = (370, 40).
            var transform = node.TransformToVisual(cvsFlow);
            var position = transform.TransformPoint(new Windows.Foundation.Point(0, 0));
            return new Windows.Foundation.Point(position.X + node.DesiredSize.Width + 60 + node.ActualOffset.X, position.Y);
        }

        public void DrawConnection(int nodeIdFrom, int nodeIdTo, double xOffset = 0, double yOffset = 0, bool isTwoWay = false)
        {
            // SetConnection returns null when either node is not on the canvas, and then no line
            // is added.
            var line = SetConnection(null, nodeIdFrom, nodeIdTo, xOffset, yOffset, isTwoWay);
            if (line == null)
                return;
            cvsFlow.Children.Add(line);
        }

        /// <summary>
        /// isTwoWay is applied only when a new line is created, so an existing line keeps its own
        /// IsTwoWay value.
        /// </summary>
        public void UpdateConnection(DocumentNodeLineIndicator line, double xOffset = 0, double yOffset = 0)
            => SetConnection(line, line.NodeFromId, line.NodeToId, xOffset, yOffset, false);

        private DocumentNodeLineIndicator SetConnection(DocumentNodeLineIndicator line, int nodeIdFrom, int nodeIdTo, double xOffset = 0, double yOffset = 0, bool isTwoWay = false)
        {
            var from = FindNode(nodeIdFrom);
            var to = FindNode(nodeIdTo);
            // Both endpoints must be found, or no line is created or updated.
            if (from == null || to == null)
                return null;
            // A new line stores the offsets; an existing line is positioned with the offsets
            // passed in, and its stored OffsetX and OffsetY are not changed.
            if (line == null)
            {
                line = new DocumentNodeLineIndicator()
                {
                    NodeFromId = nodeIdFrom,
                    NodeToId = nodeIdTo,
                    OffsetX = xOffset,
                    OffsetY = yOffset,
                    IsTwoWay = isTwoWay
                };
            }

            var t1 = from.TransformToVisual(cvsFlow);
            var t2 = to.TransformToVisual(cvsFlow);

            // The origins of both nodes in canvas coordinates, which every position below is
            // derived from.
            var p1 = t1.TransformPoint(new Windows.Foundation.Point(0, 0));
            var p2 = t2.TransformPoint(new Windows.Foundation.Point(0, 0));

            // The target's usage chooses the layout, and within it the horizontal gap p2.X - p1.X
            // over 50 separates the side-by-side case from the stacked one.
            switch (to.Node.Usage)
            {
                case UsageType.Model:
                case UsageType.Predictions:
                case UsageType.Question:
                case UsageType.Report:
                    {
                        if (to.Node.ServiceId > 0) // node went ok --> continue forward
                        {
                            // Example: a one-way line with no offset, from a 100×40 node at (0, 0)
                            // to a 100×40 node at (200, 100), gives 100, 197.5, 0 + 40 - 15 = 25
                            // and 100 + 20 = 120.
                            line.IndicatorPosition = new LineIndicatorPosition(
                                (xOffset > 0 && !line.IsTwoWay) ? p1.X + xOffset : (p2.X - p1.X > 50) ? p1.X + from.DesiredSize.Width - (line.IsTwoWay ? 5 : 0) : (p1.X + (line.IsTwoWay ? 20 : from.DesiredSize.Width / 2)),
                                (xOffset > 0 && !line.IsTwoWay && (p2.Y - p1.Y > 50)) ? p2.X + xOffset : (p2.X - p1.X > 50) ? p2.X + (line.IsTwoWay ? to.DesiredSize.Width / 2 : -2.5) : (p2.X > p1.X ? p2.X + (line.IsTwoWay ? 20 : to.DesiredSize.Width / 2) : p2.X + to.DesiredSize.Width / 2),
                                (p2.X - p1.X > 50) ? p1.Y + from.DesiredSize.Height + (line.IsTwoWay ? 5 : -15) : p1.Y + from.DesiredSize.Height + (line.IsTwoWay ? 5 : 0),
                                (p2.X - p1.X > 50) ? p2.Y - (line.IsTwoWay ? 5 : -(to.DesiredSize.Height / 2)) : (p2.Y - (p1.Y + from.DesiredSize.Height)) > 10 ? p2.Y - (line.IsTwoWay ? 5 : 2.5) : p2.Y + 10);
                        }
                        else
                        {
                            // Without a service, the line joins the vertical middles of both
                            // nodes, starting at the source's right edge and ending 5 inside the
                            // target's left or right side.
                            line.IndicatorPosition = new LineIndicatorPosition(
                                p1.X + from.DesiredSize.Width,
                                p2.X > p1.X ? p2.X - 5 : p2.X + 5,
                                p1.Y + from.DesiredSize.Height / 2,
                                p2.Y + to.DesiredSize.Height / 2);
                        }
                    }
                    break;
                default:
                    {
                        // Outside the listed usages, a target more than 50 to the right gets a
                        // line from the source's right edge down to just inside the target.
                        if ((p2.X - p1.X) > 50)
                        {
                            line.IndicatorPosition = new LineIndicatorPosition(
                                (xOffset > 0 && !line.IsTwoWay) ? p1.X + xOffset : ((p2.X - p1.X) > 50) ? p1.X + from.DesiredSize.Width : p1.X,
                                (xOffset > 0 && !line.IsTwoWay) ? p2.X + xOffset : p2.X > p1.X ? p2.X - 2.5 : p2.X + 2.5,
                                (p1.Y + from.DesiredSize.Height),
                                (p2.Y - (p1.Y + from.DesiredSize.Height)) > 10 ? p2.Y - 2.5 : p2.Y + 10);
                        }
                        else
                        {
                            // Otherwise the line runs from the source's left X to 5 before the
                            // target's left X, joining the vertical middles of the two nodes.
                            line.IndicatorPosition = new LineIndicatorPosition
                                (p1.X,
                                p2.X - 5,
                                p1.Y + from.DesiredSize.Height / 2,
                                p2.Y + to.DesiredSize.Height / 2);
                        }
                    }
                    break;
            }

            // The brush follows the source node's selection state; the converter also gets the
            // target's usage.
            line.SetBinding(DocumentNodeLineIndicator.StrokeFillProperty, new Microsoft.UI.Xaml.Data.Binding()
            {
                Path = new PropertyPath("UX.IsSelected"),
                Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                Source = from.Node,
                Converter = BrilaTro.Helpers.Tools.GetConverter<DocumentTreeNodeLineBrushConverter>(),
                ConverterParameter = to.Node.Usage
            });

            // Thickness also follows the source node's selection, through its own converter.
            line.SetBinding(DocumentNodeLineIndicator.StrokeThicknessProperty, new Microsoft.UI.Xaml.Data.Binding()
            {
                Path = new PropertyPath("UX.IsSelected"),
                Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                Source = from.Node,
                Converter = BrilaTro.Helpers.Tools.GetConverter<DocumentTreeNodeLineStrokeThicknessConverter>(),
            });

            return line;
        }

        private void cvsFlow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Size changes before the first build has finished are ignored.
            if (!_loaded)
                return;

            RedrawAll();
        }

        public void RedrawAll()
        {
            // Containers are rearranged first so node positions are settled before each line is
            // recomputed from them using its stored offsets.
            foreach (var child in cvsFlow.Children.Where(c => c is DocumentHierarchyNodeContainer))
                (child as DocumentHierarchyNodeContainer).RearrangeChildren();
            foreach (var line in cvsFlow.Children.Where(c => c is DocumentNodeLineIndicator))
                UpdateConnection(line as DocumentNodeLineIndicator, (line as DocumentNodeLineIndicator).OffsetX, (line as DocumentNodeLineIndicator).OffsetY);
            cvsFlow.Measure(new Windows.Foundation.Size(double.PositiveInfinity, double.PositiveInfinity));
        }

        private void cvsFlow_PointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // The handler only acts when the sender is a ScrollView.
            var csv = sender as ScrollView;
            if (csv is null)
                return;
            var p = e.GetCurrentPoint(csv);
            // Only the right button starts a pan; it records the current scroll offsets and
            // pointer position.
            if (!p.Properties.IsRightButtonPressed)
                return;
            _zoomOffset = new Windows.Foundation.Point(csv.HorizontalOffset, csv.VerticalOffset);
            _initPoint = new Windows.Foundation.Point(p.Position.X, p.Position.Y);
        }

        private void cvsFlow_PointerMoved(object sender, PointerRoutedEventArgs e)
        {
            var csv = sender as ScrollView;
            if (csv is null)
                return;

            var p = e.GetCurrentPoint(csv);
            if (!p.Properties.IsRightButtonPressed)
                return;

            // Marking the event handled stops further routing of right-button moves.
            e.Handled = true;
            // The delta is the start point minus the current point: with offset 100, a press at
            // 400 and a move to 370, hOffset is 30 and x is 130.
            var hOffset = _initPoint.X - p.Position.X;
            var vOffset = _initPoint.Y - p.Position.Y;
            var x = (_zoomOffset.X + hOffset);
            // At an edge, the base offset and start point are reset to the current position, so
            // reversing direction scrolls at once instead of first making up the overshoot.
            if (x < 0)
            {
                _zoomOffset.X = 0;
                _initPoint.X = p.Position.X;
                x = 0;
            }
            else if (x > csv.ScrollableWidth)
            {
                _zoomOffset.X = csv.ScrollableWidth;
                _initPoint.X = p.Position.X;
                x = csv.ScrollableWidth;
            }
            // The vertical axis follows the same delta and clamping as the horizontal one, bounded
            // by ScrollableHeight.
            var y = (_zoomOffset.Y + vOffset);
            if (y < 0)
            {
                _zoomOffset.Y = 0;
                _initPoint.Y = p.Position.Y;
                y = 0;
            }
            else if (y > csv.ScrollableHeight)
            {
                _zoomOffset.Y = csv.ScrollableHeight;
                _initPoint.Y = p.Position.Y;
                y = csv.ScrollableHeight;
            }
            csv.ScrollTo(x, y, scrollOptions);
        }

        private void cvsFlow_Tapped(object sender, TappedRoutedEventArgs e)
            => VM.NodeDeselectedCommandAction();

        private async Task DisposeChildrenAsync()
        {
            // Returns when there is no canvas or it has no children collection.
            if (cvsFlow?.Children is null) return;
            // Only BaseControl children are disposed, one at a time, each awaited before the next.
            foreach (var child in cvsFlow.Children.Where(c=>c is BaseControl))
                await (child as BaseControl).DisposeAsync();
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Children are disposed and removed before the base disposal runs.
            await DisposeChildrenAsync();
            cvsFlow?.Children?.Clear();
            await base.DisposeAsync(forceGC);
        }
    }
}
