using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.Helpers.JSON;

/// <summary>
/// Writes an exception as its type name, message, source, stack trace and inner exception (the
/// reflection members System.Text.Json cannot write are left out); reads one back as an exception
/// of type T carrying the message.
/// </summary>
public class ExceptionConverter<T> : JsonConverter<T> where T : Exception
{
    public override bool CanConvert(Type typeToConvert) => typeof(T).IsAssignableFrom(typeToConvert);

    public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        using var doc = JsonDocument.ParseValue(ref reader);
        string message = doc.RootElement.ValueKind == JsonValueKind.Object &&
                         doc.RootElement.TryGetProperty(nameof(Exception.Message), out var m) ? m.GetString() : null;
        return (T)Activator.CreateInstance(typeToConvert == typeof(Exception) ? typeof(T) : typeToConvert, message);
    }

    public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();
        writer.WriteString("Type", value.GetType().FullName);
        writer.WriteString(nameof(Exception.Message), value.Message);
        if (value.Source != null)
            writer.WriteString(nameof(Exception.Source), value.Source);
        if (value.StackTrace != null)
            writer.WriteString(nameof(Exception.StackTrace), value.StackTrace);
        if (value.InnerException != null)
        {
            writer.WritePropertyName(nameof(Exception.InnerException));
            new ExceptionConverter<Exception>().Write(writer, value.InnerException, options);
        }
        writer.WriteEndObject();
    }
}
