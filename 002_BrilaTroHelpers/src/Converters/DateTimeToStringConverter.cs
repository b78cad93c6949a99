/*
 * Formats a DateTime for display and parses text back into a DateTime. On the way out, text that
 * is already a string passes through unchanged.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class DateTimeToStringConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            string valueString = value as string;
            if (valueString != null)
            {
                return valueString;
            }

            // Null or a non-DateTime value is shown as DateTime.MinValue formatted with the
            // current culture, not as an empty string.
            DateTime date = DateTime.MinValue;
            DateTime? valueDate = value as DateTime?;
            if (valueDate.HasValue)
            {
                date = valueDate.Value;
            }

            return date.ToString();
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            if (value is DateTime)
            {
                DateTime dateValue = (DateTime)value;
                return dateValue;
            }

            // Unparseable text or non-string input yields null, so the bound source receives no
            // date.
            DateTime? date = null;
            string dateString = value as string;
            if (dateString != null && DateTime.TryParse(dateString, out DateTime parsedDate))
            {
                date = parsedDate;
            }

            return date;
        }
    }
}
