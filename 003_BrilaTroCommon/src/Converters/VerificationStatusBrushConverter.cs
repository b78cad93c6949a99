/*
 * Picks a theme brush for a VerificationStatus. The flags are checked in severity order, and the
 * first one present decides the brush.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Common.Converters;
/// <summary>
/// Returns the brush color to be applied to an object depending on the VerificationStatus
/// </summary>
public class VerificationStatusBrushConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // ThemeAccentColor is the answer both for values that are not a VerificationStatus and for
        // statuses that set none of the checked flags.
        var brush = Tools.GetResource<SolidColorBrush>("ThemeAccentColor");
        VerificationStatus status;
        if (value is VerificationStatus vs)
        {
            status = vs;
        }
        else
        {
            return brush;
        }
        // Order matters: a status with both Failed and Passed gets ThemeErrorBrush, because the
        // error checks run first.
        if (status.HasFlag(VerificationStatus.SystemError))
        {
            brush = Tools.GetResource<SolidColorBrush>("ThemeErrorBrush");
        }
        else if (status.HasFlag(VerificationStatus.Failed))
        {
            brush = Tools.GetResource<SolidColorBrush>("ThemeErrorBrush");
        }
        else if (status.HasFlag(VerificationStatus.FileNotFound))
        {
            brush = Tools.GetResource<SolidColorBrush>("ThemeWarningBrush");
        }
        else if (status.HasFlag(VerificationStatus.PartiallyFailed))
        {
            brush = Tools.GetResource<SolidColorBrush>("ThemeWarningBrush");
        }
        else if (status.HasFlag(VerificationStatus.Passed) || status.HasFlag(VerificationStatus.Verified))
        {
            brush = Tools.GetResource<SolidColorBrush>("ThemeSuccessBrush");
        }
        return brush;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}
