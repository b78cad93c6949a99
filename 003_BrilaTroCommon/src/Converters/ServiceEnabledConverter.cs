/*
 * Tells whether a service definition is enabled by reading its "Enabled" setting as a Boolean,
 * with true passed as the last argument to GetSetting; the visibility subclass turns the same
 * answer into a Visibility.
 */
using BrilaTro.API;
using ValueType = BrilaTro.API.ValueType;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters {
    public class ServiceEnabledVisibilityConverter : ServiceEnabledConverter {
        public override object Convert(object value, Type targetType, object parameter, string language) {
            return BrilaTro.Helpers.Tools.MakeVisibility(
                base.Convert(value, targetType, parameter, language));
        }
    }

    public class ServiceEnabledConverter : IValueConverter {
        public virtual object Convert(object value, Type targetType, object parameter, string language) {
            var retval = false;
            // A null value returns false before the invert check, so an invert parameter cannot
            // flip it; a value of another type stays false and is flipped to true by inversion.
            if (value == null) {
                return false;
            }

            if (value is ParameterDefViewModel def) {
                retval = BrilaTro.Tools.GetSetting<bool>(def, "Enabled", ValueType.Boolean, true);
            }

            if (DorsaFen.Utilities.IsInvertParameter(parameter))
                retval = !retval;

            return retval;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
