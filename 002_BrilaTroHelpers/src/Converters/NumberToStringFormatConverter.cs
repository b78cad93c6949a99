/*
 * Formats a decimal, double or float with the "N" number format, using the converter parameter as
 * the number of decimal places. ConvertBack throws, so it is one-way only.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NumberToStringFormatConverter : IValueConverter
    {
        public virtual object Convert(
            object value, Type targetType, object parameter, string language)
        {
            if (value == null)
            {
                return null;
            }

            // A missing parameter returns null, so nothing is shown rather than an unformatted
            // value.
            if (parameter == null)
            {
                return null;
            }

            string param = parameter as string;
            if (param != null)
            {
                switch (value)
                {
                    case decimal d:
                        // With parameter "2", 1234.5 becomes "1,234.50" under an English culture.
                        // The current culture, not the language argument, decides the separators.
                        return d.ToString("N" + param);

                    case double d:
                        return d.ToString("N" + param);

                    case float f:
                        return f.ToString("N" + param);
                }
            }

            // Ints, longs and non-string parameters fall back to plain ToString.
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
