using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.Helpers.JSON;

/// <summary>
/// Reads a string from any JSON scalar, so a number or a boolean read into a string property keeps
/// its text (42 becomes "42", true becomes "true"); writes strings unchanged.
/// </summary>
public class StringConverter : JsonConverter<string>
{
    public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => reader.TokenType switch
    {
        JsonTokenType.String => reader.GetString(),
        JsonTokenType.Number => System.Text.Encoding.UTF8.GetString(reader.HasValueSequence ? System.Buffers.BuffersExtensions.ToArray(reader.ValueSequence) : reader.ValueSpan),
        JsonTokenType.True => "true",
        JsonTokenType.False => "false",
        JsonTokenType.Null => null,
        _ => throw new JsonException($"Cannot read {reader.TokenType} as a string.")
    };

    public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options) => writer.WriteStringValue(value);
}
