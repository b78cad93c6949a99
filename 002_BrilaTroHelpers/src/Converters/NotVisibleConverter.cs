/*
 * Negates a boolean through NotConverter and returns the result of passing it to
 * Tools.MakeVisibility. ConvertBack is inherited and throws.
 */
using System;
using System.Text;

namespace BrilaTro.Helpers.Converters
{
    public class NotVisibleConverter : NotConverter
    {
        public override object Convert(object value, Type targetType, object parameter, string language)
        {
            return Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
        }
    }
}
