/*
 * Maps a document UsageType to the name of the HelpKeys member used to look up its help topic.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;
/// <summary>
/// Translate the UsageType to the corresponding help key
/// </summary>
public class UsageTypeHelpKeyConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object parameter, string language)
    {
        if (value == null)
        {
            return null;
        }
        // A non-null value that is not a UsageType falls back to Training, so it yields
        // "docstraining".
        UsageType usage = UsageType.Training;
        if (value is UsageType ut)
        {
            usage = ut;
        }

        // nameof yields the member's identifier as text, such as "docsinbox"; a UsageType without
        // an arm gives null.
        return usage switch
        {
            UsageType.Inbox => nameof(HelpKeys.docsinbox),
            UsageType.Outbox => nameof(HelpKeys.docsoutbox),
            UsageType.Training => nameof(HelpKeys.docstraining),
            UsageType.Definition => nameof(HelpKeys.docsdefinition),
            _ => null,
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}
