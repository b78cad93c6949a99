using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.Helpers.JSON;

/// <summary>
/// Writes a handle (nint) as its number and reads it back.
/// </summary>
public class IntPtrConverter : JsonConverter<nint>
{
    public override nint Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => (nint)reader.GetInt64();

    public override void Write(Utf8JsonWriter writer, nint value, JsonSerializerOptions options) => writer.WriteNumberValue((long)value);
}
