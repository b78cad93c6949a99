/*
 * Reports whether a Wizard, or a bare WizardState, is in the Unchanged state. The answer is
 * flipped when DorsaFen.Utilities.IsInvertParameter accepts the parameter. Null and values of any
 * other type give false, whatever the parameter.
 */
namespace BrilaTro.Common.Converters
{
    using BrilaTro.API;
    using DorsaFen;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Data;

	public class WizardCompleteConverter : IValueConverter
	{
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value == null)
			{
				return false;
			}

			if (value is Wizard _Wizard)
			{
				if (DorsaFen.Utilities.IsInvertParameter(parameter))
				{
					return _Wizard.State != WizardState.Unchanged;
				}

				return _Wizard.State == WizardState.Unchanged;
			}
			else if (value is WizardState _WizardState)
			{
				if (DorsaFen.Utilities.IsInvertParameter(parameter))
				{
					return _WizardState != WizardState.Unchanged;
				}

				return _WizardState == WizardState.Unchanged;
			}

			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
