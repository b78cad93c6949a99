/*
 * Specializes EnumFlagsControl for NamedEntityField flags; the empty constructor adds no behavior.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    public class NamedEntitiesFlagsControl : EnumFlagsControl<NamedEntityField>
    {
		public NamedEntitiesFlagsControl()
		{
		}
	}
}
