// Stand-in for TextMemoryPlugin of Microsoft.SemanticKernel.Plugins.Memory (not served here).
// Recall searches the ISemanticTextMemory it is given. Only the function the prompts call is here.
using System.ComponentModel;
using System.Text.Json;
using Microsoft.SemanticKernel.Memory;

namespace Microsoft.SemanticKernel.Plugins.Memory;

public sealed class TextMemoryPlugin(ISemanticTextMemory memory)
{
    private const double DefaultRelevance = 0.0;
    private const int DefaultLimit = 1;

    /// <summary>
    /// The texts in the collection nearest to input: the text itself for a limit of one, else a JSON
    /// array of texts; empty when nothing passes the relevance.
    /// </summary>
    [KernelFunction, Description("Semantic search and return up to N memories related to the input text")]
    public async Task<string> Recall(
        [Description("The input text to find related memories for")] string input,
        [Description("Memories collection to search")] string collection,
        [Description("The relevance score, from 0.0 to 1.0, where 1.0 means perfect match")] double? relevance = null,
        [Description("The maximum number of relevant memories to recall")] int? limit = null,
        CancellationToken cancellationToken = default)
    {
        var texts = new List<string>();
        await foreach (var found in memory.SearchAsync(collection, input, limit ?? DefaultLimit, relevance ?? DefaultRelevance, cancellationToken: cancellationToken).ConfigureAwait(false))
            texts.Add(found.Metadata.Text);

        return texts.Count switch
        {
            0 => string.Empty,
            1 when (limit ?? DefaultLimit) == 1 => texts[0],
            _ => JsonSerializer.Serialize(texts),
        };
    }
}
