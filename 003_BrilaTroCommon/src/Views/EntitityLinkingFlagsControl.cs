/*
 * Specializes EnumFlagsControl for EntityLinkingField flags; the empty constructor adds no
 * behavior.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    public class EntitityLinkingFlagsControl : EnumFlagsControl<EntityLinkingField>
    {
		public EntitityLinkingFlagsControl()
		{
		}
	}
}
