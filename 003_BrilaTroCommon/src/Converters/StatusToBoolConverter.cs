/*
 * True when a PaymentViewModel's Status matches the converter parameter's text.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

public class StatusToBoolConverter : IValueConverter
{
    public virtual object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value == null || parameter == null)
        {
            return false;
        }
        if (value is PaymentViewModel pvm)
        {
            // Both sides are compared as strings, ignoring case, so a parameter "pending" matches
            // a status whose text is "Pending". Any other value type gives false.
            return string.Equals(pvm.Status.ToString(), parameter.ToString(), StringComparison.InvariantCultureIgnoreCase);
        }
        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}
