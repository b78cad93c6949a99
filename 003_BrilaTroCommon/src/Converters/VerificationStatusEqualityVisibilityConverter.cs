/*
 * Runs the equality converter's token match through MakeVisibility, so the same parameter syntax
 * drives an element's Visibility.
 */
using BrilaTro.Helpers;

namespace BrilaTro.Common.Converters
{
	public class VerificationStatusEqualityVisibilityConverter : VerificationStatusEqualityConverter
	{
		public override object Convert(object value, Type targetType, object parameter, string language)
		{
			object _Temp = base.Convert(value, targetType, parameter, language);
			return _Temp.MakeVisibility();
		}
	}
}
