/*
 * Closes BaseContentView over the edit view model and navigation type, giving UserGroupDetailsView
 * a non-generic base.
 */
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class UserGroupDetailsViewX : BaseContentView<UserGroupEditViewModel, UserGroupsNavigation>
{
    public UserGroupDetailsViewX()
    {
    }
}
