using System;
using System.Text;
using System.Threading.Tasks;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Controls;

/// <summary>
/// Shows and edits a document's bytes in a RichEditBox: RTF content types (the content type names "rtf") load and
/// save as RTF, every other type as UTF-8 text. Edits are written back to Data when the editor loses focus.
/// </summary>
public sealed class RichTextEditor : UserControl, IAsyncDisposable
{
    public static readonly DependencyProperty ContentTypeProperty = DependencyProperty.Register(nameof(ContentType),
        typeof(string), typeof(RichTextEditor), new PropertyMetadata(null, (d, e) => ((RichTextEditor)d).Load()));

    public static readonly DependencyProperty DataProperty = DependencyProperty.Register(nameof(Data),
        typeof(byte[]), typeof(RichTextEditor), new PropertyMetadata(null, (d, e) => ((RichTextEditor)d).Load()));

    public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly),
        typeof(bool), typeof(RichTextEditor), new PropertyMetadata(false, (d, e) => ((RichTextEditor)d)._editor.IsReadOnly = (bool)e.NewValue));

    private readonly RichEditBox _editor = new() { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap };
    private bool _writingBack;

    public RichTextEditor()
    {
        _editor.LostFocus += Editor_LostFocus;
        Content = _editor;
    }

    public string ContentType
    {
        get => (string)GetValue(ContentTypeProperty);
        set => SetValue(ContentTypeProperty, value);
    }

    public byte[] Data
    {
        get => (byte[])GetValue(DataProperty);
        set => SetValue(DataProperty, value);
    }

    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set => SetValue(IsReadOnlyProperty, value);
    }

    private bool IsRtf => ContentType?.Contains("rtf", StringComparison.OrdinalIgnoreCase) == true;

    /// <summary>
    /// The editor's current text, encoded the way Data is read: RTF for RTF content types, else UTF-8 text.
    /// </summary>
    public Task<byte[]> GetRichEditDataAsync()
    {
        _editor.Document.GetText(IsRtf ? TextGetOptions.FormatRtf : TextGetOptions.None, out string text);
        return Task.FromResult(Encoding.UTF8.GetBytes(text ?? string.Empty));
    }

    private void Load()
    {
        if (_writingBack)
            return;

        // A read-only editor refuses SetText, so it is opened for the load and closed again.
        bool readOnly = _editor.IsReadOnly;
        _editor.IsReadOnly = false;
        string text = Data == null ? string.Empty : Encoding.UTF8.GetString(Data);
        _editor.Document.SetText(IsRtf ? TextSetOptions.FormatRtf : TextSetOptions.None, text);
        _editor.IsReadOnly = readOnly;
    }

    private async void Editor_LostFocus(object sender, RoutedEventArgs e)
    {
        if (IsReadOnly)
            return;

        var data = await GetRichEditDataAsync();
        _writingBack = true;
        try
        {
            Data = data;
        }
        finally
        {
            _writingBack = false;
        }
    }

    public ValueTask DisposeAsync()
    {
        _editor.LostFocus -= Editor_LostFocus;
        Content = null;
        return ValueTask.CompletedTask;
    }
}
