/*
 * Returns an empty string for every bound value and parameter, so any heading bound through it
 * appears blank.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters {
    public class NodeTypeHeadingConverter : IValueConverter {
        public virtual object
            Convert(object value, Type targetType, object parameter, string language) {
            return "";
        }

        public object
            ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
