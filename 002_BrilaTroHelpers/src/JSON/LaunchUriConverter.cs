using System.Text.Json;
using System.Text.Json.Serialization;
using BrilaTro.Helpers.Common;

namespace BrilaTro.Helpers.JSON;

/// <summary>
/// Writes a LaunchUri as its address and reads it back through the LaunchUri constructor.
/// </summary>
public class LaunchUriConverter : JsonConverter<LaunchUri>
{
    public override LaunchUri Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        var s = reader.GetString();
        return string.IsNullOrEmpty(s) ? null : new LaunchUri(s);
    }

    public override void Write(Utf8JsonWriter writer, LaunchUri value, JsonSerializerOptions options) => writer.WriteStringValue(value.OriginalString);
}
