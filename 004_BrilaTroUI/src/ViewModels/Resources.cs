namespace BrilaTro.UI.ViewModels;

/// <summary>
/// The display strings the project screens read by name (titles and dialog buttons).
/// </summary>
public static class Resources
{
    public const string Project = "Project";
    public const string Events = "Events";
    public const string Ok = "Ok";
    public const string Cancel = "Cancel";
}
