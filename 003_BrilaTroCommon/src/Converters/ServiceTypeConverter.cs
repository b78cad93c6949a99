/*
 * Turns a service-type reference into its ServiceTypeViewModel, or one of that model's property
 * values, for XAML bindings, and maps it back to the id. Convert first resolves the model, then
 * lets the converter parameter choose what to return.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

/// <summary>
/// Service type converter
/// <br />
/// Converts ServiceTypeViewModel to a string, or a member of it<br />
/// Converter parameter: property of ServiceTypeViewModel to return the value of the property.
/// <br />
/// </summary>
public class ServiceTypeConverter : IValueConverter
{
    public virtual object? Convert(object? value, Type targetType, object? parameter, string language)
    {
        if (value == null)
        {
            return value;
        }
        ServiceTypeViewModel? st = null;
        var ctx = Tools.GetContext();
        // The model is resolved from an int id, from a ParameterDefViewModel's ServiceTypeId, or
        // taken as given; any other type leaves st null, and the binding gets null.
        switch (value)
        {
            case int stid:
                {
                    st = ctx.GetServiceType(stid);
                    break;
                }
            case ParameterDefViewModel pd:
                {
                    st = ctx.GetServiceType(pd.ServiceTypeId);
                    break;
                }
            case ServiceTypeViewModel stvm:
                {
                    st = stvm;
                    break;
                }
        }
        if(st == null)
        {
            return null;
        }
        // "servicegroup" is answered directly from Group; any other text is looked up by
        // reflection as a public property with exactly that case-sensitive name, and an unknown
        // name gives null.
        if (parameter is string p)
        {
            if (p == "servicegroup")
            {
                return st.Group;
            }
            var prop = st.GetType().GetProperty(p);
            return prop?.GetValue(st, null);
        }
        return st;
    }

    /// <summary>
    /// Reverses the lookup to an id: an int passes through, a view model gives its Id, and anything
    /// else gives null.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        if (value is int intvalue)
        {
            return intvalue;
        }
        if (value is ServiceTypeViewModel st)
        {
            return st.Id;
        }
        return null;
    }
}
