/*
 * Tests whether a bound content-type string equals the converter parameter, ignoring case under
 * the invariant culture. For example, "Image/PNG" checked against "image/png" gives true, and a
 * null or non-string value or parameter gives false.
 */
using System;
using BrilaTro.API;

using Microsoft.UI.Xaml.Data;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Converters;

public partial class ContentTypeConverter : IValueConverter
{
    public virtual object Convert(object value, System.Type targetType, object parameter, string language)
    {
        if (value == null) { return false; }

        if (parameter is string ct && value is string doc)
        {
            return doc.Equals(ct, StringComparison.InvariantCultureIgnoreCase);
        }

        return false;
    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}
