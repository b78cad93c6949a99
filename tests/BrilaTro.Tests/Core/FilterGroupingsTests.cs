using BrilaTro.API;
using Xunit;

namespace BrilaTro.Core.Tests;

/// <summary>
/// The per-service-type grouping filters kept in the user preferences (document designer).
/// </summary>
public class FilterGroupingsTests
{
    [Fact]
    public void Equality_IsByServiceTypeIdAlone()
    {
        var a = new FilterGroupings(7, [GroupingType.Anchor], []);
        var b = new FilterGroupings(7);
        var c = new FilterGroupings(8, [GroupingType.Anchor], []);

        Assert.True(a.Equals(b));
        Assert.False(a.Equals(c));
        Assert.False(a.Equals(null));
    }
}
