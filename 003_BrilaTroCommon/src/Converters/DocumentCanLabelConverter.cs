/*
 * Decides whether a document can be labeled: reference and classify documents qualify while their
 * status is Training or Trained. Null is returned unchanged instead of false, and other value
 * types give false.
 */
using BrilaTro.API;

using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

public partial class DocumentCanLabelConverter : IValueConverter
{
    public object Convert(object value, System.Type targetType, object parameter, string language)
    {
        if (value == null) return value;
        if (value is DocumentViewModel doc)
        {
            // Both branches test the same pair of statuses, so the only difference between them is
            // the usage.
            return (doc.Usage == UsageType.Reference && (doc.Status == DocumentStatus.Training || doc.Status == DocumentStatus.Trained)) ||
                (doc.Usage == UsageType.Classify && (doc.Status == DocumentStatus.Training || doc.Status == DocumentStatus.Trained));
        }
        return false;
    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}
