/*
 * Closes the generic page base over the invite view, view model and user groups navigation, and
 * gives the page a font icon.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
// ReSharper disable RedundantExtendsListEntry

namespace BrilaTro.UI.Views;

public class UserGroupAcceptInvitePageX : GenericPage<UserGroupAcceptInviteView, UserGroupAcceptInviteViewModel, UserGroupsNavigation>;

public sealed partial class UserGroupAcceptInvitePage : UserGroupAcceptInvitePageX
{
    public UserGroupAcceptInvitePage()
    {
        // InitializeComponent is passed as a delegate, so the base class decides when it runs.
        Initialize(InitializeComponent);
        Icon = new FontIconSource { Glyph = "\uE902" };
    }
}
