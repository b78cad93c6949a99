/*
 * Supplies a non-null TimeSpan to the view from a TimeSpan, a time string or nothing, and converts
 * edited values back to a nullable TimeSpan. Null and unknown types are shown as TimeSpan.Zero.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NullableTimeSpanConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            TimeSpan timeSpan = TimeSpan.Zero;

            string stringValue = value as string;
            if (stringValue != null)
            {
                // Malformed text is left unparsed and falls through to TimeSpan.Zero.
                if (TimeSpan.TryParse(stringValue, out TimeSpan parsedValue))
                {
                    // For example, "01:30:00" becomes one hour thirty minutes, which the TimeSpan
                    // check below then picks up.
                    value = parsedValue;
                }
            }

            TimeSpan? ts1 = value as TimeSpan?;
            if (ts1 != null)
            {
                timeSpan = ts1.Value;
            }

            return timeSpan;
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

            // Unlike Convert, a failed parse here yields null instead of TimeSpan.Zero.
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
