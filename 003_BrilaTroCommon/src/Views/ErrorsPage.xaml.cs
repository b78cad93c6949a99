/*
 * Errors page code-behind; passes the generated InitializeComponent to the inherited Initialize
 * instead of calling it directly.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Views;

public sealed partial class ErrorsPage : ErrorsPageX
{
    public ErrorsPage()
    {
        Initialize(InitializeComponent);
    }
}
