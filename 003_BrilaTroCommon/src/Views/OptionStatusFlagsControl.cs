/*
 * Specializes EnumFlagsControl for OptionStatusFlags values; the empty constructor adds no
 * behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Views
{
    public class OptionStatusFlagsControl : EnumFlagsControl<OptionStatusFlags>
    {
		public OptionStatusFlagsControl()
		{
		}
	}
}
