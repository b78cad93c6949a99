// Stand-in for the Windows Community Toolkit InAppNotification the Helpers assembly carries (source
// absent): plain ContentControl. Show puts the content up and hides it again after the duration.
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers.Controls;

public class InAppNotification : ContentControl
{
    private DispatcherQueueTimer _timer;

    public InAppNotification() => Visibility = Visibility.Collapsed;

    /// <summary>Shows the content; a duration in milliseconds above 0 dismisses it after that time.</summary>
    public void Show(object content, int duration = 0)
    {
        _timer?.Stop();
        Content = content;
        Visibility = Visibility.Visible;
        if (duration <= 0)
            return;
        _timer = DispatcherQueue.CreateTimer();
        _timer.Interval = TimeSpan.FromMilliseconds(duration);
        _timer.IsRepeating = false;
        _timer.Tick += (_, _) => Dismiss();
        _timer.Start();
    }

    public void Dismiss()
    {
        _timer?.Stop();
        Visibility = Visibility.Collapsed;
    }
}
