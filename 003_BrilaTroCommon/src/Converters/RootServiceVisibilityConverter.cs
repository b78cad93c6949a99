/*
 * Decides whether a root-service element is visible for a service, identified either by a project
 * id value plus a service id parameter or by an AccountBalanceItem carrying both ids.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;
using System.Linq;

namespace BrilaTro.Common.Converters {
    public class RootServiceVisibilityConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, string language) {
            if (value == null)
                return BrilaTro.Helpers.Tools.MakeVisibility(false);

            var context = BrilaTro.Helpers.Tools.GetContext();

            ProjectViewModel pv = null;
            ServiceTypeViewModel sTypeV = null;
            ParameterDefViewModel pmdv = null;
            if ((value is int pid)) {
                pv = context?.GetProjectLocal(pid);
                // The service is looked up in that project's Services list and its type through
                // the context; if an id is missing or not found, null definitions are passed on to
                // Tools.CanDoService.
                if ((parameter is int sid) && (pv != null)) {
                    pmdv = pv.Services.FirstOrDefault(s => s.Id == sid);
                    sTypeV = pmdv != null ? context?.GetServiceType(pmdv.ServiceTypeId) : null;
                }
            }
            else if ((value is AccountBalanceItem ldv)) {
                pv = context?.GetProjectLocal(ldv.ProjectId);
                if (pv != null) {
                    pmdv = pv.Services.FirstOrDefault(s => s.Id == ldv.ServiceId);
                    sTypeV = pmdv != null ? context?.GetServiceType(pmdv.ServiceTypeId) : null;
                }
            }

            // The "RootService" key names what CanDoService checks; values of any other type reach
            // it with the definition and type both null.
            return BrilaTro.Helpers.Tools.MakeVisibility(
                        Tools.CanDoService(context, null, pmdv, sTypeV, "RootService"));
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
