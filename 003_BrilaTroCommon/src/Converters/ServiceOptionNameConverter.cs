/*
 * Makes the same check as IsServiceOptionConverter, with the visibility subclass again mapping the
 * answer to a Visibility, except that the option list in the parameter is parsed with
 * Utilities.ConvertNamesToEnums instead of ConvertToEnums.
 */
using BrilaTro.API;
using ServiceOptions = BrilaTro.API.ServiceOptions;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System;
using System.Linq;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Converters {
    public class IsServiceOptionNameVisibilityConverter : IsServiceOptionNameConverter {
        public override object Convert(object value, Type targetType, object parameter, string language) {
            return BrilaTro.Helpers.Tools.MakeVisibility(
                base.Convert(value, targetType, parameter, language));
        }
    }

    public class IsServiceOptionNameConverter : IValueConverter {

        public virtual object Convert(object value, Type targetType, object parameter, string language) {
            // A null value returns null itself, not false, and that null is what reaches
            // MakeVisibility in the subclass.
            if (value == null)
                return value;

            bool invert = false;
            var result = false;
            ServiceTypeViewModel stvm = null;
            var context = BrilaTro.Helpers.Tools.GetContext();

            // An int is taken as a service type id; a parameter definition contributes its
            // ServiceTypeId.
            if (value is int sid) {
                stvm = context.GetServiceType(sid);
            }
            else if (value is ParameterDefViewModel pdef) {
                stvm = context.GetServiceType(pdef.ServiceTypeId);
            }
            else if (value is ServiceTypeViewModel stvmod) {
                stvm = stvmod;
            }

            if (stvm == null)
                return result;

            string? param = parameter as string;
            if (param == null)
                return result;

            // Any "!" sets inversion and all "!" characters are stripped, so "!X" means option X
            // is not set; a missing type or a non-string parameter returns false with no
            // inversion.
            if (param.Contains('!', StringComparison.OrdinalIgnoreCase))
                invert = true;
            param = param.Replace("!", string.Empty);

            var items = Utilities.ConvertNamesToEnums<ServiceOptions>(param);
            result = Tools.IsServiceOption(stvm, items.ToArray());

            if (invert)
                result = !result;

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
