// Stand-in for the Monaco editor's value types (positions, ranges, options, completion and hover
// types, key codes): only those the BrilaTro parts use.
using Windows.Foundation;
using Windows.System;
using Monaco.Editor;

namespace Monaco
{
    /// <summary>A 1-based line and column in the editor's text.</summary>
    public sealed record Position(uint LineNumber, uint Column);

    /// <summary>A 1-based span of the editor's text, end column exclusive.</summary>
    public sealed class Range(uint startLineNumber, uint startColumn, uint endLineNumber, uint endColumn)
    {
        public uint StartLineNumber { get; } = startLineNumber;
        public uint StartColumn { get; } = startColumn;
        public uint EndLineNumber { get; } = endLineNumber;
        public uint EndColumn { get; } = endColumn;

        public override string ToString() => $"[{StartLineNumber}, {StartColumn} -> {EndLineNumber}, {EndColumn}]";
    }

    /// <summary>Markdown text, as completion items and hovers carry it.</summary>
    public sealed record MarkdownString(string Value);

    public static class MarkdownStringExtensions
    {
        public static MarkdownString ToMarkdownString(this string value) => new(value);
    }

    /// <summary>A named true/false condition that commands can be tied to.</summary>
    public sealed class ContextKey(string key, bool defaultValue)
    {
        private readonly bool _default = defaultValue;

        public string Key { get; } = key;
        public bool Value { get; private set; } = defaultValue;

        public void Set(bool value) => Value = value;

        public void Reset() => Value = _default;
    }

    public delegate void CommandHandler(object[] parameters);

    /// <summary>Key codes for commands: the Windows virtual-key values.</summary>
    public static class KeyCode
    {
        /// <summary>
        /// These are Windows virtual-key numbers, not Monaco's own KeyCode values. A binding built
        /// from them matches only this stub's OnBoxKeyDown, which ORs the pressed VirtualKey with
        /// KeyMod.CtrlCmd.
        /// </summary>
        public const int F5 = (int)VirtualKey.F5;
        public const int KEY_L = (int)VirtualKey.L;
        public const int KEY_R = (int)VirtualKey.R;
        public const int KEY_U = (int)VirtualKey.U;
        public const int KEY_W = (int)VirtualKey.W;
    }

    /// <summary>Modifier flags combined with a KeyCode by |.</summary>
    public static class KeyMod
    {
        public const int CtrlCmd = 1 << 11;
    }

    public sealed class WebKeyEventArgs(VirtualKey key, bool ctrlKey) : EventArgs
    {
        public VirtualKey Key { get; } = key;
        public bool CtrlKey { get; } = ctrlKey;
        public bool Handled { get; set; }
    }
}

namespace Monaco.Editor
{
    [Flags]
    public enum SuggestSelection { First = 1, RecentlyUsed = 2, RecentlyUsedByPrefix = 4 }

    public enum TabCompletion { Off, On, OnlySnippets }

    public sealed class IEditorParameterHintOptions
    {
        public bool? Enabled { get; set; }
    }

    public sealed class ISuggestOptions
    {
        public bool? FilterGraceful { get; set; }
        public bool? InsertHighlight { get; set; }
    }

    /// <summary>The editor's options.</summary>
    public sealed class StandaloneEditorConstructionOptions
    {
        public string Theme { get; set; }
        public string Language { get; set; }
        public bool? Folding { get; set; }
        public IEditorParameterHintOptions ParameterHints { get; set; }
        public ISuggestOptions Suggest { get; set; }
        public SuggestSelection? SuggestSelection { get; set; }
        public TabCompletion? TabCompletion { get; set; }
    }

    public sealed record WordAtPosition(string Word, uint StartColumn, uint EndColumn);

    /// <summary>The text the editor holds.</summary>
    public interface ITextModel
    {
        IAsyncOperation<string> GetValueInRangeAsync(Range range);
        IAsyncOperation<Range> GetFullModelRangeAsync();
        IAsyncOperation<WordAtPosition> GetWordAtPositionAsync(Position position);
        IAsyncOperation<string> GetLineContentAsync(uint lineNumber);
        IAsyncOperation<IList<string>> GetLinesContentAsync();
        IAsyncOperation<uint> GetLineCountAsync();
        IAsyncOperation<uint> GetLineFirstNonWhitespaceColumnAsync(uint lineNumber);
    }
}

namespace Monaco.Languages
{
    public enum CompletionItemKind { Method, Function, Constructor, Field, Variable, Class, Struct, Interface, Module, Property, Event, Operator, Unit, Value, Constant, Enum, EnumMember, Keyword, Text, Color, File, Reference, Customcolor, Folder, TypeParameter, Snippet }

    public enum CompletionTriggerKind { Invoke, TriggerCharacter, TriggerForIncompleteCompletions }

    public sealed class CompletionContext
    {
        public CompletionTriggerKind TriggerKind { get; set; }
        public string TriggerCharacter { get; set; }
    }

    public sealed class CompletionItem(string label, string insertText, CompletionItemKind kind)
    {
        public string Label { get; set; } = label;
        public string InsertText { get; set; } = insertText;
        public CompletionItemKind Kind { get; set; } = kind;
        public string Detail { get; set; }
        public string SortText { get; set; }
        public MarkdownString Documentation { get; set; }
    }

    public sealed class CompletionList
    {
        public CompletionItem[] Suggestions { get; set; } = [];
    }

    public interface CompletionItemProvider
    {
        IAsyncOperation<CompletionList> ProvideCompletionItemsAsync(ITextModel document, Position position, CompletionContext context);
        IAsyncOperation<CompletionItem> ResolveCompletionItemAsync(ITextModel model, CompletionItem item);
    }

    public sealed class Hover(MarkdownString[] contents, Range range)
    {
        public MarkdownString[] Contents { get; } = contents;
        public Range Range { get; } = range;
    }

    public interface HoverProvider
    {
        IAsyncOperation<Hover> ProvideHover(ITextModel model, Position position);
    }

    public sealed class ILanguageExtensionPoint
    {
        public string Id { get; set; }
        public string[] Extensions { get; set; }
        public string[] Aliases { get; set; }
    }
}
