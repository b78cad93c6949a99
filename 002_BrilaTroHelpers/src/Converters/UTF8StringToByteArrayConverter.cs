using Microsoft.UI.Xaml.Data;
using System;
using System.Text;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// Text to its UTF-8 bytes, and bytes back to text.
    /// </summary>
    public class UTF8StringToByteArrayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) => value is string s ? Encoding.UTF8.GetBytes(s) : null;

        public object ConvertBack(object value, Type targetType, object parameter, string language) => value is byte[] b ? Encoding.UTF8.GetString(b) : null;
    }
}
