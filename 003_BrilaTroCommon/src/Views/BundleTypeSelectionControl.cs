/*
 * Specializes EnumSelectionControl for BundleType; the empty constructor adds no behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class BundleTypeSelectionControl : EnumSelectionControl<BundleType>
    {
		public BundleTypeSelectionControl()
		{
		}
	}
}
