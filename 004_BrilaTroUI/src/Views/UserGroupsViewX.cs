/*
 * Closes BaseContentView over the overview view model and navigation type as a non-generic base.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class UserGroupsViewX : BaseContentView<UserGroupOverviewViewModel, UserGroupsNavigation>
{
    public UserGroupsViewX()
    {
    }
}
