// Stand-in for Fluent.Icons (FluentIconSource, Fluent.Icons.Data.FluentSymbol): draws the symbol with
// the Segoe Fluent Icons font that Windows 11 ships. Only the symbols the BrilaTro parts use.
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Fluent.Icons.Data;

namespace Fluent.Icons.Data
{
    /// <summary>Fluent symbols; each value is the symbol's code point in Segoe Fluent Icons.</summary>
    public enum FluentSymbol
    {
        Wrench_24_Regular = 0xE90F,
    }
}

namespace Fluent.Icons
{
    public class FluentIconSource : FontIconSource
    {
        public FluentIconSource(FluentSymbol symbol)
        {
            FontFamily = new FontFamily("Segoe Fluent Icons,Segoe MDL2 Assets");
            Glyph = char.ConvertFromUtf32((int)symbol);
        }
    }
}
