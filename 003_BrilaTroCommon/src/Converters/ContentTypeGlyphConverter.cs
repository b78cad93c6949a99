/*
 * Maps a content-type string to a glyph through Tools.GetContentTypeGlyph; a value that is not a
 * string reaches that helper as null.
 */
using System;
using BrilaTro.API;

using Microsoft.UI.Xaml.Data;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Converters;

public partial class ContentTypeGlyphConverter : IValueConverter
{
    public virtual object Convert(object value, System.Type targetType, object parameter, string language)
    {

        return Tools.GetContentTypeGlyph(value as string);

    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}
