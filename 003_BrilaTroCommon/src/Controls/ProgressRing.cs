/*
 * Derives from the WinUI progress ring and adds no behavior of its own.
 */
namespace BrilaTro.Common.Controls;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Controls;

public class ProgressRing : Microsoft.UI.Xaml.Controls.ProgressRing
{
    public ProgressRing()
    {
    }
}
