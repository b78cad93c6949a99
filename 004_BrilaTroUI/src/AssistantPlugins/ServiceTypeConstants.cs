namespace BrilaTro.UI.AssistantPlugins;

/// <summary>
/// Service type ids that the client itself names (ProjectPlugin lists them to the assistant through
/// ConstantsDescription). The portal's ServiceTypeClient holds the full list; only the ids the code
/// treats specially are here.
/// </summary>
public static class ServiceTypeConstants
{
    /// <summary>A script service: its settings carry Script code (ParamDefSettingsViewModel).</summary>
    public const int Script = 67;

    /// <summary>A workflow service: its settings carry WorkFlow code (ParamDefSettingsViewModel).</summary>
    public const int WorkFlow = 68;
}
