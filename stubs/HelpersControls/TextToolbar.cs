// Stand-in for the Windows Community Toolkit TextToolbar the Helpers assembly carries (source
// absent): plain Control that holds the RichEditBox it formats and reports when that changes.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace BrilaTro.Helpers.Controls;

public class TextToolbar : Control
{
    public static readonly DependencyProperty EditorProperty = DP.Reg<TextToolbar, RichEditBox>(nameof(Editor), null,
        (d, e) => ((TextToolbar)d).EditorChanged?.Invoke((TextToolbar)d, new EditorChangedArgs { Old = e.OldValue as RichEditBox, New = e.NewValue as RichEditBox }));

    public RichEditBox Editor { get => (RichEditBox)GetValue(EditorProperty); set => SetValue(EditorProperty, value); }

    public event TypedEventHandler<TextToolbar, EditorChangedArgs> EditorChanged;
}
