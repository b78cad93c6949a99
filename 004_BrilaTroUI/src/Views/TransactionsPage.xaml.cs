using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public sealed partial class TransactionsPage : TransactionsPageX
{
    public TransactionsPage()
    {
        Initialize(InitializeComponent);
        // BrilaTro.Common.Tools.Glyph turns the code point into glyph text, and this icon marks the page in the
        // app's navigation menu.
        Icon = new FontIconSource { Glyph = BrilaTro.Common.Tools.Glyph(0xe9f2) };
    }
}
