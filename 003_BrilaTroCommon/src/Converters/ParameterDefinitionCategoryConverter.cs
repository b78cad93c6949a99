/*
 * Passes values to the UI unchanged and, on the way back, turns a KeyValueCheckPair's key or a
 * category name into a ParameterDefinitionCategory.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters {
    public class ParameterDefinitionCategoryConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, string language) {
            if (value is ParameterDefinitionCategory pdc2) {
                return pdc2;
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            // Unwrapping the pair first lets its string key reach the parse below.
            if (value is KeyValueCheckPair<ParameterDefinitionCategory, string> kvcStr) {
                value = kvcStr.Key;
            }
            if (value is string str) {
                // Enum.Parse here is case-sensitive and throws on a name that is not defined.
                value = Enum.Parse<ParameterDefinitionCategory>(str);
            }
            return value;
        }
    }
}
