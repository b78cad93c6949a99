/*
 * Application theme contract: read the actual theme, get or set root and requested themes.
 */
using Microsoft.UI.Xaml;

namespace BrilaTro.Common;

public interface IThemedApp
{
    ElementTheme ActualTheme { get; }

    ElementTheme RootTheme { get; set; }

    ApplicationTheme RequestedTheme { get; set; }
}
