// Stand-in for AzureAISearchMemoryStore of Microsoft.SemanticKernel.Connectors.AzureAISearch (not
// served here). It does not reach the Azure AI Search service: it keeps the endpoint it is given and
// holds records in this process, ranked by cosine similarity of their embeddings.
using System.Collections.Concurrent;
using System.Numerics.Tensors;
using System.Runtime.CompilerServices;
using Microsoft.SemanticKernel.Memory;

namespace Microsoft.SemanticKernel.Connectors.AzureAISearch;

public sealed class AzureAISearchMemoryStore(string endpoint, string apiKey) : IMemoryStore
{
    private readonly ConcurrentDictionary<string, ConcurrentDictionary<string, MemoryRecord>> _collections = new(StringComparer.OrdinalIgnoreCase);

    public string Endpoint { get; } = endpoint;

    public Task CreateCollectionAsync(string collectionName, CancellationToken cancellationToken = default)
    {
        _collections.TryAdd(collectionName, new());
        return Task.CompletedTask;
    }

    public async IAsyncEnumerable<string> GetCollectionsAsync([EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        foreach (var name in _collections.Keys)
            yield return name;
        await Task.CompletedTask;
    }

    public Task<bool> DoesCollectionExistAsync(string collectionName, CancellationToken cancellationToken = default) => Task.FromResult(_collections.ContainsKey(collectionName));

    public Task DeleteCollectionAsync(string collectionName, CancellationToken cancellationToken = default)
    {
        _collections.TryRemove(collectionName, out _);
        return Task.CompletedTask;
    }

    public Task<string> UpsertAsync(string collectionName, MemoryRecord record, CancellationToken cancellationToken = default)
    {
        var key = string.IsNullOrEmpty(record.Key) ? record.Metadata.Id : record.Key;
        record.Key = key;
        _collections.GetOrAdd(collectionName, _ => new())[key] = record;
        return Task.FromResult(key);
    }

    public async IAsyncEnumerable<string> UpsertBatchAsync(string collectionName, IEnumerable<MemoryRecord> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        foreach (var record in records)
            yield return await UpsertAsync(collectionName, record, cancellationToken).ConfigureAwait(false);
    }

    public Task<MemoryRecord> GetAsync(string collectionName, string key, bool withEmbedding = false, CancellationToken cancellationToken = default) =>
        Task.FromResult(_collections.TryGetValue(collectionName, out var c) && c.TryGetValue(key, out var r) ? Shape(r, withEmbedding) : null);

    public async IAsyncEnumerable<MemoryRecord> GetBatchAsync(string collectionName, IEnumerable<string> keys, bool withEmbeddings = false, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        foreach (var key in keys)
            if (await GetAsync(collectionName, key, withEmbeddings, cancellationToken).ConfigureAwait(false) is { } record)
                yield return record;
    }

    public Task RemoveAsync(string collectionName, string key, CancellationToken cancellationToken = default)
    {
        if (_collections.TryGetValue(collectionName, out var c))
            c.TryRemove(key, out _);
        return Task.CompletedTask;
    }

    public async Task RemoveBatchAsync(string collectionName, IEnumerable<string> keys, CancellationToken cancellationToken = default)
    {
        foreach (var key in keys)
            await RemoveAsync(collectionName, key, cancellationToken).ConfigureAwait(false);
    }

    public async IAsyncEnumerable<(MemoryRecord, double)> GetNearestMatchesAsync(string collectionName, ReadOnlyMemory<float> embedding, int limit, double minRelevanceScore = 0,
        bool withEmbeddings = false, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        if (limit <= 0 || !_collections.TryGetValue(collectionName, out var c))
            yield break;
        var ranked = c.Values
            .Where(r => r.Embedding.Length == embedding.Length && embedding.Length > 0)
            .Select(r => (Record: r, Score: (double)TensorPrimitives.CosineSimilarity(r.Embedding.Span, embedding.Span)))
            .Where(m => m.Score >= minRelevanceScore)
            .OrderByDescending(m => m.Score)
            .Take(limit)
            .ToList();
        foreach (var (record, score) in ranked)
            yield return (Shape(record, withEmbeddings), score);
        await Task.CompletedTask;
    }

    public async Task<(MemoryRecord, double)?> GetNearestMatchAsync(string collectionName, ReadOnlyMemory<float> embedding, double minRelevanceScore = 0, bool withEmbedding = false,
        CancellationToken cancellationToken = default)
    {
        await foreach (var match in GetNearestMatchesAsync(collectionName, embedding, 1, minRelevanceScore, withEmbedding, cancellationToken).ConfigureAwait(false))
            return match;
        return null;
    }

    private static MemoryRecord Shape(MemoryRecord r, bool withEmbedding) =>
        withEmbedding ? r : MemoryRecord.FromMetadata(r.Metadata, ReadOnlyMemory<float>.Empty, r.Key, r.Timestamp);
}
