namespace BrilaTro.Helpers.Controls;

/// <summary>
/// The font family an icon belongs to (e.g. "Font Awesome 5 Free").
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class IconCategoryAttribute(string category) : Attribute
{
    public string Category { get; } = category;
}
