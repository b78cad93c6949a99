/*
 * Specializes EnumFlagsControl for LanguageField flags; the empty constructor adds no behavior.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    public class LanguageDetectionFlagsControl : EnumFlagsControl<LanguageField>
    {
		public LanguageDetectionFlagsControl()
		{
		}
	}
}
