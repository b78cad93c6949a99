/*
 * Supplies a non-null DateTime to the view from a DateTime, a date string or nothing, and converts
 * edited values back to a nullable DateTime. Null and unrecognised types are shown as
 * DateTime.MinValue.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NullableDateTimeConverter : IValueConverter
    {

        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            DateTime dateTimeValue = DateTime.MinValue;

            string stringValue = value as string;
            if (stringValue != null)
            {
                // DateTime.Parse throws FormatException on text it cannot read under the current
                // culture. ConvertBack uses TryParse instead and yields null in that case.
                value = DateTime.Parse(stringValue);
            }

            DateTime? valueDateTime = value as DateTime?;
            if (valueDateTime != null)
            {
                dateTimeValue = (DateTime)valueDateTime;

            }
            return dateTimeValue;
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
