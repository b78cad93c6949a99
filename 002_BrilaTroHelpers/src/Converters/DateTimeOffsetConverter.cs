using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// DateTime (or null) to the DateTimeOffset the date pickers take, and back. A null date gives
    /// null, or DateTimeOffset.MinValue where the target cannot be null.
    /// </summary>
    public class DateTimeOffsetConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is DateTime d && d != DateTime.MinValue)
                return new DateTimeOffset(d);
            return targetType == typeof(DateTimeOffset) ? DateTimeOffset.MinValue : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            if (value is DateTimeOffset o && o != DateTimeOffset.MinValue)
                return o.DateTime;
            return targetType == typeof(DateTime) ? DateTime.MinValue : null;
        }
    }
}
