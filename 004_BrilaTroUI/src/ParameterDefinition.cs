using BrilaTro.UI.AssistantPlugins;

namespace BrilaTro.UI;

/// <summary>
/// The portal's parameter definition as far as the client names it: the service types whose
/// settings carry code (DataTypeCodeControl). Their ids are those of ServiceTypeConstants.
/// </summary>
public static class ParameterDefinition
{
    public enum ServiceTypes
    {
        CSharpScript = ServiceTypeConstants.Script,
        /// <summary>No id of its own is known to the client: it stands for the script service's id.</summary>
        CShartpCode = CSharpScript,
        WorkFlow = ServiceTypeConstants.WorkFlow,
    }
}
