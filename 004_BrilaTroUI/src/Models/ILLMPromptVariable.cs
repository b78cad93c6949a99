/*
 * Links a prompt variable name to an optional parameter definition id, with an auto-detect flag.
 */
namespace BrilaTro.UI.Models;

public interface ILLMPromptVariable
{
    string VariableName { get; set; }
    int? ParamDefId { get; set; }
    bool AutoDetect { get; set; }
}
