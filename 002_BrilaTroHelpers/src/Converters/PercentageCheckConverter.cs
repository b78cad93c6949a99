/*
 * Treats a number above 100 as a whole percentage and divides it by 100, so 150f becomes 1.5f.
 * Values up to 100 and other types pass through unchanged, and ConvertBack throws.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class PercentageCheckConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            switch (value)
            {
                case float f:
                    return (f > 100) ? (f / 100) : f;

                case double d:
                    return (d > 100) ? (d / 100) : d;

                case decimal c:
                    return (c > 100.0m) ? (c / 100.0m) : c;

                case int i:
                    // Integer division truncates, so 250 becomes 2 and 199 becomes 1, while
                    // exactly 100 is kept.
                    return (i > 100) ? (i / 100) : i;

                case long l:
                    return (l > 100) ? (l / 100) : l;
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
