/*
 * Resolves a service type from an int id, a ParameterDefViewModel or the view model itself and
 * returns whatever Tools.GetLogo gives for it. ServiceTypeLogoConverterBitmapIcon casts that
 * result to BitmapImage and takes its UriSource.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

/// <summary>
/// Logo converter
/// Converts the given logo binary into a BitmapImage
/// </summary>
public class ServiceTypeLogoConverter : IValueConverter
{
    public virtual object? Convert(object? value, Type targetType, object? parameter, string language)
    {
        if (value == null)
        {
            return null;
        }
        ServiceTypeViewModel? st = null;
        switch (value)
        {
            case int stid:
                {
                    // The context is fetched only in the branches that need an id lookup.
                    var ctx = Tools.GetContext();
                    st = ctx.GetServiceType(stid);
                    break;
                }
            case ParameterDefViewModel pd:
                {
                    var ctx = Tools.GetContext();
                    st = ctx.GetServiceType(pd.ServiceTypeId);
                    break;
                }
            case ServiceTypeViewModel stvm:
                {
                    st = stvm;
                    break;
                }
        }
        if (st == null)
        {
            return null;
        }
        // Without a string parameter the mode is "servicetype"; any string parameter is passed on
        // to Tools.GetLogo unchanged.
        var mode = "servicetype";
        if (parameter is string p)
        {
            mode = p;
        }
        return Tools.GetLogo(st, mode);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}
