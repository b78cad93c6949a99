using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// true when the value's text equals the parameter, ignoring case; a parameter starting with
    /// "!" asks for the opposite ("!User" is true for anything but User).
    /// </summary>
    public class StringValueConverter : IValueConverter
    {
        public static bool Matches(object value, object parameter)
        {
            var expected = parameter as string;
            bool negate = expected?.StartsWith('!') == true;
            if (negate)
                expected = expected[1..];
            return string.Equals(value?.ToString(), expected, StringComparison.OrdinalIgnoreCase) != negate;
        }

        public object Convert(object value, Type targetType, object parameter, string language) => Matches(value, parameter);

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // One-way only.
            throw new NotImplementedException();
        }
    }
}
