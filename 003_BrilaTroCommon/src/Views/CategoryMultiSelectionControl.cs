/*
 * Specializes EnumMultiSelectionControl for ParameterDefinitionCategory; the empty constructor
 * adds no behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class CategoryMultiSelectionControl : EnumMultiSelectionControl<ParameterDefinitionCategory>
    {
		public CategoryMultiSelectionControl()
		{
		}
	}
}
