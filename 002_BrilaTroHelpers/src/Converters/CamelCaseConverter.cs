using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// Shows "ChatGPTModel" as "Chat GPT Model"; writing back removes the spaces again.
    /// </summary>
    public class CamelCaseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) => Tools.SplitCamelCase(value as string);

        public object ConvertBack(object value, Type targetType, object parameter, string language) => value is string s ? Tools.RestoreCamelCase(s) : null;
    }
}
