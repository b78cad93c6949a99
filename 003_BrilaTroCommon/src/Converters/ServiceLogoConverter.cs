/*
 * Finds the service type behind a service id, documents summary, parameter definition or service
 * type and returns its logo from Tools.GetLogo; the parameter string chooses the logo kind and
 * defaults to "servicetype".
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;
using System;
using System.Linq;

namespace BrilaTro.Common.Converters {
    public class ServiceLogoConverter : IValueConverter {
        public virtual object Convert(object value, Type targetType, object parameter, string language) {
            if (value == null)
                return null;

            ServiceTypeViewModel stmvd = null;
            if (value is int sid) {
                var context = BrilaTro.Helpers.Tools.GetContext();
                // An int is a service id, searched across all projects in the context; the first
                // project that has the service supplies it, and its ServiceTypeId gives the type.
                var svc = context.Projects.Select(prj => prj.GetService(sid)).FirstOrDefault(s => s != null);
                stmvd = context.GetServiceType(svc?.ServiceTypeId);
            }
            else if (value is DocumentsSummary ds) {
                var context = BrilaTro.Helpers.Tools.GetContext();
                stmvd = context.GetServiceType(ds.ServiceType);
            }
            else if (value is ParameterDefViewModel pdmv) {
                var context = BrilaTro.Helpers.Tools.GetContext();
                stmvd = context.GetServiceType(pdmv.ServiceTypeId);
            }
            else if (value is ServiceTypeViewModel stmv) {
                stmvd = stmv;
            }

            // Unknown value types, or service types the context cannot find, give null rather than
            // a default logo.
            if (stmvd == null)
                return null;

            string type = "servicetype";
            if (parameter is string p)
                type = p;

            return Tools.GetLogo(stmvd, type);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
