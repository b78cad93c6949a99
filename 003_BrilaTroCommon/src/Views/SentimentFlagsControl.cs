/*
 * Specializes EnumFlagsControl for SentimentField flags; the empty constructor adds no behavior.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Helpers;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    public class SentimentFlagsControl : EnumFlagsControl<SentimentField>
    {
		public SentimentFlagsControl()
		{
		}
	}
}
