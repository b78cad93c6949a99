// Stand-in for AzureAISearchMemoryStore of Microsoft.SemanticKernel.Connectors.AzureAISearch (not
// served here). It hands the search the assistant makes (TextMemoryPlugin.Recall through the
// memory's SearchAsync) on to the served Azure.Search.Documents: a SearchClient on the endpoint and
// key it is given, one index a collection, a vector query on the records' Embedding field. The
// store's other members are not called by the assistant and are not supported.
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using Azure;
using Azure.Search.Documents;
using Azure.Search.Documents.Models;
using Microsoft.SemanticKernel.Memory;

namespace Microsoft.SemanticKernel.Connectors.AzureAISearch;

public sealed class AzureAISearchMemoryStore(string endpoint, string apiKey) : IMemoryStore
{
    private readonly AzureKeyCredential _credential = new(apiKey);

    public string Endpoint { get; } = endpoint;

    /// <summary>
    /// The records of the collection's index nearest to embedding, best first, down to minRelevanceScore;
    /// none when the index does not exist.
    /// </summary>
    public async IAsyncEnumerable<(MemoryRecord, double)> GetNearestMatchesAsync(string collectionName, ReadOnlyMemory<float> embedding, int limit, double minRelevanceScore = 0,
        bool withEmbeddings = false, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        if (limit <= 0)
            yield break;
        var client = new SearchClient(new Uri(Endpoint), IndexName(collectionName), _credential);
        var options = new SearchOptions
        {
            Size = limit,
            VectorSearch = new() { Queries = { new VectorizedQuery(embedding) { KNearestNeighborsCount = limit, Fields = { "Embedding" } } } },
        };
        SearchResults<SearchDocument> results;
        try
        {
            results = await client.SearchAsync<SearchDocument>(null, options, cancellationToken).ConfigureAwait(false);
        }
        catch (RequestFailedException e) when (e.Status == 404)
        {
            // The collection's index does not exist yet: it holds no records, so nothing matches.
            yield break;
        }
        await foreach (var found in results.GetResultsAsync().WithCancellation(cancellationToken).ConfigureAwait(false))
        {
            if (found?.Document is not { } doc || (found.Score ?? 0) < minRelevanceScore)
                continue;
            var key = DecodeId(doc.GetString("Id"));
            var metadata = new MemoryRecordMetadata(doc.TryGetValue("IsReference", out var r) && r is true, key, doc.GetString("Text") ?? string.Empty,
                doc.GetString("Description") ?? string.Empty, doc.GetString("ExternalSourceName") ?? string.Empty, doc.GetString("AdditionalMetadata") ?? string.Empty);
            var vector = withEmbeddings && doc.TryGetValue("Embedding", out var e) && e is IEnumerable<object> values
                ? values.Select(Convert.ToSingle).ToArray() : ReadOnlyMemory<float>.Empty;
            yield return (new MemoryRecord(metadata, vector, key), found.Score ?? 0);
        }
    }

    public async Task<(MemoryRecord, double)?> GetNearestMatchAsync(string collectionName, ReadOnlyMemory<float> embedding, double minRelevanceScore = 0, bool withEmbedding = false,
        CancellationToken cancellationToken = default)
    {
        await foreach (var match in GetNearestMatchesAsync(collectionName, embedding, 1, minRelevanceScore, withEmbedding, cancellationToken).ConfigureAwait(false))
            return match;
        return null;
    }

    /// <summary>Index names are lower case letters, digits and dashes.</summary>
    private static string IndexName(string collectionName) => Regex.Replace(collectionName.Trim().ToLowerInvariant(), "[^a-z0-9-]", "-");

    /// <summary>Record ids are stored URL-safe base64 encoded; an id that is not is taken as it is.</summary>
    private static string DecodeId(string id)
    {
        if (string.IsNullOrEmpty(id))
            return id;
        var base64 = id.Replace('-', '+').Replace('_', '/');
        base64 = base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=');
        try { return Encoding.UTF8.GetString(Convert.FromBase64String(base64)); }
        catch (FormatException) { return id; }
    }

    public Task CreateCollectionAsync(string collectionName, CancellationToken cancellationToken = default) => throw new NotSupportedException();
    public IAsyncEnumerable<string> GetCollectionsAsync(CancellationToken cancellationToken = default) => throw new NotSupportedException();
    public Task<bool> DoesCollectionExistAsync(string collectionName, CancellationToken cancellationToken = default) => throw new NotSupportedException();
    public Task DeleteCollectionAsync(string collectionName, CancellationToken cancellationToken = default) => throw new NotSupportedException();
    public Task<string> UpsertAsync(string collectionName, MemoryRecord record, CancellationToken cancellationToken = default) => throw new NotSupportedException();
    public IAsyncEnumerable<string> UpsertBatchAsync(string collectionName, IEnumerable<MemoryRecord> records, CancellationToken cancellationToken = default) => throw new NotSupportedException();
    public Task<MemoryRecord> GetAsync(string collectionName, string key, bool withEmbedding = false, CancellationToken cancellationToken = default) => throw new NotSupportedException();
    public IAsyncEnumerable<MemoryRecord> GetBatchAsync(string collectionName, IEnumerable<string> keys, bool withEmbeddings = false, CancellationToken cancellationToken = default) => throw new NotSupportedException();
    public Task RemoveAsync(string collectionName, string key, CancellationToken cancellationToken = default) => throw new NotSupportedException();
    public Task RemoveBatchAsync(string collectionName, IEnumerable<string> keys, CancellationToken cancellationToken = default) => throw new NotSupportedException();
}
