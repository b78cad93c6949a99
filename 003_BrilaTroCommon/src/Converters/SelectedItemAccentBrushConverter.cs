/*
 * Picks the accent brush for an item depending on the app theme and on whether the bound value
 * counts as selected, returning the ThemeRowSelectedForeground resource when it does.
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
    public class SelectedItemAccentBrushConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, string language) {
            var theme = Tools.ActualTheme;
            if (theme == ElementTheme.Light) {
                // Booleans, counts and object sequences are first reduced to a bool, where a count
                // above zero or a non-empty sequence counts as true; any other value, such as a
                // BindableBase, passes through unchanged.
                var val = value switch {
                    bool flag => flag,
                    int count => count > 0,
                    IEnumerable<object> items => items.Any(),
                    _ => value
                };

                // In the light theme an item in the Editing state never counts as selected, even
                // when it is selected or invalid; otherwise invalid or selected items count.
                // Because && binds tighter than ||, the BindableBase checks form one group.
                if (val is BrilaTro.API.BindableBase bb &&
                    bb.EditableValueState != EditableState.Editing &&
                    (bb.EditableValueState == EditableState.Invalid ||
                     bb.UX.IsSelected) ||
                    (val is bool b && b) ||
                    (val is int i && i > 0) ||
                    ((val as IEnumerable<object>)?.Any() ?? false)) {
                    return Application.Current.Resources["ThemeRowSelectedForeground"] as SolidColorBrush;
                }
                else {
                    // The light theme falls back to the AccentColor resource, while the dark and
                    // any other theme use ThemeAccentColor.
                    return Application.Current.Resources["AccentColor"] as SolidColorBrush;
                }
            }
            else if (theme == ElementTheme.Dark) {
                var val = value switch {
                    bool flag => flag,
                    int count => count > 0,
                    IEnumerable<object> items => items.Any(),
                    _ => value
                };

                // The dark theme, unlike the light one, also counts an item in the Editing state
                // as selected.
                if (val is BrilaTro.API.BindableBase bb &&
                    (bb.EditableValueState == EditableState.Editing ||
                     bb.EditableValueState == EditableState.Invalid ||
                     bb.UX.IsSelected) ||
                    (val is bool b && b) ||
                    (val is int i && i > 0) ||
                    ((val as IEnumerable<object>)?.Any() ?? false)) {
                    return Application.Current.Resources["ThemeRowSelectedForeground"] as SolidColorBrush;
                }
                else
                    return Application.Current.Resources["ThemeAccentColor"] as SolidColorBrush;
            }
            else
                return Application.Current.Resources["ThemeAccentColor"] as SolidColorBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) {
            throw new NotImplementedException();
        }
    }
}
