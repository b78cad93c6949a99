/*
 * Adapts a NotificationViewModel for in-app display by filling a new instance from an existing
 * notification. It derives a background brush from the notification level and a single display
 * string joining subject and body.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Common;

public class InAppNotification : NotificationViewModel
{
    public InAppNotification()
    { }

    public InAppNotification(NotificationViewModel notification)
    {
        // Fills this instance from the given notification through Utilities.AssignByProperties.
        Utilities.AssignByProperties(notification, this);
    }

    public SolidColorBrush? LevelBackground
    {
        get
        {
            // Warning, Error and Critical each build a new brush on every read from a theme color
            // resource, with Error and Critical sharing ThemeErrorColor. Any other level returns
            // the shared attention brush resource, and the as-cast yields null if that resource is
            // not a SolidColorBrush.
            switch (Level)
            {
                case NotificationLevel.Warning:
                    return new SolidColorBrush((Windows.UI.Color)Microsoft.UI.Xaml.Application.Current.Resources[@"ThemeWarningColor"]);
                case NotificationLevel.Error:
                    return new SolidColorBrush((Windows.UI.Color)Microsoft.UI.Xaml.Application.Current.Resources[@"ThemeErrorColor"]);
                case NotificationLevel.Critical:
                    return new SolidColorBrush((Windows.UI.Color)Microsoft.UI.Xaml.Application.Current.Resources[@"ThemeErrorColor"]);
                default:
                    return Microsoft.UI.Xaml.Application.Current.Resources[@"SystemFillColorAttentionBrush"] as SolidColorBrush;
            }
        }
    }

        public string Message
    {
        // Subject "Sync" with Body "done" gives "Sync - done"; a null part concatenates as empty
        // text, giving "Sync - ".
        get { return Subject + " - " + Body; }
    }
}
