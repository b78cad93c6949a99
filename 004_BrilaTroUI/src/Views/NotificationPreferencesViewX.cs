/*
 * Declares a view over EditUserViewModel and EditUserNavigation, adding only an empty constructor.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class NotificationPreferencesViewX : BaseContentView<EditUserViewModel, EditUserNavigation>
{
    public NotificationPreferencesViewX()
    {
    }
}
