/*
 * Chooses a brush by resource key: when the item counts as selected, the key comes from the fourth
 * argument, which the binding interface passes as the language string; otherwise it comes from the
 * converter parameter.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BrilaTro.Common.Converters {
    public class SelectedItemBrushConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, string parameter2) {
            if (!string.IsNullOrEmpty(parameter2)) {
                var val = value switch {
                    bool flag => flag,
                    int count => count > 0,
                    IEnumerable<object> items => items.Any(),
                    _ => value
                };

                // An item counts as selected when it is true, a count above zero, a non-empty
                // sequence, or a BindableBase that is being edited, invalid, selected or checked.
                if ((val is BrilaTro.API.BindableBase bb &&
                     (bb.EditableValueState == EditableState.Editing ||
                      bb.EditableValueState == EditableState.Invalid ||
                      bb.UX.IsSelected ||
                      bb.UX.IsChecked)) ||
                    (val is bool b && b) ||
                    (val is int i && i > 0) ||
                    ((val as IEnumerable<object>)?.Any() ?? false)) {
                    return Application.Current.Resources[parameter2] as SolidColorBrush;
                }
            }

            if (parameter != null) {
                // The parameter "unset", in any case, returns DependencyProperty.UnsetValue
                // instead of a brush; a null parameter returns null.
                if (string.Equals(parameter.ToString(), "unset", StringComparison.InvariantCultureIgnoreCase)) {
                    return DependencyProperty.UnsetValue;
                }

                return Application.Current.Resources[parameter] as SolidColorBrush;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
