/*
 * Maps a bound DocumentNodeType to a display glyph via Tools.ConvertToGlyph.
 */
using BrilaTro.API;
using BrilaTro.Common;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters {
    public class NodeTypeGlyphConverter : IValueConverter {
        public virtual object
            Convert(object value, Type targetType, object parameter, string language) {
            if (value is DocumentNodeType at) {
                return Tools.ConvertToGlyph(at);
            }
            // Any other value, including null, falls back to this fixed glyph string.
            return "\uE9CE";
        }

        public object
            ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
