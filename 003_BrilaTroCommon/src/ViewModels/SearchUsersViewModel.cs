/*
 * Builds the list of users a search screen offers. LoadAsync fills GroupUsers from the sources
 * chosen by the navigation flags: role entries passed in with the navigation, role entries fetched
 * from the marketplace client for a project, or both. FindUsersAsync then turns GroupUsers into
 * FoundUsers, or runs a server-side account search when neither flag is set. A change to the
 * navigation's SearchFilter reruns the search, and a change to Roles reloads GroupUsers.
 * DisposeAsync clears and releases the three collections.
 */
using System.Collections.ObjectModel;
using DorsaFen;
using BrilaTro.API;
using Microsoft.UI.Xaml.Data;
using System.ComponentModel;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public class SearchUsersViewModel : BaseDataViewModel<GroupRoleUserViewModel, SearchUsersNavigation>
{

    private ObservableCollection<UserViewModel> _foundUsers = new();
    public ObservableCollection<UserViewModel> FoundUsers
    {
        get => _foundUsers;
        set => SetProperty(ref _foundUsers, value, nameof(FoundUsers));
    }

    private ObservableCollection<GroupRoleUserViewModel> _foundGroupUsers = new();
    public ObservableCollection<GroupRoleUserViewModel> FoundGroupUsers
    {
        get => _foundGroupUsers;
        set => SetProperty(ref _foundGroupUsers, value, nameof(FoundGroupUsers));
    }

    /// <summary>
    /// Backing field for GroupUsers; each load replaces it with a new collection rather than
    /// clearing it.
    /// </summary>
    private ObservableCollection<GroupRoleUserViewModel> _projectUsers = new();
    public ObservableCollection<GroupRoleUserViewModel> GroupUsers
    {
        get => _projectUsers;
        set => SetProperty(ref _projectUsers, value, nameof(GroupUsers));
    }

    private UserViewModel? _selecteduser;
    public UserViewModel? SelectedUser
    {
        get => _selecteduser;
        set => SetProperty(ref _selecteduser, value, nameof(SelectedUser));
    }

    private string? _searchtext;
    public string? SearchText {
        get => _searchtext;
        set => SetProperty(ref _searchtext, value, nameof(SearchText));
    }

    public SearchUsersViewModel() : base()
    {

    }

    /// <summary>
    /// Both branches can run; when both flags are set, the second load replaces the GroupUsers
    /// built by the first, since each loader starts from a new collection.
    /// </summary>
    public override async Task LoadAsync(SearchUsersNavigation n) {

        await base.LoadAsync(n);

        if(n.UseLocalGroupRoles) {

            await LoadLocalUsersAsync(n.ProjectId, n.GroupRoles, n.Roles);

        }

        if (n.UseGroupRoles) {

            await LoadGroupUsersAsync(n.ProjectId, n.Roles);

        }

    }

    public async Task LoadLocalUsersAsync(
        int? projectId, 
        ICollection<GroupRoleViewModel>? localRoles, 
        params GroupRoleType[] roles
    ) {

        // Reset first so that a null localRoles leaves an empty list rather than the previous
        // load's users; the early return also skips the search, so FoundUsers keeps its old value
        // then.
        GroupUsers = new ObservableCollection<GroupRoleUserViewModel>();

        if (localRoles == null) return;

        foreach (GroupRoleType role in roles ?? Array.Empty<GroupRoleType>()) {

            // HasFlag keeps a group role only when its Type has every bit of the requested role,
            // and a requested value of zero matches every role. Only Active users of matching
            // roles in the given project are kept.
            var users = localRoles
                .Where(r => r.ProjectId == projectId && r.Type.HasFlag(role))
                .SelectMany(r => r.Users)
                .Where(p => p.Status == GroupRoleUserStatus.Active);

            foreach (GroupRoleUserViewModel user in users) {

                if (NavigationParameter.ExcludeCurrentUser)
                    if (user.UserId.Equals(UserId ?? CurrentUserId, StringComparison.OrdinalIgnoreCase))
                        // exclude the current user by id
                        continue;

                // Duplicates are judged by user and group role together, so a user holding two
                // matching roles locally is listed twice, once per GroupRoleId.
                if (GroupUsers.FirstOrDefault(p => p.UserId == user.UserId && p.GroupRoleId == user.GroupRoleId) == null)
                    GroupUsers.Add(user);

            }

        }

        // An empty search matches every entry with a known or fetched name, which fills
        // FoundUsers with the whole loaded list.
        await FindUsersAsync(string.Empty);

    }

    public async Task LoadGroupUsersAsync(
        int? projectId,
        params GroupRoleType[] roles
    ) {

        GroupUsers = new ObservableCollection<GroupRoleUserViewModel>();

        // Fetched roles are not filtered by project here; the project id is passed to the call
        // instead.
        var response = await Context.MarketPlaceClient.GetUsersAsync(null, projectId);
        // A missing response or result leaves GroupUsers empty. Unlike the local loader, this one
        // does not run a search afterwards.
        if (response == null || response.Result == null) return;

        foreach (GroupRoleType role in roles ?? Array.Empty<GroupRoleType>()) {

            var users = response.Result
                .Where(r => r.Type.HasFlag(role))
                .SelectMany(r => r.Users)
                .Where(u => u.Status == GroupRoleUserStatus.Active);

            foreach (GroupRoleUserViewModel user in users) {

                // Here only the user id counts, so a user in several matching roles appears once.
                if (GroupUsers.FirstOrDefault(u => u.UserId == user.UserId) == null)
                    GroupUsers.Add(user);

            }

        }

    }

    /// <summary>
    /// Handles changes to the navigation's own properties before passing the event on to the base
    /// class.
    /// </summary>
    public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args) {

        switch (args.PropertyName) {

            case nameof(SearchUsersNavigation.SearchFilter):

                await FindUsersAsync(NavigationParameter.SearchFilter);

                break;

            // A change of Roles rebuilds GroupUsers from the same sources LoadAsync uses.
            case nameof(SearchUsersNavigation.Roles):

                if(NavigationParameter.UseLocalGroupRoles) {

                    await LoadLocalUsersAsync(
                        NavigationParameter.ProjectId,
                        NavigationParameter.GroupRoles,
                        NavigationParameter.Roles
                    );

                }

                if(NavigationParameter.UseGroupRoles) {

                    await LoadGroupUsersAsync(
                        NavigationParameter.ProjectId,
                        NavigationParameter.Roles
                    );

                }

                break;

        }

        await base.NavigationPropertyChangedAsync(args);

    }

    public async Task FindUsersAsync(string usersearch, CancellationToken token = default) {

        ObservableCollection<UserViewModel> foundUsers = new ObservableCollection<UserViewModel>();

        // With no role source, the text goes straight to the server account search, and the
        // response's result becomes the found list as it is.
        if (!NavigationParameter.UseGroupRoles && !NavigationParameter.UseLocalGroupRoles) {

            var response = await Context.AccountClient.FindAsync(usersearch, null, cancellationToken: token);
            foundUsers = response.Result;

        }

        else {

            foundUsers = new ObservableCollection<UserViewModel>();

            // Unnamed entries pass this filter; they are matched after their account is fetched.
            FoundGroupUsers = GroupUsers
                .Where(p => p != null && (string.IsNullOrEmpty(p.FullName) || p.FullName.Contains(usersearch, StringComparison.InvariantCultureIgnoreCase)))
                .ToObservableCollection();

            // Accounts for unnamed entries are fetched one at a time, in order, and each fetch can
            // be cancelled with the token.
            await foreach (var user in FoundGroupUsers.ToAsyncEnumerable()) {

                // Fetch the user when the group entry has no name
                if (string.IsNullOrEmpty(user.FullName)) {
                    var response = await Context.AccountClient.GetByIdAsync(user.UserId, token);
                    // An empty search accepts every fetched account. Otherwise the fetched name
                    // must contain the text, ignoring case: a search for "an" keeps an account
                    // named "Anna" and drops "Bob".
                    if (response.Result != null && (string.IsNullOrEmpty(usersearch) || response.Result.FullName?.Contains(usersearch, StringComparison.InvariantCultureIgnoreCase) == true))
                        foundUsers.Add(response.Result);
                }

                else {
                    // A named entry is turned into a UserViewModel from the group entry's own
                    // fields, with no server call.
                    foundUsers.Add(
                        new UserViewModel() {
                            Id = user.UserId,
                            UserName = user.UserName,
                            FullName = user.FullName
                        }
                    );
                }

            }

        }

        // Assigned once at the end, so bindings see a single replacement instead of many adds.
        FoundUsers = foundUsers;

    }
    
     /// <summary>
     /// Each collection is cleared and then set to null before the base class disposes.
     /// </summary>
     public override async ValueTask DisposeAsync(bool forceGC = false) {

        FoundGroupUsers?.Clear();
        FoundGroupUsers = null;

        FoundUsers?.Clear();
        FoundUsers = null;

        GroupUsers?.Clear();
        GroupUsers = null;

        await base.DisposeAsync(forceGC).ConfigureAwait(false);

    }


}
