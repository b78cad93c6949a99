/*
 * Reads and writes LocalSettings as a single encrypted JSON string. Write serializes the whole
 * object with Tools.SerializeObject and encrypts the text; Read decrypts the token and
 * deserializes it back.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using BrilaTro.Helpers;

namespace BrilaTro.Common.JSON;
public class JSONLocalSettingsConverter : JsonConverter<LocalSettings>
{
    public override void Write(Utf8JsonWriter writer, LocalSettings value, JsonSerializerOptions options)
    {
        // SerializeObject takes its argument by ref as an object, so the typed value is first
        // placed in an object variable.
        object settings = value;
        writer.WriteStringValue(Tools.EncryptString(Tools.SerializeObject(ref settings)));
    }

    public override LocalSettings Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // Only a string token, the form Write produces, can be read; a plain JSON object is
        // rejected.
        if (reader.TokenType != JsonTokenType.String)
            throw new JsonException();

        var serializedObject = Tools.DecryptString(reader.GetString());
        return Tools.DeserializeObject<LocalSettings>(ref serializedObject);
    }
}
