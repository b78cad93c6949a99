/*
 * Closes BaseContentView over EditUserViewModel and EditUserNavigation without adding members.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class UserProfileViewX: BaseContentView<EditUserViewModel, EditUserNavigation>
    {
    }
}
