/*
 * Maps a WorkItemStatus to a Color: fixed colors for working, failed and finished states, and
 * theme resources for Pending and for any other status. A value that is not a WorkItemStatus, or a
 * resource of the wrong type, leaves the default Color with every channel zero.
 */
namespace BrilaTro.Common.Converters
{
	using BrilaTro.API;
	using Microsoft.UI;
	using Microsoft.UI.Xaml;
	using Microsoft.UI.Xaml.Data;
	using Microsoft.UI.Xaml.Media;
	using Windows.UI;

	public class WorkItemStatusColorConverter : IValueConverter
	{
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			Color _Color = new Color();

			if (value is WorkItemStatus _Generic)
			{
				switch (_Generic)
				{
					case WorkItemStatus.Pending:
						// Pending reads SystemAccentColor as a Color, while the default branch
						// reads ThemeAccentColor as a SolidColorBrush and takes its Color.
						if (Application.Current.Resources["SystemAccentColor"] is Color _TempColor)
						{
							_Color = _TempColor;
						}

						break;

					case WorkItemStatus.Defining:
					case WorkItemStatus.VerificationProcessing:
						_Color = Colors.Yellow;
						break;

					case WorkItemStatus.Processing:
					case WorkItemStatus.DefinitionProcessing:
						_Color = Colors.Purple;
						break;

					case WorkItemStatus.Error:
						_Color = Colors.Red;
						break;


					case WorkItemStatus.Processed:
					case WorkItemStatus.Defined:
						_Color = Colors.Green;
						break;

					default:
						if (Application.Current.Resources["ThemeAccentColor"] is SolidColorBrush _Brush)
						{
							_Color = _Brush.Color;
						}
						break;
				}
			}

			return _Color;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
