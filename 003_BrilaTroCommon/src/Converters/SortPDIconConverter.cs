/*
 * Picks the sort icon for a column of parameter definitions. FieldId and SortDirection are set on
 * the converter instance, and only the ParameterDefViewModel whose Id equals FieldId shows a
 * direction icon.
 */
using BrilaTro.API;
using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

public class SortPDIconConverter : IValueConverter
{
    public int? FieldId { get; set; }
    public SortDirection? SortDirection { get; set; }

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        var icon = FontAwesomeIconSolid.Filter;
        if (value is not ParameterDefViewModel pd)
        {
            return icon;
        }
        // With no FieldId set, every column shows Filter.
        if (FieldId == null)
        {
            return icon;
        }
        // For example, with FieldId 7 and Ascending, pd.Id 7 gives play, while pd.Id 8 gives
        // Filter. A null or other direction also leaves the matching column at Filter.
        if (pd.Id == FieldId)
        {
            switch (SortDirection)
            {
                case API.SortDirection.Ascending:
                    {
                        icon = FontAwesomeIconSolid.play;
                        break;
                    }
                case API.SortDirection.Descending:
                    {
                        icon = FontAwesomeIconSolid.pause;
                        break;
                    }
            }
        }
        return icon;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}
