using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Controls;

/// <summary>
/// The tooltip of a node of the document hierarchy: the document's name, the node's id, type, status and usage, and
/// how many child nodes it has. The texts follow Node when it is replaced.
/// </summary>
public sealed class DocumentTreeNodeTooltipControl : UserControl
{
    public static readonly DependencyProperty NodeProperty = DependencyProperty.Register(nameof(Node),
        typeof(DocumentTreeNode), typeof(DocumentTreeNodeTooltipControl), new PropertyMetadata(null, (d, e) => ((DocumentTreeNodeTooltipControl)d).Update()));

    private readonly TextBlock _name = new() { FontWeight = Microsoft.UI.Text.FontWeights.SemiBold };
    private readonly TextBlock _details = new();

    public DocumentTreeNodeTooltipControl()
    {
        var panel = new StackPanel();
        panel.Children.Add(_name);
        panel.Children.Add(_details);
        Content = panel;
    }

    public DocumentTreeNode Node
    {
        get => (DocumentTreeNode)GetValue(NodeProperty);
        set => SetValue(NodeProperty, value);
    }

    private void Update()
    {
        var node = Node;
        _name.Text = node?.Data?.Name ?? string.Empty;
        _details.Text = node == null ? string.Empty :
            $"Id: {node.Id}{Environment.NewLine}Type: {node.Type}{Environment.NewLine}Status: {node.Status}{Environment.NewLine}Usage: {node.Usage}{Environment.NewLine}Children: {node.Nodes?.Count ?? 0}";
    }
}
