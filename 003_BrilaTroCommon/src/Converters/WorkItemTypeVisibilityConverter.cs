/*
 * Passes the type-name match from WorkItemTypeConverter through MakeVisibility, so it can bind
 * directly to Visibility.
 */
using BrilaTro.Helpers;

namespace BrilaTro.Common.Converters
{
	public class WorkItemTypeVisibilityConverter : WorkItemTypeConverter
	{
		public override object Convert(object value, Type targetType, object parameter, string language)
		{
			object _Temp = base.Convert(value, targetType, parameter, language);
			return _Temp.MakeVisibility();
		}
	}
}
