/*
 * Hosts AdminRolePermissionsView with AdminRolesViewModel in the shared generic popup, configured
 * by an optional BaseNavigationParameter. The three constructors differ only in which button
 * captions they supply: close only, primary and close, or primary, secondary and close. Each
 * passes the navigation parameter to the base by reference.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.UI.Views
{
    public class AdminRolePermissionsDialog : GenericPopup<AdminRolePermissionsView, AdminRolesViewModel, BaseNavigationParameter>
    {

        public AdminRolePermissionsDialog(string title, string closeButtonText, BaseNavigationParameter nav = null) : base(title, closeButtonText, ref nav) { }
        public AdminRolePermissionsDialog(string title, string primaryButtonText, string closeButtonText, BaseNavigationParameter nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public AdminRolePermissionsDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, BaseNavigationParameter nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

    }
}
