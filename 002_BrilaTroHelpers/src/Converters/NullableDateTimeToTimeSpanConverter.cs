using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// The time of day of a DateTime (or null) for the time pickers; a picked time comes back on
    /// DateTime.MinValue's date.
    /// </summary>
    public class NullableDateTimeToTimeSpanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) =>
            value is DateTime d ? d.TimeOfDay : targetType == typeof(TimeSpan) ? TimeSpan.Zero : null;

        public object ConvertBack(object value, Type targetType, object parameter, string language) =>
            value is TimeSpan t ? DateTime.MinValue.Add(t) : targetType == typeof(DateTime) ? DateTime.MinValue : null;
    }
}
