using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Threading.Tasks;
using BrilaTro.UI.ViewModels;
using BrilaTro.API;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.Views;

public sealed partial class UserGroupRoleUserEditView : UserGroupRoleUserEditViewX
{
    public UserGroupRoleUserEditView()
    {
        this.Initialize(InitializeComponent);
    }

    private void ValidationTextBox_Loaded(object sender, RoutedEventArgs e)
    {
        var control = sender as BrilaTro.Common.Controls.ValidationTextBox;
        // Puts the cursor in this box as soon as it loads.
        control?.Focus(FocusState.Programmatic);
    }

    private void edtUserView_Loaded(object sender, RoutedEventArgs e)
    {
        // Runs on Loaded so the embedded editor's view model exists; it is seeded with the edited
        // member's user (a new empty one for a new member) plus this screen's group, group role and
        // role list. The returned task is not awaited.
        edtUserView.VM.LoadAsync(new EditUserNavigation(VM.NavigationParameter.GroupRoleUser?.Group ?? new(), VM.NavigationParameter.Group, VM.NavigationParameter.GroupRole, VM.NavigationParameter.GroupRoles));
    }

    public async Task<bool> TryCreateSelectedUserAsync()
    {
        if (edtUserView == null) return false;
        var returnValue =
            await edtUserView.VM.CreateSelectedUserAsync();

        return returnValue;
    }

    public UserEditViewModel GetNewUser()
    {
        if (edtUserView == null) return null;

        return edtUserView.VM.SelectedItem;
    }

    public ObservableCollection<GroupRoleViewModel> GetNewUserRoles()
    {
        // Null when the embedded editor is absent; callers must check before using the roles.
        if (edtUserView == null) return null;

        return edtUserView.VM.NavigationParameter.GroupRoles;
    }

    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        if (edtUserView != null)
        {
            // The embedded editor is disposed first, before the base releases this view's own
            // resources.
            await edtUserView.DisposeAsync(forceGC);
        }
        await base.DisposeAsync(forceGC);
    }
}
