/*
 * Pins the base content view to the notifications view model and navigation types.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Common.Views;

public class NotificationsViewX : BaseContentView<NotificationsViewModel, NotificationsNavigation>
{
    public NotificationsViewX() : base()
    {
    }
}
