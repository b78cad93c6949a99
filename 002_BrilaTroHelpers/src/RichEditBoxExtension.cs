/*
 * Keeps the attached PlainText string and a RichEditBox document in step: setting the property
 * writes the document, and each edit of the document writes the property back. Both sides are
 * compared after line endings are normalized to '\n', and a write happens only on a real
 * difference, which stops the two handlers from feeding each other endlessly.
 */
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers;

/// <summary>
/// PlainText attached property: binds a RichEditBox's document as plain text, both ways. The
/// document ends paragraphs with '\r'; the bound text uses '\n'.
/// </summary>
public static class RichEditBoxExtension
{
    public static readonly DependencyProperty PlainTextProperty = DependencyProperty.RegisterAttached(
        "PlainText", typeof(string), typeof(RichEditBoxExtension), new PropertyMetadata(null, OnPlainTextChanged));

    public static string GetPlainText(RichEditBox box) => (string)box.GetValue(PlainTextProperty);

    public static void SetPlainText(RichEditBox box, string value) => box.SetValue(PlainTextProperty, value);

    private static void OnPlainTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not RichEditBox box)
            return;
        var text = Normalize(e.NewValue as string);
        if (ReadText(box) != text)
            box.Document.SetText(TextSetOptions.None, text);
        // Removing before adding leaves exactly one handler, however often the property changes.
        box.TextChanged -= Box_TextChanged;
        box.TextChanged += Box_TextChanged;
    }

    private static void Box_TextChanged(object sender, RoutedEventArgs e)
    {
        var box = (RichEditBox)sender;
        var text = ReadText(box);
        if (Normalize(GetPlainText(box)) != text)
            SetPlainText(box, text);
    }

    private static string ReadText(RichEditBox box)
    {
        box.Document.GetText(TextGetOptions.None, out var text);
        // Trailing '\r' paragraph marks are dropped before normalizing, so a document reading
        // "ab\r" compares equal to the text "ab".
        return Normalize(text.TrimEnd('\r'));
    }

    private static string Normalize(string text) => (text ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n');
}
