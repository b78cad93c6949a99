/*
 * Reports whether a Wizard carries any message, giving true when at least one of Info, Error or
 * Warning is non-empty. Only a parameter equal to "!" inverts the result. Inversion applies to a
 * null value too, so null then gives true. A value of another type gives false before inversion.
 */
namespace BrilaTro.Common.Converters
{
	using BrilaTro.API;
	using DorsaFen;
	using Microsoft.UI.Xaml.Data;

	public class WizardLoadedConverter : IValueConverter
	{
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			bool _Result = false;
			bool _InvertReult = false;

			if (parameter is string _Parameter &&
				_Parameter == "!")
			{
				_InvertReult = true;
			}

			if (value == null)
			{
				if (_InvertReult)
				{
					_Result = !_Result;
				}

				return _Result;
			}

			if (value is Wizard _Wizard)
			{
				if (string.IsNullOrEmpty(_Wizard.Info) &&
					 string.IsNullOrEmpty(_Wizard.Error) &&
					 string.IsNullOrEmpty(_Wizard.Warning))
				{
					_Result = false;
				}
				else
				{
					_Result = true;
				}
			}

			if (_InvertReult)
			{
				_Result = !_Result;
			}

			return _Result;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
