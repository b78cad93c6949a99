/*
 * Specializes EnumFlagsControl for KeyPhraseField flags; the empty constructor adds no behavior.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    public class KeyPhraseFlagsControl : EnumFlagsControl<KeyPhraseField>
    {
		public KeyPhraseFlagsControl()
		{
		}
	}
}
