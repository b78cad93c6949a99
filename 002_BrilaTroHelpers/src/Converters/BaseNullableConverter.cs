/*
 * Maps values of the enum type T to entries of the Values list for display, and maps a chosen
 * entry or an enum name back to the enum value. Convert looks up the entry whose Key equals the
 * value, and ConvertBack takes the Key of an entry or parses a string. Derived classes fill Values
 * and may override any member.
 */
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// Deriving from DependencyObject lets the converter be declared as a XAML resource. T is
    /// restricted to enum types so that Enum.Parse can be used.
    /// </summary>
    public class BaseNullableConverter<T> :
        DependencyObject,
        IValueConverter
        where T : Enum
    {
        public virtual System.Collections.Generic.List<KeyValueCheckPair<T, string>> Values { get; set; }

        public virtual object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            if (value is T nv)
            {
                return this.GetValue(nv);
            }

            return null;
        }

        public virtual KeyValueCheckPair<T, string> GetDefault()
        {
            return null;
        }

        public virtual KeyValueCheckPair<T, string> GetValue(T v)
        {
            // Returns null when Values is unset or when no entry's Key equals v, so an unmatched
            // enum shows as no selection.
            return this.Values?.FirstOrDefault(k => Equals(k.Key, v));
        }

        public virtual T GetValue(string s)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for a name that is
            // not a member: "Red" parses for a member named Red, but "red" fails.
            T e = (T)Enum.Parse(typeof(T), s);
            return e;
        }

        public virtual object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            var kvp = value as KeyValueCheckPair<T, string>;
            if (kvp != null)
            {
                return kvp.Key;
            }

            var vs = value as string;
            if (vs != null)
            {
                return GetValue(vs);
            }

            // Anything else, including null or an already-typed enum value, passes through
            // unchanged.
            return value;
        }
    }


}
