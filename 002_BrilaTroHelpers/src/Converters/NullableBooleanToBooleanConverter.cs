/*
 * Turns a nullable boolean into a plain one for controls that need a bool, with null becoming
 * false, and hands a bool back unchanged.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NullableBooleanToBooleanConverter : IValueConverter

    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            // A boxed bool? is either null or a boxed bool, so this branch catches every boolean.
            // The next branch is reached only by other types.
            if (value is bool?)
            {
                return (bool)value;
            }

            if (value is bool)
            {
                bool booleanValue = (bool)value;
                return booleanValue;
            }

            return false;
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            if (value is bool)
            {
                return (bool)value;
            }

            // Non-boolean input yields null on the way back.
            return null;
        }
    }
}
