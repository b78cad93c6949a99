/*
 * Formats the result of ServiceStatisticsConverter as a string by interpolation, so a null result
 * becomes an empty string.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters
{
    public class ServiceStatisticsStringConverter : ServiceStatisticsConverter
    {
        public override object Convert(object value, Type targetType, object parameter, string language)
        {
            return $"{base.Convert(value, targetType, parameter, language)}";
        }
    }
}
