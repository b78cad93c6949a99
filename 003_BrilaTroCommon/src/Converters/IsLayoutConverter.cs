/*
 * Checks whether a bound Layout value's name appears among the '|'-separated names in the
 * converter parameter, and returns a bool that the Visibility subclass wraps with MakeVisibility.
 * The parameter is walked as a span, so its segments are compared without allocating substrings. A
 * "!" anywhere inverts the answer.
 */
namespace BrilaTro.Common.Converters;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that checks if the current environment's
/// selected layout matches the specified layout.
/// </summary>
public class IsLayoutVisibilityConverter : IsLayoutConverter {
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks if the current environment's
/// selected layout matches the specified layout.
/// </summary>
public class IsLayoutConverter : IValueConverter {
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        bool result = false;
        bool invertFlag = false;
        if (parameter is not string  tok) {
            return result;
        }

        if (tok.Contains("!")) {
            invertFlag = true;
            tok = tok.Replace("!", "");
        }

        // As with the other converters here, flipping result up front makes a match return !result
        // and a miss return result, so "!" swaps both outcomes.
        if (invertFlag)
            result = !result;

        var span = tok.AsSpan();
        int start = 0;
        while (start < span.Length) {
            // For "X|Y" the first pass finds '|' at 1, takes "X" and moves start to 2; the second
            // finds none, takes "Y" and sets start to the length, ending the loop.
            int idx = span.Slice(start).IndexOf('|');
            ReadOnlySpan<char> segment;
            if (idx == -1) {
                segment = span.Slice(start);
                start = span.Length;
            }
            else {
                segment = span.Slice(start, idx);
                start += idx + 1;
            }

            // A value that is not a Layout never matches, so it gets the unmatched result (false,
            // or true with "!").
            if (value is Layout layout) {
                if (layout.ToString().AsSpan()
                    .Equals(segment, StringComparison.OrdinalIgnoreCase)) {
                    return !result;
                }
            }
        }

        return result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}
