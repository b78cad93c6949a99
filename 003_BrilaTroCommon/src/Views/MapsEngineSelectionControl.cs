using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Closes the generic picker over DorsaFen MapsEngine for use in pages.
    /// </summary>
    public class MapsEngineSelectionControl : EnumSelectionControl<MapsEngine>
    {
        public MapsEngineSelectionControl()
        {
        }
    }
}
