/*
 * Returns true when the VirtualKeyModifiers value's name equals the parameter string, ignoring
 * case. Any '!' is removed from the parameter and negates the result. The brush and visibility
 * converters build on this boolean.
 */
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System;
using Windows.System;

namespace BrilaTro.UI.Converters
{
    public partial class IsKeyModifierConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            var invert = false;
            var not = false;
            // '!' is only read when the value is a VirtualKeyModifiers, so any other value returns
            // false even for a negated parameter.
            if (value is VirtualKeyModifiers mod)
            {
                var modstr = parameter as string;
                if (modstr != null)
                {
                    if (modstr.Contains("!"))
                        not = true;

                    modstr = modstr.Replace("!", string.Empty);
                    // Combined flags format as "Control, Shift", so a single name such as
                    // "Control" does not match them. For example, "!Control" with Control held
                    // gives false.
                    if (string.Equals(modstr, mod.ToString(), StringComparison.InvariantCultureIgnoreCase))
                        invert = true;
                }
            }

            if (not)
                invert = !invert;

            return invert;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
