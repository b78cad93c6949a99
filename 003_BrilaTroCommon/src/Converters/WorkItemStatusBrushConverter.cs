/*
 * Wraps the Color chosen by WorkItemStatusColorConverter in a new SolidColorBrush, and returns
 * null when the base result is not a Color.
 */
namespace BrilaTro.Common.Converters
{
	using Microsoft.UI.Xaml.Media;

	public class WorkItemStatusBrushConverter : WorkItemStatusColorConverter
	{
		public override object Convert(object value, Type targetType, object parameter, string language)
		{
			object _Value = base.Convert(value, targetType, parameter, language);

			if (_Value is Windows.UI.Color _Color)
			{
				return new SolidColorBrush(_Color);
			}

			return null;
		}
	}
}
