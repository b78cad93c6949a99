using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System.Collections.ObjectModel;

namespace BrilaTro.Common.Converters;

/// <summary>
/// Service statistics converter
/// <br />
/// Counts the documents used by a service<br />
/// Converter parameters: Define | Definition - Count document services used by Definition,
/// Train | Training - Count document services used by Training,
/// Inbox - Count document services used by Inbox,
/// Outbox - Count document services used by Outbox.
/// <br />
/// </summary>
public class ServiceStatisticsConverter : DependencyObject, IValueConverter
{
    /// <summary>
    /// Static, so every instance and binding reads one shared collection. Nothing here re-runs
    /// bindings when it changes.
    /// </summary>
    public static ObservableCollection<DocumentsSummary> Summary { get; set; } = [];

    /// <summary>
    /// Sums Count over Summary rows matching the service Id and the usage named by the parameter.
    /// No matching rows gives 0, not null. An unknown parameter or a non-ParameterDefViewModel
    /// value gives null.
    /// </summary>
    public virtual object? Convert(object? value, Type targetType, object? parameter, string language)
    {
        if (value == null)
        {
            return null;
        }
        if (value is ParameterDefViewModel pd)
        {
            // Case-sensitive; each usage accepts the two spellings listed.
            switch (parameter as string)
            {
                case "Definition":
                case "Define":
                    {
                        return Summary?.Where(stpd => stpd.ServiceId == pd.Id && stpd.Usage == UsageType.Definition).Sum(stpd => stpd.Count);
                    }
                case "Training":
                case "Train":
                    {
                        return Summary?.Where(stpd => stpd.ServiceId == pd.Id && stpd.Usage == UsageType.Training).Sum(stpd => stpd.Count);
                    }
                case "Inbox":
                    {
                        return Summary?.Where(stpd => stpd.ServiceId == pd.Id && stpd.Usage == UsageType.Inbox).Sum(stpd => stpd.Count);
                    }
                case "Outbox":
                    {
                        return Summary?.Where(stpd => stpd.ServiceId == pd.Id && stpd.Usage == UsageType.Outbox).Sum(stpd => stpd.Count);
                    }
            }
        }
        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}
