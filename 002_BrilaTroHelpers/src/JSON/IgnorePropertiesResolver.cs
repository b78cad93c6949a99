using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace BrilaTro.Helpers.JSON;

/// <summary>
/// Newtonsoft contract resolver that leaves the named properties out of every type it serializes.
/// </summary>
public class IgnorePropertiesResolver(IEnumerable<string> propertiesToIgnore) : DefaultContractResolver
{
    private readonly HashSet<string> _ignore = new(propertiesToIgnore);

    protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
    {
        var property = base.CreateProperty(member, memberSerialization);
        if (_ignore.Contains(property.PropertyName))
            property.Ignored = true;
        return property;
    }
}
