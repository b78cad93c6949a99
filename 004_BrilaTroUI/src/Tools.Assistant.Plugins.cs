using BrilaTro.UI.AssistantPlugins;
using Microsoft.SemanticKernel;

namespace BrilaTro.UI;

// Held out until ProjectPlugin (proj), DatasetPlugin (datatype), ResultPlugin and DocumentPlugin (docs) and
// WorkItemPlugin (work) compile; the lead folds it back into Tools.Assistant.cs.
public static partial class Tools
{
    static partial void BuildAssistant()
    {
        var assistant = BrilaTro.Assistant.Tools.GetAssistant();
        if (assistant == null)
        {
            return;
        }

        assistant.Kernel.Plugins.AddFromType<ProjectPlugin>();
        assistant.Kernel.Plugins.AddFromType<DatasetPlugin>();
        assistant.Kernel.Plugins.AddFromType<ResultPlugin>();
        assistant.Kernel.Plugins.AddFromType<DocumentPlugin>();
        assistant.Kernel.Plugins.AddFromType<WorkItemPlugin>();
    }
}
