/*
 * Shortens a charge for display by dropping trailing zeros after a decimal point or comma, so
 * "12.500" becomes "12.5" and "12.000" becomes "12". A null value gives null and blank text gives
 * an empty string.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters {
    public class ServiceChargeTrimConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, string language) {
            if (value == null)
                return null;

            var spost = value.ToString();
            if (string.IsNullOrWhiteSpace(spost))
                return "";

            // The separator check keeps whole numbers intact, so "100" is not cut to "1".
            if (spost.Contains('.') || spost.Contains(','))
                spost = spost.TrimEnd('0').TrimEnd(',').TrimEnd('.');
            return spost;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
