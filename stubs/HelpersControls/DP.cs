// Part of the stand-ins for the Windows Community Toolkit controls that the Helpers assembly carries
// under BrilaTro.Helpers.Controls (their source is absent): registers a dependency property.
using Microsoft.UI.Xaml;

namespace BrilaTro.Helpers.Controls;

internal static class DP
{
    public static DependencyProperty Reg<TOwner, T>(string name, T defaultValue = default, PropertyChangedCallback changed = null)
        => DependencyProperty.Register(name, typeof(T), typeof(TOwner), new PropertyMetadata(defaultValue, changed));
}
