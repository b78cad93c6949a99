/*
 * Closes the generic EnumSelectionControl over ParameterDefinitionCategory, despite the shorter
 * CategorySelectionControl class name.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class CategorySelectionControl : EnumSelectionControl<ParameterDefinitionCategory>
    {
        public CategorySelectionControl()
        {
        }
    }
}
