/*
 * Pins the generic page to the notifications view, view model and navigation types.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views;

public class NotificationsPageX : GenericPage<NotificationsView, NotificationsViewModel, NotificationsNavigation>
{
    public NotificationsPageX() : base()
    {
    }
}

public sealed partial class NotificationsPage : NotificationsPageX
{
    public NotificationsPage()
    {
        // Hands the XAML-generated setup method to the base rather than calling it directly.
        Initialize(InitializeComponent);
    }
}
