using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI;

public static partial class Tools
{
    /// <summary>
    /// Disposes the content of a closed flyout and lets it go, so the editor control it held is
    /// released with it.
    /// </summary>
    public static async Task CleanUp(this Flyout flyout)
    {
        if (flyout is null)
            return;
        if (flyout.Content is IAsyncDisposable content)
            await content.DisposeAsync();
        flyout.Content = null;
    }
}
