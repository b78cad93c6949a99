/*
 * Passes the message check from WizardLoadedConverter through MakeVisibility, so it can bind
 * directly to Visibility.
 */
using BrilaTro.Helpers;

namespace BrilaTro.Common.Converters
{
	public class WizardLoadedVisibilityConverter : WizardLoadedConverter
	{
		public override object Convert(object value, Type targetType, object parameter, string language)
		{
			object _Temp = base.Convert(value, targetType, parameter, language);
			return _Temp.MakeVisibility();
		}
	}
}
