using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// A number rounded to the parameter's decimals (e.g. "4") as text; anything else as its text.
    /// </summary>
    public class RoundingStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value == null)
                return string.Empty;
            int digits = int.TryParse(parameter as string, out int d) ? d : 0;
            return value switch
            {
                decimal m => Math.Round(m, digits).ToString(),
                double or float => Math.Round(System.Convert.ToDouble(value), digits).ToString(),
                _ => value.ToString()
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // One-way only.
            throw new NotImplementedException();
        }
    }
}
