/*
 * Matches a service type against the names or ids listed in the converter parameter, separated by
 * '|'. The service type can be given as an id, as a ParameterDefViewModel or as a
 * ServiceTypeViewModel. Ids are resolved through the context returned by Tools.GetContext, and any
 * match returns true. The Visibility subclass wraps the result with MakeVisibility.
 */
namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

/// <summary>
/// Provides a converter that checks if the current value
/// matches the specified service type (allows multiple
/// service types separated by '|')
/// </summary>
public class IsServiceTypeVisibilityConverter : IsServiceTypeConverter {
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
    public override object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}

/// <summary>
/// Provides a converter that checks if the current value
/// matches the specified service type (allows multiple
/// service types separated by '|')
/// </summary>
public class IsServiceTypeConverter : IValueConverter {
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        if (value == null)
            return BrilaTro.Helpers.Tools.MakeVisibility(false);

        var ctx = BrilaTro.Helpers.Tools.GetContext();

        ServiceTypeViewModel svcType = null;
        ParameterDefViewModel paramDef = null;

        // An int is treated as a service type id, and a ParameterDefViewModel contributes its
        // ServiceTypeId; both are resolved through GetServiceType, and a null context leaves
        // svcType null.
        if (value is int svcTypeId) {
            svcType = ctx?.GetServiceType(svcTypeId);
        }
        else if (value is ParameterDefViewModel pdef) {
            paramDef = pdef;
            svcType = ctx?.GetServiceType(pdef.ServiceTypeId);
        }
        else if (value is ServiceTypeViewModel svtVm) {
            svcType = svtVm;
        }

        // The parameter is checked only after the lookup, so a non-string parameter returns false
        // whatever the value was.
        if (parameter is not string param) {
            return false;
        }

        // Unrecognised value types, unknown ids and a missing context all end here as false.
        if (svcType == null) {
            return false;
        }

        ReadOnlySpan<char> span = param.AsSpan();
        // Without a '|' the whole parameter is compared in one step; with one, it is split and
        // each part is tried in turn.
        if (span.Contains('|')) {
            int offset = 0;
            while (offset < span.Length) {
                int pipeIndex = span.Slice(offset).IndexOf('|');
                ReadOnlySpan<char> part;
                if (pipeIndex == -1) {
                    part = span.Slice(offset);
                    offset = span.Length;
                }
                else {
                    part = span.Slice(offset, pipeIndex);
                    offset += pipeIndex + 1;
                }

                // Each part may be either the service type's name or its id, both compared
                // case-insensitively, with the id formatted in invariant culture so its digits do
                // not depend on the UI culture. For "x|12" and a service type with Id 12, the
                // first part fails, the second matches and true is returned.
                if (part.Equals(svcType.Name.ToString(),
                    StringComparison.OrdinalIgnoreCase)
                    || part.Equals(svcType.Id.ToString(System.Globalization.NumberFormatInfo.InvariantInfo),
                    StringComparison.OrdinalIgnoreCase)) {
                    return true;
                }
            }
        }
        else if (span.Equals(svcType.Name.ToString(),
                    StringComparison.OrdinalIgnoreCase)
                    || span.Equals(svcType.Id.ToString(System.Globalization.NumberFormatInfo.InvariantInfo),
                    StringComparison.OrdinalIgnoreCase)) {
            return true;
        }
        return false;
    }

    public virtual object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}
