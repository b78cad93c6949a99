/*
 * Specializes EnumMultiSelectionListControl for ParameterDefinitionCategory values; the empty
 * constructor adds no behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class CategoryMultiSelectionListControl : EnumMultiSelectionListControl<ParameterDefinitionCategory>
    {
		public CategoryMultiSelectionListControl()
		{
		}
	}
}
