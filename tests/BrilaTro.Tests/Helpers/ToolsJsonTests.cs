using System;
using System.Collections.Generic;
using System.Linq;
using BrilaTro.Helpers.Common;
using BrilaTro.Helpers.JSON;
using Newtonsoft.Json;
using Xunit;

namespace BrilaTro.Helpers.Tests;

/// <summary>
/// Tools' JSON options (activation arguments handed between instances, persisted navigation) and
/// the Newtonsoft helpers the exports use.
/// </summary>
public class ToolsJsonTests
{
    private class LaunchArgs
    {
        public nint Handle;
        public LaunchUri Uri;
        public object[] Values;
        public PageSize Size;
        public string Code;
    }

    [Fact]
    public void SerializeObject_RoundTripsLaunchArguments()
    {
        var args = new LaunchArgs { Handle = 4242, Uri = new LaunchUri("brilatro://documents?id=7"), Values = ["a", 2, true], Size = new PageSize(50, "50") };

        var back = Tools.DeserializeObject<LaunchArgs>(Tools.SerializeObject(args));

        Assert.Equal((nint)4242, back.Handle);
        Assert.Equal("brilatro://documents?id=7", back.Uri.OriginalString);
        Assert.Equal(["a", 2L, true], back.Values);
        Assert.Equal(args.Size, back.Size);
        Assert.Equal("50", back.Size.ToString());
    }

    [Fact]
    public void DeserializeObject_ReadsNumbersAndBooleansIntoStrings()
    {
        Assert.Equal("42", Tools.DeserializeObject<LaunchArgs>("{\"Code\": 42}").Code);
        Assert.Equal("true", Tools.DeserializeObject<LaunchArgs>("{\"code\": true}").Code);
    }

    [Fact]
    public void SerializeObject_WritesExceptionsAsJson()
    {
        var json = Tools.SerializeObject(new InvalidOperationException("outer", new ArgumentException("inner")));

        Assert.StartsWith("{", json);
        Assert.Contains("System.InvalidOperationException", json);
        Assert.Contains("inner", json);
        Assert.Equal("outer", Tools.DeserializeObject<Exception>(json).Message);
    }

    [Fact]
    public void DictionaryConverter_ReadsNestedObjectsAsDictionaries()
    {
        var rows = JsonConvert.DeserializeObject<IEnumerable<IDictionary<string, object>>>(
            "[{\"a\":1,\"b\":{\"c\":\"x\"},\"d\":[1,{\"e\":null}]}]", new DictionaryConverter()).ToList();

        var row = Assert.Single(rows);
        Assert.Equal(1L, row["a"]);
        Assert.Equal("x", Assert.IsType<Dictionary<string, object>>(row["b"])["c"]);
        var list = Assert.IsType<List<object>>(row["d"]);
        Assert.Null(Assert.IsType<Dictionary<string, object>>(list[1])["e"]);
    }

    [Fact]
    public void IgnorePropertiesResolver_LeavesNamedPropertiesOut()
    {
        var json = JsonConvert.SerializeObject(new { Name = "n", Background = "red", UX = 1 },
            new JsonSerializerSettings { ContractResolver = new IgnorePropertiesResolver(["Background", "UX"]) });

        Assert.Equal("{\"Name\":\"n\"}", json);
    }
}
