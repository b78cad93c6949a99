// Stand-in for the Monaco editor's text model: answers line, word and range questions about the
// editor's Text (1-based lines and columns, as Monaco counts them).
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Monaco.Editor;

namespace Monaco;

internal sealed class TextModel(CodeEditor editor) : ITextModel
{
    private string[] Lines => (editor.Text ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');

    private static IAsyncOperation<T> Done<T>(T value) => Task.FromResult(value).AsAsyncOperation();

    /// <summary>
    /// A line number outside 1 to the line count gives an empty string here, while Monaco's text
    /// model throws for an illegal line number. GetLineContentAsync and
    /// GetLineFirstNonWhitespaceColumnAsync (which then answers 0) take this over.
    /// </summary>
    private string Line(uint lineNumber) => lineNumber >= 1 && lineNumber <= Lines.Length ? Lines[lineNumber - 1] : string.Empty;

    /// <summary>The position of a character offset in the text (a TextBox counts a line break as one character).</summary>
    internal Position PositionAt(int offset)
    {
        var lines = Lines;
        uint line = 1;
        foreach (var text in lines)
        {
            if (offset <= text.Length || line == lines.Length)
                return new Position(line, (uint)Math.Min(offset, text.Length) + 1);
            offset -= text.Length + 1;
            line++;
        }
        return new Position(1, 1);
    }

    public IAsyncOperation<string> GetValueInRangeAsync(Range range)
    {
        var lines = Lines;
        var parts = new List<string>();
        for (var n = range.StartLineNumber; n <= range.EndLineNumber && n <= lines.Length; n++)
        {
            var text = lines[n - 1];
            var from = n == range.StartLineNumber ? (int)Math.Min(range.StartColumn - 1, text.Length) : 0;
            var to = n == range.EndLineNumber ? (int)Math.Min(range.EndColumn - 1, text.Length) : text.Length;
            parts.Add(to > from ? text[from..to] : string.Empty);
        }
        return Done(string.Join(Environment.NewLine, parts));
    }

    public IAsyncOperation<Range> GetFullModelRangeAsync()
    {
        var lines = Lines;
        return Done(new Range(1, 1, (uint)lines.Length, (uint)lines[^1].Length + 1));
    }

    public IAsyncOperation<WordAtPosition> GetWordAtPositionAsync(Position position)
    {
        var text = Line(position.LineNumber);
        int at = (int)Math.Min(position.Column - 1, text.Length), start = at, end = at;
        while (start > 0 && IsWordChar(text[start - 1])) start--;
        while (end < text.Length && IsWordChar(text[end])) end++;
        return Done(end > start ? new WordAtPosition(text[start..end], (uint)start + 1, (uint)end + 1) : null);
    }

    private static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_';

    public IAsyncOperation<string> GetLineContentAsync(uint lineNumber) => Done(Line(lineNumber));

    public IAsyncOperation<IList<string>> GetLinesContentAsync() => Done<IList<string>>(Lines);

    public IAsyncOperation<uint> GetLineCountAsync() => Done((uint)Lines.Length);

    public IAsyncOperation<uint> GetLineFirstNonWhitespaceColumnAsync(uint lineNumber)
    {
        var text = Line(lineNumber);
        var index = text.TakeWhile(char.IsWhiteSpace).Count();
        return Done(index < text.Length ? (uint)index + 1 : 0u);
    }
}
