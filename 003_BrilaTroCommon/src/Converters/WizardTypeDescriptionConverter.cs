/*
 * Gives a display label for a WizardType: two types have fixed labels, and every other type name
 * goes through SplitCamelCase. Values that are not a WizardType come back unchanged, so the
 * binding shows them as they are.
 */
namespace BrilaTro.Common.Converters
{
	using BrilaTro.API;
	using BrilaTro.Helpers;
	using Microsoft.UI.Xaml.Data;

	public class WizardTypeDescriptionConverter : IValueConverter
	{
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			if(value is not WizardType _Type)
			{
				return value;
			}

			string? _Description;

			switch (_Type)
			{
				case WizardType.ServiceConfig:
					_Description = "Service Config";
					break;

				case WizardType.CustomLabellingConfig:
					_Description = "Custom Label Config";
					break;

				default:
					_Description = $"{_Type}".SplitCamelCase();
					break;
			}

			return _Description;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
