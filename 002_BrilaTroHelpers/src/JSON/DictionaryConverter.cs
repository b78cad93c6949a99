using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrilaTro.Helpers.JSON;

/// <summary>
/// Newtonsoft converter that reads JSON objects into Dictionary&lt;string, object&gt; all the way
/// down (arrays become List&lt;object&gt;, scalars their plain values) instead of JObjects.
/// </summary>
public class DictionaryConverter : JsonConverter
{
    public override bool CanConvert(Type objectType) => typeof(IDictionary<string, object>).IsAssignableFrom(objectType) || objectType == typeof(object);

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) => ToValue(JToken.Load(reader));

    public override bool CanWrite => false;

    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();

    private static object ToValue(JToken token) => token switch
    {
        JObject o => o.Properties().ToDictionary(p => p.Name, p => ToValue(p.Value)),
        JArray a => a.Select(ToValue).ToList(),
        JValue v => v.Value,
        _ => null
    };
}
