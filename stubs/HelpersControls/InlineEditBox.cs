// Stand-in for the InlineEditBox control the Helpers assembly carries (source absent): plain
// TextBox that is read-only unless it is editing.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers.Controls;

public class InlineEditBox : TextBox
{
    public static readonly DependencyProperty CanEditProperty = DP.Reg<InlineEditBox, bool>(nameof(CanEdit), true, (d, _) => ((InlineEditBox)d).Update());
    public static readonly DependencyProperty IsEditingProperty = DP.Reg<InlineEditBox, bool>(nameof(IsEditing), false, (d, _) => ((InlineEditBox)d).Update());

    public InlineEditBox() => Update();

    public bool CanEdit { get => (bool)GetValue(CanEditProperty); set => SetValue(CanEditProperty, value); }
    public bool IsEditing { get => (bool)GetValue(IsEditingProperty); set => SetValue(IsEditingProperty, value); }

    private void Update() => IsReadOnly = !(CanEdit && IsEditing);
}
