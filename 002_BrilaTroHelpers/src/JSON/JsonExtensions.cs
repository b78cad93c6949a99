using Newtonsoft.Json;

namespace BrilaTro.Helpers;

/// <summary>
/// The JSON text of a value and back, called on the value (the verification studio's clipboard
/// payloads). SerializeJson/DeserializeJson go through Newtonsoft, so a payload read as dynamic
/// gives its members by name; SerializeObject is Tools.SerializeObject.
/// </summary>
public static class JsonExtensions
{
    public static string SerializeJson<T>(this T value) => JsonConvert.SerializeObject(value);

    public static T? DeserializeJson<T>(this string value) => JsonConvert.DeserializeObject<T>(value);

    public static string SerializeObject<T>(this T value) => Tools.SerializeObject(value!);
}
