/*
 * Tests whether a WorkItemType, or the Type of a WorkItemViewModel that has a Document, has the
 * name given in a string parameter, ignoring case. A '!' in the parameter inverts the answer.
 */
namespace BrilaTro.Common.Converters
{
	using BrilaTro.API;
	using Microsoft.UI.Xaml.Data;

	public class WorkItemTypeConverter : IValueConverter
	{
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			bool _Result = false;
			bool _Invert = false;

			if (value == null)
			{
				// Null returns false before the parameter is read, so it is never inverted.
				return _Result;
			}

			if (parameter is string _Parameter)
			{
				if (_Parameter.Contains('!'))
				{
					_Invert = true;
					// Trim strips '!' only from the ends of the parameter, leaving any inner '!'
					// in the name to compare.
					_Parameter = _Parameter.Trim('!');
				}

				if (value is WorkItemType _Type)
				{
					if (_Parameter.Equals(_Type.ToString(), StringComparison.InvariantCultureIgnoreCase))
					{
						_Result = true;
					}
				}
				else if (value is WorkItemViewModel _Item)
				{
					// A view model without a Document stays false, or becomes true when inverted.
					if (_Item.Document != null)
					{
						if (_Parameter.Equals(_Item.Type.ToString(), StringComparison.InvariantCultureIgnoreCase))
						{
							_Result = true;
						}
					}
				}
			}

			if (_Invert)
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
