/*
 * Builds the next-step label as "Next: <Name> - <type description>", with the description taken
 * from Tools.GetEnumDescriptionFromContext. When the value is not a Wizard, including null, the
 * text is "Complete".
 */
namespace BrilaTro.Common.Converters
{
	using BrilaTro.API;
	using Tools = BrilaTro.Common.Tools;
	using BrilaTro.Helpers;
	using Microsoft.UI.Xaml.Data;

	public class WizardNextStepConverter : IValueConverter
	{
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value is not Wizard _Wizard)
			{
				return "Complete";
			}

			return $"Next: {_Wizard.Name} - {Tools.GetEnumDescriptionFromContext(_Wizard.Type)}";
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
