/*
 * Specializes EnumFlagsControl for DataTypeCategory flags; the empty constructor adds no behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Views
{
    public class DataTypeCategoryFlagsControl : EnumFlagsControl<DataTypeCategory>
    {
		public DataTypeCategoryFlagsControl()
		{
		}
	}
}
