/*
 * Exercises the types behind the verification views. FieldInfoHierarchy turns document parameters
 * and their definitions into a tree of nodes with parent links, depth and lookup. BlockInfo
 * parses, prints and converts a field's region, given as a rectangle or four corners, into the
 * shape sent to the server.
 */
using System.Collections.ObjectModel;
using System.Linq;
using BrilaTro.API;
using BrilaTro.UI.Models;
using Windows.Foundation;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// The verification views (jobs 31, 32) show a document's parameters as a tree of fields, each
/// with the region (BlockInfo) it was read from.
/// </summary>
public class VerificationModelTests
{
    /// <summary>
    /// Builds a parameter with its child parameters, so nested tree levels can be written inline.
    /// </summary>
    static DocumentParameterViewModel Param(int id, int paramDefId, string value, params DocumentParameterViewModel[] children)
        => new() { Id = id, ParamDefId = paramDefId, Value = value, Children = new ObservableCollection<DocumentParameterViewModel>(children) };

    [Fact]
    public void DocumentParameters_BecomeAFieldTree_UnderARootWithoutRecord()
    {
        var defs = new ObservableCollection<ParameterDefViewModel>
        {
            new() { Id = 1, Name = "Invoice", Label = "Invoice header" },
            new() { Id = 2, Name = "Lines" },
            new() { Id = 3, Name = "Amount" },
        };
        var parameters = new[]
        {
            Param(10, 1, "INV-1"),
            Param(20, 2, "", Param(21, 3, "12.50"), Param(22, 3, "3.00")),
        };

        // Only the two top-level parameters become direct children of the root; 21 and 22 hang
        // under 20.
        var root = new FieldInfoHierarchy(parameters, defs);

        Assert.Null(root.Rec);
        Assert.Equal(2, root.Count);
        // Find(int?) looks a field up by parameter id (Find(int) by definition id).
        var amount = root.Find((int?)22);
        Assert.NotNull(amount);
        Assert.Equal("3.00", amount.Rec.Value);
        Assert.Same(root.Find((int?)20), amount.Parent);
        // A child of a top-level parameter sits at depth 2.
        Assert.Equal(2, amount.Depth);
        // The label of the definition names the field before its name.
        Assert.Equal("Invoice header", root.Find((int?)10).Rec.Name);
        Assert.Equal("Amount", amount.Rec.Name);
    }

    [Fact]
    public void BlockInfo_ParsesFourNumbersAsTopLeftBottomRight_AndEightAsClockwiseCorners()
    {
        var block = new BlockInfo();
        block.Parse("10, 20, 50, 80");
        // The numbers are read as top 10, left 20, bottom 50 and right 80. The Rect is therefore x
        // 20, y 10, width 80-20=60 and height 50-10=40.
        Assert.Equal(new Rect(20, 10, 60, 40), block.Shape.Rect);

        // Eight numbers are four points listed clockwise from top-left, and ToString writes them
        // back in the same bracketed form.
        block.Parse("[(1, 2), (11, 2), (11, 7), (1, 7)]");
        Assert.Equal(new Point(11, 7), block.Shape.BottomRight);
        Assert.Equal(new Point(1, 7), block.Shape.BottomLeft);
        Assert.Equal("[(1, 2), (11, 2), (11, 7), (1, 7)]", block.ToString());
    }

    [Fact]
    public void BlockInfo_ForTheServer_ListsCornersClockwise_AndAZeroShapeAsBlank()
    {
        var block = new BlockInfo(3, new Rect(5, 6, 10, 20)) { Id = "b1" };

        var plate = block.ToBlockInfo();

        Assert.Equal("3", plate.PageIndex);
        // Rect(5,6,10,20) spans x 5 to 15 and y 6 to 26, giving the corners (5,6), (15,6),
        // (15,26), (5,26) clockwise from top-left.
        Assert.Equal(new[] { (5d, 6d), (15d, 6d), (15d, 26d), (5d, 26d) }, plate.Box.Values.Select(v => (v.X, v.Y)));
        Assert.Equal(26d, plate.Rect.Bottom);

        // An all-zero shape is sent with no Id and no Box, even though an Id was set.
        var blank = new BlockInfo(3, 0, 0, 0, 0) { Id = "b2" }.ToBlockInfo();
        Assert.Null(blank.Id);
        Assert.Null(blank.Box);
    }
}
