// Stand-in for ConversationSummaryPlugin of Microsoft.SemanticKernel.Plugins.Core (not served here).
// Its function asks the kernel's own chat model, through the served Semantic Kernel, for the
// action items of a conversation. Only the function the assistant calls is here.
using System.ComponentModel;

namespace Microsoft.SemanticKernel.Plugins.Core;

public sealed class ConversationSummaryPlugin
{
    private const string ActionItemsPrompt = """
        Read the conversation below and list the action items it contains: tasks that someone agreed
        or was asked to do. Give one item per line, and answer "None" when there are none.

        Conversation:
        {{$input}}
        """;

    [KernelFunction, Description("Given a section of a conversation transcript, extract its action items.")]
    public async Task<string> GetConversationActionItems([Description("A short or long conversation transcript.")] string input, Kernel kernel)
    {
        var result = await kernel.InvokePromptAsync(ActionItemsPrompt, new KernelArguments { ["input"] = input }).ConfigureAwait(false);
        return result.GetValue<string>() ?? string.Empty;
    }
}
