/*
 * Content view that pairs NotificationSettingViewModel with BaseNavigationParameter through
 * BaseContentView, adding no members or setup of its own.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class NotificationSettingViewX : BaseContentView<NotificationSettingViewModel, BaseNavigationParameter>
    {
        public NotificationSettingViewX()
        {
        }
    }
}
