using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.Helpers.JSON;

/// <summary>
/// Reads an object[] into plain values (string, bool, long or double, null, nested object[] and
/// Dictionary&lt;string, object&gt;) instead of JsonElements; writes each item as its runtime type.
/// </summary>
public class ObjectArrayConverter : JsonConverter<object[]>
{
    public override object[] Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        using var doc = JsonDocument.ParseValue(ref reader);
        return doc.RootElement.ValueKind == JsonValueKind.Array ? (object[])ToValue(doc.RootElement) : [ToValue(doc.RootElement)];
    }

    public override void Write(Utf8JsonWriter writer, object[] value, JsonSerializerOptions options)
    {
        writer.WriteStartArray();
        foreach (var item in value)
            JsonSerializer.Serialize(writer, item, item?.GetType() ?? typeof(object), options);
        writer.WriteEndArray();
    }

    private static object ToValue(JsonElement e) => e.ValueKind switch
    {
        JsonValueKind.String => e.GetString(),
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        JsonValueKind.Number => e.TryGetInt64(out long l) ? (object)l : e.GetDouble(),
        JsonValueKind.Array => e.EnumerateArray().Select(ToValue).ToArray(),
        JsonValueKind.Object => e.EnumerateObject().ToDictionary(p => p.Name, p => ToValue(p.Value)),
        _ => null
    };
}
