/*
 * Reports whether a parameter definition's Availability is Shared, with the visibility subclass
 * mapping the answer to a Visibility.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters {
    public class ServiceSharedVisibilityConverter : ServiceSharedConverter {
        public override object Convert(object value, Type targetType, object parameter, string language) {
            return BrilaTro.Helpers.Tools.MakeVisibility(
                base.Convert(value, targetType, parameter, language));
        }
    }

    public class ServiceSharedConverter : IValueConverter {
        public virtual object Convert(object value, Type targetType, object parameter, string language) {
            var retval = false;
            // Only a parameter definition is checked, and only then can the invert parameter flip
            // the result; any other value, including null, gives false even when the binding asks
            // for inversion.
            if (value is ParameterDefViewModel def) {
                retval = def.Availability == Availability.Shared;

                if (DorsaFen.Utilities.IsInvertParameter(parameter))
                    retval = !retval;
            }

            return retval;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
