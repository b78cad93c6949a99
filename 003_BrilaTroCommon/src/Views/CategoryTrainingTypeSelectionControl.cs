/*
 * Closes the generic EnumSelectionControl over CategoryTrainingType; every bit of behaviour is
 * inherited unchanged.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class CategoryTrainingTypeSelectionControl : EnumSelectionControl<CategoryTrainingType>
    {
        public CategoryTrainingTypeSelectionControl()
        {
        }
    }
}
