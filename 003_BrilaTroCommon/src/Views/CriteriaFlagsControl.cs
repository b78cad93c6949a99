/*
 * Specializes EnumFlagsControl for Criteria; the empty constructor adds no behavior.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    public class CriteriaFlagsControl : EnumFlagsControl<Criteria>
    {
		public CriteriaFlagsControl()
		{
		}
	}
}
