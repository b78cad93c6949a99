using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Closes the base picker over DorsaFen PictureClassification for markup use.
    /// </summary>
    public class PictureClassificationSelectionControl : EnumSelectionControl<PictureClassification>
    {
        public PictureClassificationSelectionControl()
        {
        }
    }
}
