using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// true for null, an empty or blank string and an empty collection; "!" as parameter inverts.
    /// </summary>
    public class IsNullOrEmptyConverter : IValueConverter
    {
        public static bool Check(object value) => value switch
        {
            null => true,
            string s => string.IsNullOrWhiteSpace(s),
            ICollection c => c.Count == 0,
            IEnumerable e => !e.GetEnumerator().MoveNext(),
            _ => false
        };

        public object Convert(object value, Type targetType, object parameter, string language) => Check(value) != Utilities.IsInvertParameter(parameter);

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // One-way only.
            throw new NotImplementedException();
        }
    }
}
