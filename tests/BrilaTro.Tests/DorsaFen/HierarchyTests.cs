/*
 * Builds a small five-node tree and walks it with Recurse, FirstOrDefault, All and GetNodeCount.
 * Each callback gets the node, its index among its siblings and its indent, which is 0 for the
 * root's children. The root itself is never passed to a callback.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DorsaFen.Tests;

/// <summary>
/// Tree walks of Hierarchy: order (node first, or descendants first with depth), sibling index and indent.
/// </summary>
public class HierarchyTests
{
    private sealed class Node : Hierarchy<Node, string>
    {
        /// <summary>
        /// Passes the parent to the base constructor and also adds itself to that parent's
        /// children, so building a node with a parent attaches it to the tree.
        /// </summary>
        public Node(string rec, Node parent = null) : base(parent)
        {
            Rec = rec;
            parent?.Add(this);
        }
    }

    // root
    //  +- a
    //  |  +- a1
    //  |  +- a2
    //  +- b
    private static Node Tree()
    {
        var root = new Node("root");
        var a = new Node("a", root);
        new Node("a1", a);
        new Node("a2", a);
        new Node("b", root);
        return root;
    }

    [Fact]
    public void Recurse_VisitsNodeBeforeChildren_OrChildrenFirstWithDepth()
    {
        var root = Tree();
        var preorder = new List<string>();
        var postorder = new List<string>();

        root.Recurse((n, idx, indent) => preorder.Add($"{n.Rec}:{idx}:{indent}"));
        root.Recurse((n, idx, indent) => postorder.Add(n.Rec), depth: true);

        // Trace: b is the root's second child, so it shows index 1 at indent 0, while a2 is the
        // second child of a at indent 1.
        Assert.Equal(["a:0:0", "a1:0:1", "a2:1:1", "b:1:0"], preorder);
        Assert.Equal(["a1", "a2", "a", "b"], postorder);
    }

    [Fact]
    public void FirstOrDefault_FindsShallowOrDeepMatchFirstAndNeverTestsItself()
    {
        var root = Tree();
        bool startsWithA(Node n, int idx, int indent) => n.Rec.StartsWith('a');

        Assert.Equal("a", root.FirstOrDefault(startsWithA).Rec);
        Assert.Equal("a1", root.FirstOrDefault(startsWithA, depth: true).Rec);
        Assert.Null(root.FirstOrDefault((n, idx, indent) => n.Rec == "root"));
        // This overload hands its extra argument, here the text to match, to every call of the
        // predicate.
        Assert.Equal("a2", root.FirstOrDefault((n, ctx, idx, indent) => n.Rec == ctx, "a2").Rec);
    }

    [Fact]
    public void All_CollectsEveryMatchAtAnyLevel()
    {
        var root = Tree();

        var leaves = root.All((n, idx, indent) => n.IsLeaf);
        var deep = root.All((n, min, idx, indent) => indent >= min, 1);

        Assert.Equal(["a1", "a2", "b"], leaves.Select(n => n.Rec));
        Assert.Equal(["a1", "a2"], deep.Select(n => n.Rec));
        Assert.Empty(root.All((n, idx, indent) => false));
    }

    [Fact]
    public void GetNodeCount_GroupsDirectChildren()
    {
        var root = Tree();

        var counts = root.GetNodeCount(n => true, n => n.IsLeaf);

        // Only the direct children are grouped. Node a has children and b is a leaf, so each key
        // counts one, and a1 and a2 are not counted.
        Assert.Equal(1, counts[true]);
        Assert.Equal(1, counts[false]);
    }
}
