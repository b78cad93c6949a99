using BrilaTro.API;
using Windows.Foundation;
using Xunit;
using CommonTools = BrilaTro.Common.Tools;

namespace BrilaTro.Tests.Common;

public class ToolsRulesTests
{
    private static Context NewContext() => new(new Config("http://127.0.0.1:1/", "tests"));

    [Fact]
    public void DocumentActions_NeedASavedDocument_AndTrainIsForAdminsAndOwners()
    {
        var ctx = NewContext();
        var saved = new DocumentViewModel { Id = 5, ProjectId = 1, Usage = UsageType.Label };

        Assert.True(CommonTools.CanDoDocument(ctx, null, false, false, false, false, "Upload"));
        Assert.False(CommonTools.CanDoDocument(ctx, new DocumentViewModel(), true, true, true, true, "Delete"));
        Assert.True(CommonTools.CanDoDocument(ctx, saved, false, false, false, true, "Delete"));
        Assert.False(CommonTools.CanDoDocument(ctx, saved, false, false, true, true, "Train"));
        Assert.True(CommonTools.CanDoDocument(ctx, saved, true, false, false, false, "Train"));
        Assert.False(CommonTools.CanDoDocument(ctx, saved, true, true, true, true, "Process"));
        Assert.False(CommonTools.CanDoDocument(ctx, saved, true, true, true, true, "NoSuchAction"));
    }

    [Fact]
    public void Regions_UnionCoversBoth_AndIntersectNeedsAnOverlap()
    {
        var a = new Rect(0, 0, 10, 10);
        var b = new Rect(20, 5, 10, 10);

        Assert.Equal(new Rect(0, 0, 30, 15), CommonTools.Union(a, b));
        Assert.False(CommonTools.Intersect(a, b));
        Assert.True(CommonTools.Intersect(a, new Rect(5, 5, 10, 10)));
        Assert.Equal(new Rect(2, 2, 8, 8), CommonTools.Shrink(a, 2));
    }
}
