/*
 * Decides whether a document can be verified: only a document with Verification usage whose status
 * is already Verified qualifies. Null is returned unchanged, and other value types give false.
 */
using BrilaTro.API;

using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

public partial class DocumentCanVerifyConverter : IValueConverter
{
    public object Convert(object value, System.Type targetType, object parameter, string language)
    {
        if (value == null) return value;
        if (value is DocumentViewModel doc)
        {
            return doc.Usage == UsageType.Verification && doc.Status == DocumentStatus.Verified;
        }
        return false;
    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}
