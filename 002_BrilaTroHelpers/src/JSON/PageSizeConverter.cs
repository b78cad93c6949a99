/*
 * System.Text.Json converter for PageSize: Write always emits an object with Size and Name, and
 * Read accepts either that object or a bare integer.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.Helpers.JSON;

/// <summary>
/// Writes a PageSize as its size and name, and reads either that object or a bare number.
/// </summary>
public class PageSizeConverter : JsonConverter<PageSize>
{
    public override PageSize Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Number)
        {
            var n = reader.GetInt32();
            // A bare number such as 12 becomes PageSize(12, "12"), its name being the number's
            // text.
            return new PageSize(n, n.ToString());
        }
        // ParseValue consumes the whole object, which leaves the reader just past it as the
        // serializer requires.
        using var doc = JsonDocument.ParseValue(ref reader);
        var e = doc.RootElement;
        // A missing or non-numeric Size falls back to 0, and a missing Name then becomes "0".
        int size = e.TryGetProperty(nameof(PageSize.Size), out var s) && s.ValueKind == JsonValueKind.Number ? s.GetInt32() : default;
        string name = e.TryGetProperty(nameof(PageSize.Name), out var nm) ? nm.GetString() : size.ToString();
        return new PageSize(size, name);
    }

    public override void Write(Utf8JsonWriter writer, PageSize value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();
        writer.WriteNumber(nameof(PageSize.Size), value.Size);
        writer.WriteString(nameof(PageSize.Name), value.Name);
        writer.WriteEndObject();
    }
}
