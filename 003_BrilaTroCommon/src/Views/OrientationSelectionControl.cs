using BrilaTro.API;
using BrilaTro.Common.Controls;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Orientation here resolves through the using directives to BrilaTro.API, not a WinUI type.
    /// </summary>
    public class OrientationSelectionControl : EnumSelectionControl<Orientation>
    {
        public OrientationSelectionControl()
        {
        }
    }
}
