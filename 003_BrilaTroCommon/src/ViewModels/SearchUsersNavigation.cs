/*
 * Navigation parameter that carries user-search filters: group roles and whether to use them or
 * local ones, a project id, role types with a description, and whether to exclude the current
 * user, which is on by default. All constructors pass straight to the base. DisposeAsync releases
 * the role data before the base disposal.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaTro.Common.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable] // Generates bindable code
public partial class SearchUsersNavigation : BaseNavigationParameter
{
    [ObservableProperty]
    private ICollection<GroupRoleViewModel>? _groupRoles;

    [ObservableProperty]
    private bool _useGroupRoles;

    [ObservableProperty]
    private bool _useLocalGroupRoles;

    [ObservableProperty]
    private int? _projectId;

    [ObservableProperty]
    private GroupRoleType[]? _roles;

    [ObservableProperty]
    private string? _rolesDescription;

    [ObservableProperty]
    private bool _excludeCurrentUser = true;

    public SearchUsersNavigation() : base()
    {

    }

    public SearchUsersNavigation(string userId) : base(userId)
    {

    }

    public SearchUsersNavigation(UserViewModel user) : base(user)
    {
    }

    public override async ValueTask DisposeAsync()
    {
        // Empties the collection itself, so any other holder of the same collection also sees it
        // empty.
        GroupRoles?.Clear();
        GroupRoles = null;

        Roles = null;

        await base.DisposeAsync();
    }
}
