namespace BrilaTro.Common.Converters;

/// <summary>
/// Help topic keys; a member's name is the key passed to the help/teaching-tip lookup.
/// </summary>
public enum HelpKeys
{
    docsinbox,
    docsoutbox,
    docstraining,
    docsdefinition,
}
