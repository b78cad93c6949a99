/*
 * Holds prompt placement settings: an optional category, a sticky flag, an index, a parent index
 * for child prompts, and an observable variable mapping that raises change notifications.
 */
using System.Collections.ObjectModel;

namespace BrilaTro.UI.Models;

public interface ILLMPromptConfig
{
    int? CategoryId { get; set; }
    bool IsSticky { get; set; }
    int Index { get; set; }
    bool IsChildPrompt { get; set; }
    int ParentIndex { get; set; }
    ObservableCollection<LLMPromptVariable> VariableParameterMapping { get; set; }
}
