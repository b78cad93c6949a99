using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System.Collections.ObjectModel;
using Windows.Foundation;

namespace BrilaTro.UI.Controls;

/// <summary>
/// Represents a visual container for hierarchical document nodes, supporting nested flows, interactive drawing, and asynchronous data binding within the BrilaTro document hierarchy UI. 
/// Handles layout, nested node arrangement, command bindings, and custom visual rendering for connections and node relationships. 
/// </summary>
/// <remarks>
/// DocumentHierarchyNodeContainer serves as a composite UI element for displaying document trees with advanced layout capabilities, including grouping, drawing connections, and asynchronously loading node data. 
/// It manages lifecycle consideration such as cleanup and command disposal to ensure resource safety. 
/// Integration with parent and root containers allows cross-container node drawing and coordinated interactions.
/// </remarks>
public sealed partial class DocumentHierarchyNodeContainer : BaseControl
{
    /// <summary>
    /// These host callbacks are copied into every nested container, so all containers in one tree
    /// share the same lookups and the same connection drawer.
    /// </summary>
    public Func<int?, Task<string>> GetProjectName;
    public Func<int?, Task<ObservableCollection<ParameterDefViewModel>>> GetServices;
    public Func<int?, Task<ParameterDefViewModel>> GetService;
    public Func<int?, Task<string>> GetServiceName;
    public Func<int?, DocumentHierarchyNode> GetUpstreamNode;
    public Func<int?, DocumentHierarchyNodeContainer> GetUpstreamContainer;
    public Func<DocumentHierarchyNode, Point> GetRootContainerPosition;
    /// <summary>
    /// The arguments are passed as master node Id, node Id, x offset, y offset, and whether to draw
    /// the parent link.
    /// </summary>
    public Action<int, int, double, double, bool> DrawConnection;

    public DocumentHierarchyNodeContainer()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Identifies the ContainerId dependency property for a DocumentHierarchyNodeContainer instance.
    /// </summary>
    public static readonly DependencyProperty ContainerIdProperty =
        DependencyProperty.Register(
            nameof(ContainerId),
            typeof(int?),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the identifier of the container.
    /// </summary>
    /// <value>The identifier of the container.</value>
    public int? ContainerId
    {
        get => (int?)GetValue(ContainerIdProperty);
        set => SetValue(ContainerIdProperty, value);
    }

    /// <summary>
    /// Identifies the ParentContainerId dependency property for a DocumentHierarchyNodeContainer instance. This static read-only DependencyProperty tracks an integer value representing the parent container's identifier.
    /// </summary>
    /// <remarks>
    /// Use this DependencyProperty to bind and retrieve the parent container ID in a DocumentHierarchyNodeContainer's XAML or code, commonly in hierarchical document structures.
    /// </remarks>
    public static readonly DependencyProperty ParentContainerIdProperty =
        DependencyProperty.Register(
            nameof(ParentContainerId),
            typeof(int?),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the identifier of the parent container.
    /// </summary>
    /// <value>The identifier of the parent container.</value>
    public int? ParentContainerId
    {
        get => (int?)GetValue(ParentContainerIdProperty);
        set => SetValue(ParentContainerIdProperty, value);
    }

    /// <summary>
    /// Identifies the RootContainerId dependency property for a DocumentHierarchyNodeContainer instance.
    /// </summary>
    public static readonly DependencyProperty RootContainerIdProperty =
        DependencyProperty.Register(
            nameof(RootContainerId),
            typeof(int?),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the identifier of the root container.
    /// </summary>
    /// <value>The identifier of the root container.</value>
    public int? RootContainerId
    {
        get => (int?)GetValue(RootContainerIdProperty);
        set => SetValue(RootContainerIdProperty, value);
    }

    /// <summary>
    /// Identifies the ContainerName dependency property for a DocumentHierarchyNodeContainer instance.
    /// </summary>
    public static readonly DependencyProperty ContainerNameProperty =
        DependencyProperty.Register(
            nameof(ContainerName),
            typeof(string),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the name of the container.
    /// </summary>
    /// <value>The name of the container.</value>
    public string ContainerName
    {
        get => (string)GetValue(ContainerNameProperty);
        set => SetValue(ContainerNameProperty, value);
    }

    /// <summary>
    /// Identifies the ContainerType dependency property for a DocumentHierarchyNodeContainer instance.
    /// </summary>
    public static readonly DependencyProperty ContainerTypeProperty =
        DependencyProperty.Register(
            nameof(ContainerType),
            typeof(FlowNodeType),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the type of the container.
    /// </summary>
    /// <value>The type of the container.</value>
    public FlowNodeType ContainerType
    {
        get => (FlowNodeType)GetValue(ContainerTypeProperty);
        set => SetValue(ContainerTypeProperty, value);
    }

    /// <summary>
    /// Identifies the ParentContainerType dependency property for a DocumentHierarchyNodeContainer instance.
    /// </summary>
    public static readonly DependencyProperty ParentContainerTypeProperty =
        DependencyProperty.Register(
            nameof(ParentContainerType),
            typeof(FlowNodeType),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the type of the parent container.
    /// </summary>
    /// <value>The type of the parent container.</value>
    public FlowNodeType ParentContainerType
    {
        get => (FlowNodeType)GetValue(ParentContainerTypeProperty);
        set => SetValue(ParentContainerTypeProperty, value);
    }

    /// <summary>
    /// Identifies the Nodes dependency property for a DocumentHierarchyNodeContainer instance.
    /// </summary>
    public static readonly DependencyProperty NodesProperty =
        DependencyProperty.Register(
            nameof(Nodes),
            typeof(ICollection<DocumentTreeNode>),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the nodes.
    /// </summary>
    /// <value>The nodes.</value>
    public ICollection<DocumentTreeNode> Nodes
    {
        get => (ICollection<DocumentTreeNode>)GetValue(NodesProperty);
        set => SetValue(NodesProperty, value);
    }

    /// <summary>
    /// Identifies the ShowBlobs dependency property for a DocumentHierarchyNodeContainer instance.
    /// </summary>
    public static readonly DependencyProperty ShowBlobsProperty =
        DependencyProperty.Register(
            nameof(ShowBlobs),
            typeof(bool),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(false));

    /// <summary>
    /// Gets or sets a value indicating whether to show blobs.
    /// </summary>
    /// <value>The ShowBlobs flag.</value>
    public bool ShowBlobs
    {
        get => (bool)GetValue(ShowBlobsProperty);
        set => SetValue(ShowBlobsProperty, value);
    }

    /// <summary>
    /// Identifies the Indent dependency property for a DocumentHierarchyNodeContainer instance.
    /// </summary>
    public static readonly DependencyProperty IndentProperty =
        DependencyProperty.Register(
            nameof(Indent),
            typeof(int),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(0));

    /// <summary>
    /// Gets or sets the indent value.
    /// </summary>
    /// <value>The indent value for the container.</value>
    public int Indent
    {
        get => (int)GetValue(IndentProperty);
        set => SetValue(IndentProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="NodeSelectedCommand"/> dependency property for a <see cref="DocumentHierarchyNodeContainer"/> instance.
    /// </summary>
    public static readonly DependencyProperty NodeSelectedCommandProperty =
        DependencyProperty.Register(
            nameof(NodeSelectedCommand),
            typeof(IRelayCommand<DocumentTreeNode>),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the command to execute when a node is selected.
    /// </summary>
    public IRelayCommand<DocumentTreeNode> NodeSelectedCommand
    {
        get => (IRelayCommand<DocumentTreeNode>)GetValue(NodeSelectedCommandProperty);
        set => SetValue(NodeSelectedCommandProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="NodeDeselectedCommand"/> dependency property for a <see cref="DocumentHierarchyNodeContainer"/> instance.
    /// </summary>
    public static readonly DependencyProperty NodeDeselectedCommandProperty =
        DependencyProperty.Register(
            nameof(NodeDeselectedCommand),
            typeof(IRelayCommand),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the command to execute when a node is deselected.
    /// </summary>
    public IRelayCommand NodeDeselectedCommand
    {
        get => (IRelayCommand)GetValue(NodeDeselectedCommandProperty);
        set => SetValue(NodeDeselectedCommandProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ViewNodeCommand"/> dependency property for a <see cref="DocumentHierarchyNodeContainer"/> instance.
    /// </summary>
    public static readonly DependencyProperty ViewNodeCommandProperty =
        DependencyProperty.Register(
            nameof(ViewNodeCommand),
            typeof(IRelayCommand<DocumentTreeNode>),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the command to execute to view a node.
    /// </summary>
    public IRelayCommand<DocumentTreeNode> ViewNodeCommand
    {
        get => (IRelayCommand<DocumentTreeNode>)GetValue(ViewNodeCommandProperty);
        set => SetValue(ViewNodeCommandProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ViewNodeResultsCommand"/> dependency property for a <see cref="DocumentHierarchyNodeContainer"/> instance.
    /// </summary>
    public static readonly DependencyProperty ViewNodeResultsCommandProperty =
        DependencyProperty.Register(
            nameof(ViewNodeResultsCommand),
            typeof(IRelayCommand<DocumentViewModel>),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the command to execute to view the results of a node.
    /// </summary>
    public IRelayCommand<DocumentViewModel> ViewNodeResultsCommand
    {
        get => (IRelayCommand<DocumentViewModel>)GetValue(ViewNodeResultsCommandProperty);
        set => SetValue(ViewNodeResultsCommandProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ExpandNodeCommand"/> dependency property for a <see cref="DocumentHierarchyNodeContainer"/> instance.
    /// </summary>
    public static readonly DependencyProperty ExpandNodeCommandProperty =
        DependencyProperty.Register(
            nameof(ExpandNodeCommand),
            typeof(IRelayCommand<DocumentViewModel>),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the command to execute to expand a node.
    /// </summary>
    public IRelayCommand<DocumentViewModel> ExpandNodeCommand
    {
        get => (IRelayCommand<DocumentViewModel>)GetValue(ExpandNodeCommandProperty);
        set => SetValue(ExpandNodeCommandProperty, value);
    }

    /// <summary>
    /// Identifies the Classes dependency property for a DocumentHierarchyNodeContainer instance.
    /// </summary>
    public static readonly DependencyProperty ClassesProperty =
        DependencyProperty.Register(
            nameof(Classes),
            typeof(ICollection<ClassesViewModel>),
            typeof(DocumentHierarchyNodeContainer),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the collection of classes for the container.
    /// </summary>
    /// <value>The collection of classes for the container.</value>
    public ICollection<ClassesViewModel> Classes
    {
        get => (ICollection<ClassesViewModel>)GetValue(ClassesProperty);
        set => SetValue(ClassesProperty, value);
    }

    /// <summary>
    /// Retrieves the service parameter definition associated with the specified service identifier, if available. 
    /// </summary>
    /// <param name="serviceId">The identifier of the service to retrieve the parameter definition for. Can be null if no specific service is targeted.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains the matching ParameterDefViewModel if found; otherwise, null.</returns>
    private async Task<ParameterDefViewModel?> GetServiceInternalAsync(int? serviceId)
    {
        // The local service lookup is tried first; the host's GetService callback is consulted
        // only when that lookup yields null.
        return await Tools.GetServiceAsync(serviceId) ?? await GetService?.Invoke(serviceId);
    }

    /// <summary>
    /// Asynchronously builds and arranges a flow of document nodes within the hierarchy.
    /// </summary>
    /// <param name="node">The document node to build the flow for.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    public async Task BuildNodeFlowAsync(DocumentTreeNode node)
    {
        await BuildNodeFlowAsync([node]);
    }

    /// <summary>
    /// Asynchronously builds and arranges a flow of document nodes within the hierarchy, optionally including blobs.
    /// </summary>
    /// <param name="nodes">The collection of document nodes to build the flow for.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    public async Task BuildNodeFlowAsync(ICollection<DocumentTreeNode> nodes)
    {
        // An empty collection adds nothing and leaves ContainerName unresolved.
        if (nodes?.Count == 0)
        {
            return;
        }

        switch (ContainerType)
        {
            case FlowNodeType.Service:
                {
                    var service = await GetServiceInternalAsync(ContainerId);

                    if (string.IsNullOrEmpty(ContainerName))
                        ContainerName = service?.Name;

                    // When the service lookup gives no name, the host's name callback is tried
                    // next.
                    if (string.IsNullOrEmpty(ContainerName))
                        ContainerName = await GetServiceName?.Invoke(ContainerId);

                    // A root service (no parent) that does not sit directly under a project is not
                    // laid out here. The whole set is handed to the root container, and this
                    // container stays empty.
                    if (service is not null && service.ParentId == null && ParentContainerType != FlowNodeType.Project)
                    {
                        // check if we are in a root container that belongs to another root
                        await ProcessInRootContainer(nodes);

                        return;
                    }
                    break;
                }
            case FlowNodeType.Project:

                // A project name is fetched only when none was assigned, so a name set by the host
                // is kept.
                if (string.IsNullOrEmpty(ContainerName))
                    ContainerName = await GetProjectName?.Invoke(ContainerId);

                break;
        }

        var index = 0;

        // Nodes are laid out in ascending Id order whatever the input order, so the same set
        // always produces the same positions and sibling indexes.
        foreach (var node in nodes.OrderBy(n => n.Id))
        {
            switch (ContainerType)
            {
                case FlowNodeType.Project:
                    {
                        await CreateServiceContainerAsync(node, 0, index, false);
                        break;
                    }
                case FlowNodeType.Service:
                    {
                        // Under a project, the fan-out width is this node's own child count;
                        // otherwise it is the number of siblings in the set. With three siblings,
                        // for example, each gets a third of the spread.
                        await ProcessServiceAsync(node, ParentContainerType == FlowNodeType.Project ? node.Nodes?.Count ?? 0 : nodes.Count, index);
                        break;
                    }
            }

            index++;
        }
    }

    /// <summary>
    /// Asynchronously processes a service node, adding it to the hierarchy and building its flow.
    /// </summary>
    /// <param name="node">The service node to process.</param>
    /// <param name="nodeCount">The number of nodes in the flow.</param>
    /// <param name="index">The index of the node in the flow.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    public async Task ProcessServiceAsync(DocumentTreeNode node, int nodeCount, int index)
    {
        if ((ShowBlobs && node.ServiceId == 0) || node.ServiceId == ContainerId)
        {
            // Nodes of this container's own service are drawn here. Blobs (ServiceId 0) are drawn
            // only while ShowBlobs is set, and are otherwise skipped.
            await CreateDocumentHierarchyNodeAsync(node, nodeCount, index);
        }
        else if (node.ServiceId > 0)
        {
            var service = await GetServiceInternalAsync(node.ServiceId);

            var existingContainer = GetUpstreamContainer?.Invoke(node.ServiceId);

            // we know it's a root
            if (service is not null && service.ParentId == null)
            {
                if (existingContainer is null)
                {
                    await ProcessInRootContainer(node);
                }
                else
                {
                    await existingContainer.BuildNodeFlowAsync(node);

                    // The container is measured at once so its DesiredSize already reflects the
                    // new node when siblings are placed next to it.
                    existingContainer.Measure(new(double.PositiveInfinity, double.PositiveInfinity));
                }
            }
            else
            {
                // Only a container whose parent is a project passes nodeCount on. Passing 0 makes
                // the new container count its own service children instead.
                await CreateServiceContainerAsync(node, ParentContainerType == FlowNodeType.Project ? nodeCount : 0, index, true);
            }
        }
    }

    /// <summary>
    /// Asynchronously creates and positions a nested service container within the hierarchy.
    /// </summary>
    /// <param name="node">The node to create the container for.</param>
    /// <param name="nodeCount">The number of nodes in the flow.</param>
    /// <param name="index">The index of the node in the flow.</param>
    /// <param name="isNested">Whether the node is part of an existing service flow or root</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    public async Task CreateServiceContainerAsync(DocumentTreeNode node, int nodeCount, int index, bool isNested = false)
    {
        // A node without children, as a null or an empty list, creates nothing.
        if (node?.Nodes is not null && node.Nodes.Count > 0)
        {
            var container = new DocumentHierarchyNodeContainer
            {
                ContainerId = node.ServiceId,
                ParentContainerId = ContainerId,
                RootContainerId = RootContainerId,
                ContainerType = FlowNodeType.Service,
                ParentContainerType = ContainerType,
                GetProjectName = GetProjectName,
                GetService = GetService,
                GetServices = GetServices,
                GetServiceName = GetServiceName,
                GetUpstreamNode = GetUpstreamNode,
                GetUpstreamContainer = GetUpstreamContainer,
                GetRootContainerPosition = GetRootContainerPosition,
                DrawConnection = DrawConnection,
                NodeSelectedCommand = NodeSelectedCommand,
                NodeDeselectedCommand = NodeDeselectedCommand,
                ViewNodeCommand = ViewNodeCommand,
                ViewNodeResultsCommand = ViewNodeResultsCommand,
                ExpandNodeCommand = ExpandNodeCommand,
                Classes = Classes
            };

            // The ShowBlobs binding keeps nested containers following this container's flag after
            // creation, not only at the moment they are built.
            container.SetBinding(ShowBlobsProperty, new Binding() { Path = new PropertyPath(nameof(ShowBlobs)), Mode = BindingMode.OneWay, Source = this });

            var x = 0d;
            var y = 10d;

            // lowest child
            var c = cvsFlow.Children.OrderByDescending(c => c.ActualOffset.Y).FirstOrDefault();

            if (c is DocumentHierarchyNode documentHierarchyNode)
            {
                // Nodes leave a 15-unit gap below them and containers a 30-unit gap. With no child
                // yet, the first container starts at y = 10.
                y = documentHierarchyNode.ActualOffset.Y + documentHierarchyNode.DesiredSize.Height + 15;
            }
            else if (c is DocumentHierarchyNodeContainer)
            {
                y = c.ActualOffset.Y + c.DesiredSize.Height + 30;
            }

            // indicates a root container
            if (!isNested)
            {
                // For a root container, the stacked position is replaced by the host's position
                // for the upstream (master) node. When that node is not found, the stacked
                // position is kept.
                var upstreamNode = GetUpstreamNode?.Invoke(node.MasterId);

                if (upstreamNode is not null)
                {
                    var controlPosition = DeterminePositionInRootContainer(upstreamNode);

                    x = controlPosition.X;

                    y = controlPosition.Y;
                }
            }

            Tools.Add(cvsFlow, container, new Point(x, y));

            switch (ContainerType)
            {
                case FlowNodeType.Service:
                    // A nodeCount of 0 falls back to counting child nodes with ServiceId > 0. For
                    // example, four children of which two have a service give 2.
                    await container.CreateDocumentHierarchyNodeAsync(node, nodeCount > 0 ? nodeCount : node.Nodes.Count(n => n.ServiceId > 0), index, false);
                    // The head node is created first so the children's connections can find their
                    // master node when they draw.
                    await container.BuildNodeFlowAsync(node.Nodes);
                    break;
                case FlowNodeType.Project when node.Nodes?.Count > 0:
                    await container.BuildNodeFlowAsync(node);
                    break;
            }

            // The container is measured right away because the next sibling's position is read
            // from DesiredSize before any layout pass has run.
            container.Measure(new(double.PositiveInfinity, double.PositiveInfinity));

            // Detaching before attaching keeps one handler per container even if this path runs
            // twice for the same instance.
            container.SizeChanged -= NodeContainer_SizeChanged;
            container.SizeChanged += NodeContainer_SizeChanged;
        }
    }

    /// <summary>
    /// Asynchronously creates and positions a document hierarchy node within the container, optionally processing its children to build flows.
    /// </summary>
    /// <param name="node">The document node view model to be rendered and added.</param>
    /// <param name="nodeCount">The total number of nodes at the current nesting depth.</param>
    /// <param name="index">The 0-based index/position of this node in the current sequence.</param>
    /// <param name="processChildren">Indicates whether to recursively process and build flows for child nodes.</param>
    /// <returns>A <see cref="Task"/> that completes when the node creation, binding setup, positioning, child processing (if requested), and layout updates are finished.</returns>
    public async Task CreateDocumentHierarchyNodeAsync(DocumentTreeNode node, int nodeCount, int index, bool processChildren = true)
    {
        if (node is null)
        {
            return;
        }

        var control = new DocumentHierarchyNode(node)
        {
            NodeSelectedCommand = NodeSelectedCommand,
            ViewNodeCommand = ViewNodeCommand,
            ViewNodeResultsCommand = ViewNodeResultsCommand,
            ExpandNodeCommand = ExpandNodeCommand,
            Classes = Classes
        };

        var x = 0d;
        var y = 10d;

        // bottom-most child
        // order by bottom-most service node
        var c = cvsFlow.Children.OrderBy(c => c.ActualOffset.Y + c.DesiredSize.Height).LastOrDefault();

        if (node.ServiceId > 0)
        {
            var lastChild = cvsFlow.Children.LastOrDefault();

            // if same service, show slightly lower
            if (lastChild is DocumentHierarchyNode hnode)
            {
                y = c.ActualOffset.Y + c.DesiredSize.Height;

                if (c is DocumentHierarchyNode lastControl && lastControl.Node.Id != node.MasterId)
                {
                    // Below a Target or Rejected node that is not this node's master, the node
                    // drops 30 units instead of 15, so the arrows between them stay visible.
                    if (lastControl.Node.Usage == UsageType.Target || lastControl.Node.Usage == UsageType.Rejected)
                    {
                        // show below so we can see the arrows to show improperly built dependencies
                        y += 30;
                    }
                    else
                    {
                        // show inline
                        y += 15;
                    }
                }
                else
                {
                    // show inline
                    y += 15;
                }
            }
            else if (lastChild is DocumentHierarchyNodeContainer)
            {
                y = c.ActualOffset.Y + c.DesiredSize.Height + 15;
            }
        }
        else if (ShowBlobs)
        {
            // check if last child is a blob of the same usage, another blob or a container
            if (cvsFlow.Children.LastOrDefault() is DocumentHierarchyNode hblob && hblob.Node.ServiceId == 0 && hblob.Node.Usage == node.Usage)
            {
                y = hblob.ActualOffset.Y + hblob.DesiredSize.Height + 15;
                x = hblob.ActualOffset.X;
            }
            else if (cvsFlow.Children.LastOrDefault() is DocumentHierarchyNode hsibling)
            {
                y = hsibling.ActualOffset.Y;
                x = hsibling.ActualOffset.X + hsibling.DesiredSize.Width + 25;
                control.Indent = hsibling.Indent + 1;
            }
            else if (cvsFlow.Children.LastOrDefault() is DocumentHierarchyNodeContainer nodec)
            {
                y = nodec.ActualOffset.Y;
                x = nodec.ActualOffset.X + nodec.DesiredSize.Width + 50;
                control.Indent = nodec.Indent + 1;
            }
        }

        // add and manually calc its size to 
        // get it's undefined/cacluate its orig size/position
        Tools.Add(cvsFlow, control, new Point(x, y));
        // The control is measured with a finite height so its DesiredSize is known immediately.
        // Both the connection offset and the next child's placement use it.
        control.Measure(new(double.PositiveInfinity, 1000));
        BrilaTro.Helpers.Tools.SetCursor(control, InputSystemCursorShape.Hand, true);

        // blob to blob... find the original service
        if (node.MasterId is not null)
        {
            var defService = await GetServiceInternalAsync(node.ServiceId);

            var sparent = await GetServiceInternalAsync(defService?.ParentId);

            var stype = Tools.GetServiceType(defService?.ServiceTypeId);

            var nWidth = 0d;

            if (nodeCount > 1)
            {
                // The node width is split into nodeCount + 1 slots, and the connection starts at
                // slot index. For example, a width of 200 with 3 nodes gives 50, so index 2 starts
                // at x offset 100. With one node or none, the offset stays 0.
                nWidth = control.DesiredSize.Width / (nodeCount + 1);
            }

            var isProperty = defService?.Category == ParameterDefinitionCategory.Property || sparent?.Category == ParameterDefinitionCategory.Property;

            // The parent link is drawn only for property-category services (or those with a
            // property-category parent) whose service type lacks the Task option.
            var drawParent = isProperty && !Tools.IsServiceOption(stype, ServiceOptions.Task);

            DrawConnection(node.MasterId.Value, node.Id, nWidth * index, 0, drawParent);
        }

        if (processChildren && node.Nodes?.Count > 0)
        {
            // calculated differently for service flows at the root;
            var serviceIndex = ParentContainerType == FlowNodeType.Project ? 1 : 0;

            foreach (var child in node.Nodes)
            {
                // do not max - 1 this var because we want the cancelation point
                // of when sibling nodes start to descend one further node than their parent..
                // this means their "children" will start building on a row immediately after the
                // start of one of their sibling's children
                await ProcessServiceAsync(child, node.Nodes?.Where(n => n.ServiceId > 0).Count() ?? 0, serviceIndex);

                // Only children with a service advance the index, so blobs take no slot in the
                // fan-out.
                if (child.ServiceId > 0)
                    serviceIndex++;
            }
        }
    }

    /// <summary>
    /// Finds the node with the specified ID within the hierarchy.
    /// </summary>
    /// <param name="nodeId">The ID of the node to find.</param>
    /// <returns>The matching <see cref="DocumentHierarchyNode"/> if found; otherwise, <c>null</c>.</returns>
    public DocumentHierarchyNode FindNode(int? nodeId)
    {
        if (nodeId is null)
            return null;

        foreach (var child in cvsFlow.Children)
        {
            if (child is DocumentHierarchyNodeContainer container)
            {
                // The search is depth-first in canvas order. The first match wins, including one
                // inside a nested container.
                var found = container.FindNode(nodeId);

                if (found is not null)
                {
                    return found;
                }
            }
            else if (child is DocumentHierarchyNode node)
            {
                if (node.Node.Id == nodeId)
                {
                    return node;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Finds a child container with the specified ID within the hierarchy.
    /// </summary>
    /// <param name="containerId">The ID of the container to find.</param>
    /// <returns>The matching <see cref="DocumentHierarchyNodeContainer"/> if found; otherwise, <c>null</c>.</returns>
    public DocumentHierarchyNodeContainer FindContainer(int? containerId)
    {
        if (containerId is null)
            return null;

        foreach (var child in cvsFlow.Children)
        {
            if (child is DocumentHierarchyNodeContainer container)
            {
                // A container's own Id is checked before its descendants, so the outermost match
                // is returned.
                if (container.ContainerId == containerId)
                {
                    return container;
                }

                var found = container.FindContainer(containerId);

                if (found is not null)
                {
                    return found;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Processes a node within the root container asynchronously.
    /// </summary>
    /// <param name="node">The node to process.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    public async Task ProcessInRootContainer(DocumentTreeNode node)
    {
        var rootContainer = GetUpstreamContainer?.Invoke(RootContainerId);

        if (rootContainer is null)
        {
            return;
        }

        await rootContainer.BuildNodeFlowAsync(node);
    }

    /// <summary>
    /// Processes multiple nodes within the root container asynchronously.
    /// </summary>
    /// <param name="nodes">The collection of nodes to process.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    public async Task ProcessInRootContainer(ICollection<DocumentTreeNode> nodes)
    {
        var rootContainer = GetUpstreamContainer?.Invoke(RootContainerId);

        if (rootContainer is null)
        {
            return;
        }

        await rootContainer.BuildNodeFlowAsync(nodes);
    }

    /// <summary>
    /// Determines the position of the specified node within its container hierarchy.
    /// </summary>
    /// <param name="node">The node whose position is to be determined.</param>
    /// <returns>A <see cref="Point"/> indicating the position of the node within its container.</returns>
    public Point DeterminePosition(DocumentHierarchyNode node)
    {
        var transform = node.TransformToVisual(cvsFlow);

        var rootPoint = transform.TransformPoint(new Point(0, 0));

        // The point lies 60 units to the right of the node's right edge. For example, a
        // transformed origin of (10, 20), an offset X of 0 and a width of 120 give (190, 20).
        return new Point(rootPoint.X + node.DesiredSize.Width + 60 + node.ActualOffset.X, rootPoint.Y);
    }

    /// <summary>
    /// Determines the position of the specified node within its container hierarchy.
    /// </summary>
    /// <param name="node">The node whose position is to be determined.</param>
    /// <returns>A <see cref="Point"/> indicating the position of the node within its container.</returns>
    public Point DeterminePositionInRootContainer(DocumentHierarchyNode node)
    {
        // The position comes entirely from the host callback, which must be set before any root
        // container is created.
        return GetRootContainerPosition.Invoke(node);
    }

    /// <summary>
    /// Arranges the children of the root container in a linear flow.
    /// </summary>
    /// <remarks>
    /// This method ensures that all child nodes within the root container are positioned
    /// sequentially in a horizontal layout. It calculates the X position of each child
    /// based on the actual position and width of its preceding sibling.
    /// </remarks>
    public void RearrangeChildren()
    {
        // With fewer than two children there is nothing to line up.
        if (cvsFlow?.Children?.Count() < 2)
        {
            return;
        }

        // Each child starts 30 units after the previous one's right edge, and the first child is
        // never moved. For example, a child at X 0 with width 100 puts the next one at 130.
        for (int i = 1; i < cvsFlow.Children.Count; i++)
        {
            Canvas.SetLeft(cvsFlow.Children[i], cvsFlow.Children[i - 1].ActualOffset.X + cvsFlow.Children[i - 1].DesiredSize.Width + 30);
        }

        // The canvas is re-measured so its size follows the new horizontal extent.
        UpdateMeasure();
    }

    /// <summary>
    /// Updates the layout measurement of the flow canvas.
    /// </summary>
    /// <remarks>
    /// This method invalidates the current measure of the flow canvas and triggers a new measure pass
    /// with infinite size constraints, ensuring it is updated to reflect
    /// any recent changes in its child nodes or layout properties.
    /// </remarks>
    public void UpdateMeasure()
    {
        cvsFlow.InvalidateMeasure();
        cvsFlow.Measure(new(double.PositiveInfinity, double.PositiveInfinity));
    }

    /// <summary>
    /// Handles the SizeChanged event of the node container.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The event data.</param>
    private void NodeContainer_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        // The task is not awaited. Any exception it raises is not observed here.
        _ = NodeContainer_SizeChangedAsync(sender, e);
    }

    /// <summary>
    /// Handles the SizeChanged event of the node container asynchronously.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The event data.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    private async Task NodeContainer_SizeChangedAsync(object sender, SizeChangedEventArgs e)
    {
        // Only project-level containers, direct children of a project, and root services trigger a
        // re-flow of the root container's row. Deeper containers grow within their parent.
        if (ContainerType == FlowNodeType.Project || ParentContainerType == FlowNodeType.Project || (await GetServiceInternalAsync(ContainerId))?.ParentId == null)
        {
            var rootContainer = GetUpstreamContainer?.Invoke(RootContainerId);

            rootContainer?.RearrangeChildren();
        }
    }

    /// <summary>
    /// Handles the Tapped event of the base control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The event data.</param>
    private void BaseControl_Tapped(object sender, TappedRoutedEventArgs e)
    {
        NodeDeselectedCommand?.Execute(null);
        // Handling the tap stops enclosing containers from running deselect a second time.
        e.Handled = true;
    }

    /// <summary>
    /// Asynchronously disposes of all child controls within the flow panel.
    /// </summary>
    /// <returns>A task that represents the asynchronous dispose operation.</returns>
    private async Task DisposeChildrenAsync()
    {
        if (cvsFlow?.Children is null)
        {
            return;
        }

        // Every canvas child is cast to BaseControl, so only BaseControl-derived children may be
        // added to the canvas.
        foreach (BaseControl control in cvsFlow.Children)
        {
            await control.DisposeAsync();
        }
    }

    /// <summary>
    /// Asynchronously releases unmanaged and managed resources used by the control instance.
    /// </summary>
    /// <returns>A task that represents the asynchronous dispose operation.</returns>
    public override async ValueTask DisposeAsync()
    {
        // Children are disposed before the canvas is cleared, because clearing drops the only
        // references this control holds to them.
        await DisposeChildrenAsync();

        cvsFlow?.Children?.Clear();
        // Clearing the commands releases this control's references to the host's command objects
        // once it is disposed.
        ExpandNodeCommand = null;
        NodeDeselectedCommand = null;
        NodeSelectedCommand = null;
        ViewNodeCommand = null;
        ViewNodeResultsCommand = null;

        await base.DisposeAsync();
    }
}
