/*
 * A content control that shows an enum T value as text in a wrapping TextBlock. The value is split
 * by Tools.EnumsFlagsToList, and the items are joined with ", " between Prefix and Suffix.
 * Changing EnumValue, Prefix or Suffix rebuilds the text. TextStyle is reapplied to the label on
 * every rebuild and whenever it changes.
 */
using BrilaTro.Common;
using BrilaTro.Common.Converters;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Converters;
using System;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Controls
{
    public class EnumTextBlock<T> : ContentControl where T : Enum
    {
        public EnumTextBlock()
        {
            RequestedTheme = BrilaTro.Common.Tools.ActualTheme;
            // Font settings are copied once at construction, so later font changes on the control
            // do not reach the label.
            label = new TextBlock
            {
                FontFamily = FontFamily,
                FontSize = FontSize,
                FontStyle = FontStyle,
                FontWeight = FontWeight,
                Style = TextStyle,
                TextWrapping = TextWrapping.WrapWholeWords
            };
            // Builds the first text from default(T), with Prefix and Suffix at their empty-string
            // defaults.
            GenerateLabelText(EnumValue);
            Content = label;
        }
        /// <summary>
        /// Created by the constructor and set as Content; each text or style change writes to it.
        /// </summary>
        internal readonly TextBlock label;
        public T EnumValue
        {
            get
            {
                var val = GetValue(EnumValueProperty);
                return val is T v ? v : default;
            }
            set => SetValue(EnumValueProperty, value);
        }
        /// <summary>
        /// The registered default is null, so the getter returns default(T) until a value is set.
        /// </summary>
        public static readonly DependencyProperty EnumValueProperty = DependencyProperty.Register("EnumValue", typeof(T), typeof(EnumTextBlock<T>), new PropertyMetadata(null, EnumValuePropertyChanged));
        public static void EnumValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumTextBlock<T> dt)
            {
                // A value that is not a T, such as null, leaves the text unchanged.
                if (e.NewValue is T value)
                {
                    dt.GenerateLabelText(value);
                }
            }
        }
        public string Prefix
        {
            get => (string)GetValue(PrefixProperty);
            set => SetValue(PrefixProperty, value);
        }
        public static readonly DependencyProperty PrefixProperty = DependencyProperty.Register("Prefix", typeof(string), typeof(EnumTextBlock<T>), new PropertyMetadata(string.Empty, PrefixPropertyChanged));
        public static void PrefixPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumTextBlock<T> dt)
            {
                // Setting Prefix to null fails this test, so the old text stays until another
                // change rebuilds it.
                if (e.NewValue is string v)
                {
                    dt.GenerateLabelText(dt.EnumValue);
                }
            }
        }
        public string Suffix
        {
            get => (string)GetValue(SuffixProperty);
            set => SetValue(SuffixProperty, value);
        }
        public static readonly DependencyProperty SuffixProperty = DependencyProperty.Register("Suffix", typeof(string), typeof(EnumTextBlock<T>), new PropertyMetadata(string.Empty, SuffixPropertyChanged));
        public static void SuffixPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumTextBlock<T> dt)
            {
                if (e.NewValue is string v)
                {
                    dt.GenerateLabelText(dt.EnumValue);
                }
            }
        }
        public Style TextStyle
        {
            get => (Style)GetValue(TextStyleProperty);
            set => SetValue(TextStyleProperty, value);
        }
        public static readonly DependencyProperty TextStyleProperty = DependencyProperty.Register("TextStyle", typeof(Style), typeof(EnumTextBlock<T>), new PropertyMetadata(null, TextStylePropertyChanged));
        public static void TextStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EnumTextBlock<T> dt)
            {
                if (e.NewValue is Style style)
                {
                    dt.SetLabelStyle(style);
                }
            }
        }

        private void GenerateLabelText(T value)
        {
            var list = Tools.EnumsFlagsToList(value);
            // For example, a list of A and B with Prefix "(" and Suffix ")" gives "(A, B)". A null
            // Prefix or Suffix adds nothing.
            string text = Prefix + string.Join(", ", list.Select(v => $"{v}")) + Suffix;
            // Reapplied on every rebuild, so the text always uses the current TextStyle.
            label.Style = TextStyle;
            label.Text = text;
        }
        private void SetLabelStyle(Style style)
        {
            label.Style = style;
            Content = label;
        }
    }
}
