/*
 * Returns DependencyProperty.UnsetValue for every input, whatever the bound value or parameter, so
 * a binding through it never supplies a text decoration of its own.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BrilaTro.Common.Converters {
    public class SelectedItemTextDecorationConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, string language) {
            var val = value switch {
                bool b => b,
                int i => i > 0,
                IEnumerable<object> items => items.Any(),
                _ => value
            };

            return DependencyProperty.UnsetValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
