/*
 * Converts TimeSpan and nullable TimeSpan values to and from JSON strings in one fixed custom
 * format: days, then hours, minutes, seconds and fraction. For example, one day, 2 hours, 3
 * minutes and 4.5 seconds is written as "1.02:03:04:5", because FFF drops trailing zeros, and a
 * whole-second value ends in a bare ":". Reading accepts only that exact format.
 */
using System.Text.Json;
using System.Text.Json.Serialization;


namespace DorsaFen;

/// <summary>
/// Custom serializer for <see cref="TimeSpan"/>
/// </summary>
public class TimespanConverter : JsonConverter<TimeSpan>
{
    /// <summary>
    /// The TimeSpan format for serialization
    /// </summary>
    public const string TimeSpanFormatString = @"d\.hh\:mm\:ss\:FFF";

    /// <inheritdoc/>
    public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options)
    {
        var strValue = value.ToString(TimeSpanFormatString) ?? "";
        writer.WriteStringValue(strValue);
    }

    /// <inheritdoc/>
    public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A string that does not match the format leaves value at TimeSpan.Zero, so bad input
        // reads as zero instead of throwing.
        TimeSpan.TryParseExact(reader.GetString(), TimeSpanFormatString, null, out var value);
        return value;
    }
}

/// <summary>
/// Custom serializer for <see cref="TimeSpan?"/>
/// </summary>
public class NullableTimespanConverter : JsonConverter<TimeSpan?>
{
    /// <summary>
    /// The TimeSpan format for serialization
    /// </summary>
    public const string TimeSpanFormatString = @"d\.hh\:mm\:ss\:FFF";

    /// <inheritdoc/>
    public override void Write(Utf8JsonWriter writer, TimeSpan? value, JsonSerializerOptions options)
    {
        if (!value.HasValue)
        {
            return;
        }

        var strValue = value.Value.ToString(TimeSpanFormatString) ?? "";
        writer.WriteStringValue(strValue);
    }

    /// <inheritdoc/>
    public override TimeSpan? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A null string yields null; anything else is parsed as in the non-nullable converter,
        // including zero on a mismatch.
        if (reader.GetString() == null)
        {
            return null;
        }

        TimeSpan.TryParseExact(reader.GetString(), TimeSpanFormatString, null, out var value);
        return value;
    }
}
