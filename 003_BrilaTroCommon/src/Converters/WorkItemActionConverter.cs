/*
 * Returns true only when the bound WorkItemAction's name equals the string parameter, ignoring
 * case. Any other value type or parameter type gives false, and no inversion is supported.
 */
namespace BrilaTro.Common.Converters
{
	using BrilaTro.API;
	using Microsoft.UI.Xaml.Data;

	public class WorkItemActionConverter : IValueConverter
	{
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			bool _Result = false;
			WorkItemAction _Status;

			if (value is WorkItemAction _Action)
			{
				_Status = _Action;
			}
			else
			{
				return _Result;
			}

			if (parameter is not string _Parameter)
			{
				return _Result;
			}

			// Requires whole-name equality, so a parameter holding only part of the name gives
			// false.
			if (string.Equals(_Status.ToString(), _Parameter, StringComparison.InvariantCultureIgnoreCase))
			{
				_Result = true;
			}

			return _Result;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
