using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public sealed partial class AdminUserSettingsPage
{
    public AdminUserSettingsPage()
    {
        Initialize(InitializeComponent);

        // The page icon is built from a code point via BrilaTro.Common.Tools.Glyph rather than a literal glyph
        // string.
        Icon = new FontIconSource { Glyph = BrilaTro.Common.Tools.Glyph(0xE80A) };
    }
}
