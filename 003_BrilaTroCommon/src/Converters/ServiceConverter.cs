/*
 * Resolves a service from a service id or takes a given definition, then returns either the whole
 * definition or, when the parameter is a property name, that property's value through
 * Tools.GetServicePropertyValue.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters
{
    public class ServiceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value == null)
                return value;

            ParameterDefViewModel serviceDef = null;
            if (value is int sid)
            {
                serviceDef = Tools.GetService(sid);

                if (parameter is string prop)
                {
                    return Tools.GetServicePropertyValue(serviceDef, prop);
                }
            }
            else if (value is ParameterDefViewModel pdv)
            {
                serviceDef = pdv;

                if (parameter is string p)
                {
                    return Tools.GetServicePropertyValue(pdv, p);
                }
            }

            // Values of any other type fall through with serviceDef still null, so they convert to
            // null.
            return serviceDef;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
