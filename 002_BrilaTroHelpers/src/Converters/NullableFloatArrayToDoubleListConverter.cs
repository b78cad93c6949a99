/*
 * Converts a float array to a list of doubles for display, and a list of doubles back to a float
 * array. A null array becomes an empty list. On the way back, anything that is not a List<double>
 * becomes null.
 */
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using DorsaFen;

namespace BrilaTro.Helpers.Converters
{
    public class NullableFloatArrayToDoubleListConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            List<double> result = new List<double>();

            if (value == null) return result;

            // A non-null value is expected to be a float[]. Each element is widened exactly, so
            // 0.1f becomes about 0.100000001490116 as a double.
            foreach (var item in (value as float[]))
            {
                if (item is float valueFloat)
                {
                    result.Add(valueFloat);
                }

                if (value is decimal valueDecimal)
                {
                    result.Add((double)valueDecimal);
                }

                int? valueInt = value as int?;
                if (valueInt != null)
                {
                    result.Add((double)valueInt.Value);
                }
            }

            return result;
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            if (value is List<double> items)
            {
                // Each double is narrowed to the nearest float, so any precision beyond float is
                // lost.
                return items.ConvertAll(d => (float)d).ToArray();
            }

            return null;
        }
    }
}
