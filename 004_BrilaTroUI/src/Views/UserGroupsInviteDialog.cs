/*
 * Hosts UserGroupsInviteView with UserGroupManagementViewModel in the generic popup. Its single
 * constructor requires a UserGroupsNavigation and accepts only primary and close captions.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.UI.Views
{
    public class UserGroupsInviteDialog : GenericPopup<UserGroupsInviteView, UserGroupManagementViewModel, UserGroupsNavigation>
    {

        public UserGroupsInviteDialog(string title, string primaryButtonText, string closeButtonText, UserGroupsNavigation nav) : base(title, primaryButtonText, closeButtonText, ref nav) 
        {
 
        }

    }
}
