// Stand-in for the Monaco sample hover provider (Monaco.Helpers.EditorHoverProvider): the hover shows
// the word under the pointer and where it is.
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Monaco.Editor;
using Monaco.Languages;

namespace Monaco.Helpers;

public sealed class EditorHoverProvider : HoverProvider
{
    public IAsyncOperation<Hover> ProvideHover(ITextModel model, Position position) => AsyncInfo.Run(async _ =>
    {
        var word = await model.GetWordAtPositionAsync(position);
        if (word == null)
            return null;
        var range = new Range(position.LineNumber, word.StartColumn, position.LineNumber, word.EndColumn);
        return new Hover([$"**{word.Word}**".ToMarkdownString(), $"Line {position.LineNumber}, columns {word.StartColumn}-{word.EndColumn}".ToMarkdownString()], range);
    });
}
