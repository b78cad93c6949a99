// Stand-in for the Monaco editor's language services (CodeEditor.Languages): keeps the completion
// and hover providers registered per language. The plain editor offers no suggestions or hovers, so
// they are kept, not called.
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Monaco.Languages;

namespace Monaco;

public sealed class LanguagesHelper
{
    private readonly CodeEditor _editor;
    private readonly Dictionary<string, List<object>> _providers = new(StringComparer.OrdinalIgnoreCase);

    internal LanguagesHelper(CodeEditor editor) => _editor = editor;

    /// <summary>The languages that have providers registered.</summary>
    public IAsyncOperation<IList<ILanguageExtensionPoint>> GetLanguagesAsync() =>
        Task.FromResult<IList<ILanguageExtensionPoint>>(_providers.Keys.Select(id => new ILanguageExtensionPoint { Id = id, Aliases = [id], Extensions = [] }).ToList()).AsAsyncOperation();

    public IAsyncAction RegisterCompletionItemProviderAsync(string languageId, CompletionItemProvider provider) => Add(languageId, provider);

    public IAsyncAction RegisterHoverProviderAsync(string languageId, HoverProvider provider) => Add(languageId, provider);

    internal void Clear() => _providers.Clear();

    private IAsyncAction Add(string languageId, object provider)
    {
        if (!_providers.TryGetValue(languageId, out var list))
            _providers[languageId] = list = [];
        list.Add(provider);
        return Task.CompletedTask.AsAsyncAction();
    }
}
