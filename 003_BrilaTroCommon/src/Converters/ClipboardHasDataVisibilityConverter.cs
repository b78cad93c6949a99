/*
 * Reports whether the system clipboard currently offers text, ignoring the bound value and the
 * parameter, and a subclass returns the answer as a Visibility. The clipboard is read on each
 * conversion, so the result changes only when the binding is evaluated again.
 */
using BrilaTro.Helpers;
using Windows.ApplicationModel.DataTransfer;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

public partial class ClipboardHasDataVisibilityConverter: ClipboardHasDataConverter
{
    public override object Convert(object value, System.Type targetType, object parameter, string language)
    {
        return Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

public partial class ClipboardHasDataConverter : IValueConverter
{
    public virtual object Convert(object value, System.Type targetType, object parameter, string language)
    {
        if (Clipboard.GetContent()?.Contains(StandardDataFormats.Text) ?? false) return true;
        return false;
    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}
