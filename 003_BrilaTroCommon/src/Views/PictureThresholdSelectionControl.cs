using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Picker over the DorsaFen PictureThreshold enum; behaviour is fully inherited.
    /// </summary>
    public class PictureThresholdSelectionControl : EnumSelectionControl<PictureThreshold>
    {
        public PictureThresholdSelectionControl()
        {
        }
    }
}
