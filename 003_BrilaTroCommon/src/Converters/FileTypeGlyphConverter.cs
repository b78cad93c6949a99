/*
 * Maps a bound file-type string to a display glyph via Tools.GetFileTypeGlyph; any non-string
 * value reaches that helper as null.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters {
    public class FileTypeGlyphConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, string language) {
            return BrilaTro.Tools.GetFileTypeGlyph(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
