// Stand-in for ColorCode.WinUI's RichTextBlockFormatter: colours source code into WinUI text runs,
// using the parser, languages and styles of the served ColorCode.Core package.
using ColorCode.Common;
using ColorCode.Compilation;
using ColorCode.Parsing;
using ColorCode.Styling;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Windows.UI.Text;

namespace ColorCode.WinUI;

public class RichTextBlockFormatter : CodeColorizerBase
{
    private static readonly ILanguageParser Parser = new LanguageParser(
        new LanguageCompiler(new Dictionary<string, CompiledLanguage>(), new ReaderWriterLockSlim()),
        new LanguageRepository(Languages.All.GroupBy(l => l.Id, StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase)));

    private InlineCollection _target;

    /// <summary>Dark themes take ColorCode's dark styles, others its light ones, unless styles are given.</summary>
    public RichTextBlockFormatter(ElementTheme theme = ElementTheme.Default, StyleDictionary styles = null)
        : base(styles ?? (theme == ElementTheme.Dark ? StyleDictionary.DefaultDark : StyleDictionary.DefaultLight), Parser) { }

    /// <summary>Adds the coloured code to the text block as a new paragraph.</summary>
    public void FormatRichTextBlock(string sourceCode, ILanguage language, RichTextBlock richText)
    {
        var paragraph = new Paragraph();
        richText.Blocks.Add(paragraph);
        FormatInlines(sourceCode, language, paragraph.Inlines);
    }

    /// <summary>Appends the coloured code to the inline collection.</summary>
    public void FormatInlines(string sourceCode, ILanguage language, InlineCollection inlines)
    {
        _target = inlines;
        languageParser.Parse(sourceCode, language, Write);
    }

    protected override void Write(string parsedSourceCode, IList<Scope> scopes)
    {
        var index = 0;
        foreach (var scope in scopes.OrderBy(s => s.Index))
        {
            if (scope.Index > index)
                _target.Add(new Run { Text = parsedSourceCode[index..scope.Index] });
            var start = Math.Max(scope.Index, index);
            var end = scope.Index + scope.Length;
            if (end > start)
                _target.Add(Styled(parsedSourceCode[start..end], scope.Name));
            index = Math.Max(index, end);
        }
        if (index < parsedSourceCode.Length)
            _target.Add(new Run { Text = parsedSourceCode[index..] });
    }

    private Run Styled(string text, string scopeName)
    {
        var run = new Run { Text = text };
        if (scopeName == null || !Styles.Contains(scopeName))
            return run;
        var style = Styles[scopeName];
        if (ParseColor(style.Foreground) is { } color)
            run.Foreground = new SolidColorBrush(color);
        if (style.Bold)
            run.FontWeight = FontWeights.Bold;
        if (style.Italic)
            run.FontStyle = FontStyle.Italic;
        return run;
    }

    /// <summary>Reads "#RRGGBB" or "#AARRGGBB"; anything else gives null.</summary>
    private static Windows.UI.Color? ParseColor(string hex)
    {
        if (string.IsNullOrEmpty(hex) || hex[0] != '#' || !uint.TryParse(hex.AsSpan(1), System.Globalization.NumberStyles.HexNumber, null, out var v))
            return null;
        return hex.Length switch
        {
            7 => Windows.UI.Color.FromArgb(255, (byte)(v >> 16), (byte)(v >> 8), (byte)v),
            9 => Windows.UI.Color.FromArgb((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v),
            _ => null,
        };
    }
}
