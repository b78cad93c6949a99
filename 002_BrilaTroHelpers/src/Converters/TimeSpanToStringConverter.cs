/*
 * Shows a TimeSpan as text and parses edited text back into a nullable TimeSpan. In Convert, text
 * passes through unchanged.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class TimeSpanToStringConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            var stringValue = value as string;
            if (stringValue != null)
            {
                return stringValue;
            }

            TimeSpan timeSpan = TimeSpan.Zero;
            TimeSpan? ts1 = value as TimeSpan?;
            if (ts1 != null)
            {
                timeSpan = ts1.Value;
            }

            // TimeSpan.ToString uses the invariant constant format, so 90 minutes shows as
            // "01:30:00" and null shows as "00:00:00".
            return timeSpan.ToString();
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            if (value is TimeSpan)
            {
                TimeSpan timeSpanValue = (TimeSpan)value;
                return timeSpanValue;
            }

            // Null or unreadable text yields null.
            TimeSpan? timeSpan = null;
            var stringValue = value as string;
            if (stringValue != null && TimeSpan.TryParse(stringValue, out TimeSpan parsedTimeSpan))
            {
                timeSpan = parsedTimeSpan;
            }

            return timeSpan;
        }
    }
}
