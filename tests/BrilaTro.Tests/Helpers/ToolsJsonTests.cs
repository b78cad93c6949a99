/*
 * Serializes an object holding a handle, a launch URI, mixed values and a page size through Tools,
 * then reads it back with the same options.
 */
using BrilaTro.Helpers.Common;
using BrilaTro.Helpers.JSON;
using Xunit;

namespace BrilaTro.Helpers.Tests;

/// <summary>
/// Tools' JSON options (activation arguments handed between instances, persisted navigation).
/// </summary>
public class ToolsJsonTests
{
    private class LaunchArgs
    {
        public nint Handle;
        public LaunchUri Uri;
        public object[] Values;
        public PageSize Size;
    }

    [Fact]
    public void SerializeObject_RoundTripsLaunchArguments()
    {
        var args = new LaunchArgs { Handle = 4242, Uri = new LaunchUri("brilatro://documents?id=7"), Values = ["a", 2, true], Size = new PageSize(50, "50") };

        var back = Tools.DeserializeObject<LaunchArgs>(Tools.SerializeObject(args));

        Assert.Equal((nint)4242, back.Handle);
        Assert.Equal("brilatro://documents?id=7", back.Uri.OriginalString);
        // The number in the object array comes back as a long, 2L, not as the int it was written
        // as.
        Assert.Equal(["a", 2L, true], back.Values);
        Assert.Equal(args.Size, back.Size);
        // PageSize prints only its text part.
        Assert.Equal("50", back.Size.ToString());
    }
}
