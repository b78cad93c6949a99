using BrilaTro.UI.AssistantPlugins;
using Microsoft.SemanticKernel;

namespace BrilaTro.UI;

// Held out until ResultPlugin and DocumentPlugin (docs) compile; the lead folds it back into BuildAssistant.
public static partial class Tools
{
    static partial void AddDocumentPlugins(BrilaTro.Assistant.BrilaTroAssistant assistant)
    {
        assistant.Kernel.Plugins.AddFromType<ResultPlugin>();
        assistant.Kernel.Plugins.AddFromType<DocumentPlugin>();
    }
}
