namespace BrilaTro.Helpers.Controls;

/// <summary>
/// The icon's short id in the font's metadata (e.g. "address-book"); the IconName lookups match it.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class IconIdAttribute(string id) : Attribute
{
    public string Id { get; } = id;
}
