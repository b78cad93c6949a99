/*
 * Turns a parameter definition into either its icon or its display text, chosen by the converter
 * parameter, which can be a string or a button whose CommandParameter holds the string.
 * Service-type and service definitions are resolved through the shared context from a numeric
 * DefaultValue. The result is then either a logo from Tools.GetLogo or a "Name (Id)" label.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters {
    public class ParamDefValueConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, string language) {
            if (value == null)
                return value;

            if (value is not BrilaTro.API.ParameterDefViewModel pd)
                return null;

            var context = BrilaTro.Helpers.Tools.GetContext();
            string parameterTarget = null;
            // The mode checks below are ordinal and case-sensitive, so only exactly "Icon" or
            // "Value" selects a branch; any other or missing mode returns null.
            if (parameter is string param)
                parameterTarget = param;
            else if (parameter is Microsoft.UI.Xaml.Controls.Button button)
                parameterTarget = button.CommandParameter as string;

            if (parameterTarget == "Icon") {
                if (pd.ValueType == BrilaTro.API.ValueType.ServiceType) {
                    int? temp = null;
                    // A numeric DefaultValue names the service type; when it is blank or not
                    // numeric, the definition's own ServiceTypeId is used instead.
                    if (!string.IsNullOrWhiteSpace(pd.DefaultValue) && pd.DefaultValue.IsNumeric())
                        temp = int.Parse(pd.DefaultValue);

                    if (temp == null)
                        temp = pd.ServiceTypeId;

                    var sType = context?.GetServiceType(temp);
                    return Tools.GetLogo(sType, "servicetype");
                }
                else if (pd.ValueType == BrilaTro.API.ValueType.Service) {
                    // For a service definition, the DefaultValue is read as a service id within
                    // the definition's project, with no fallback id, so a blank default leaves
                    // temp null for GetService; the logo comes from that service's type.
                    int? temp = null;
                    if (!string.IsNullOrWhiteSpace(pd.DefaultValue) && pd.DefaultValue.IsNumeric())
                        temp = int.Parse(pd.DefaultValue);

                    var prj = context?.GetProjectLocal(pd.ProjectId);
                    var svc = prj?.GetService(temp);
                    var sType = context?.GetServiceType(svc?.ServiceTypeId);

                    return Tools.GetLogo(sType, "servicetype");
                }

                return null;
            }

            if (parameterTarget == "Value") {
                if (pd.ValueType == BrilaTro.API.ValueType.ServiceType) {
                    int? temp = null;
                    if (!string.IsNullOrWhiteSpace(pd.DefaultValue) && pd.DefaultValue.IsNumeric())
                        temp = int.Parse(pd.DefaultValue);

                    if (temp == null)
                        temp = pd.ServiceTypeId;

                    var sType = context?.GetServiceType(temp);
                    if (sType == null)
                        return null;

                    // For example, a type named Storage with id 7 shows as "Storage (7)".
                    return $"{sType.Name} ({sType.Id})";
                }
                else if (pd.ValueType == BrilaTro.API.ValueType.Service) {
                    int? temp = null;
                    if (!string.IsNullOrWhiteSpace(pd.DefaultValue) && pd.DefaultValue.IsNumeric())
                        temp = int.Parse(pd.DefaultValue);

                    var prj = context?.GetProjectLocal(pd.ProjectId);
                    var svc = prj?.GetService(temp);
                    if (svc == null)
                        return null;

                    return $"{svc.Name} ({svc.Id})";
                }
                else if (pd.ValueType == BrilaTro.API.ValueType.Secure)
                    return "**********";

                return pd.DefaultValue;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
