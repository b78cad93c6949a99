/*
 * Declares a view base pairing the notification-option view model with the base navigation
 * parameter type.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class NotificationOptionViewX : BaseContentView<NotificationOptionViewModel, BaseNavigationParameter>
{
}
