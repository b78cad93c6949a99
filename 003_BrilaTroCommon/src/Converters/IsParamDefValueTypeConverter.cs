namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that checks if the value of the current ParameterDefViewModel is
/// of a specific value type.
/// </summary>
public class IsParamDefValueTypeVisibilityConverter : IsParamDefValueTypeConverter {
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks if the value of the current ParameterDefViewModel is
/// of a specific value type.
/// </summary>
public class IsParamDefValueTypeConverter : IValueConverter {
    /// <summary>
    /// Matches the definition's ValueType against names separated by '|', ':', ';' or ','. The
    /// match ignores case, and a '!' at either end of a name inverts it.
    /// </summary>
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        if (value == null)
            return false;
        if (value is not ParameterDefViewModel paramDef)
            return false;

        var ctx = BrilaTro.Helpers.Tools.GetContext();
        if (parameter is not string paramStr)
            return false;

        bool foundInvert = false;
        var span = paramStr.AsSpan();
        int start = 0;
        while (start < span.Length) {
            int idx = span.Slice(start).IndexOfAny(['|', ':', ';', ',']);
            ReadOnlySpan<char> segment;
            if (idx == -1) {
                segment = span.Slice(start);
                start = span.Length;
            }
            else {
                segment = span.Slice(start, idx);
                start += idx + 1;
            }

            // Each segment overwrites the flag, so when nothing matches only the last segment's
            // '!' counts. "!A|B" returns false and "A|!B" returns true.
            foundInvert = segment.StartsWith('!') || segment.EndsWith('!');
            var finalSegment = segment.Trim('!');
            string finalSegmentStr = finalSegment.ToString();
            if (string.Equals(finalSegmentStr, paramDef.ValueType.ToString(), StringComparison.OrdinalIgnoreCase)) {
                // The first matching name decides the result; later segments are not read.
                return !foundInvert;
            }
        }
        return foundInvert;
    }

    public virtual object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}
