/*
 * Closes the base content view over the invite view model and navigation.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class UserGroupAcceptInviteViewX : BaseContentView<UserGroupAcceptInviteViewModel, UserGroupsNavigation>;
