/*
 * Loads a group's roles for the user-group management view, attaches each role's members and
 * project, filters and sorts them, then publishes them as Data and VisibleData and derives the
 * user lists from them. It reads NavigationParameter (ShowDeleted and Group) and Context.Projects.
 * A separate account search fills FoundUsers and opens or closes the role-member suggestion list.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using BrilaTro.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using BrilaTro.Core.Views;

namespace BrilaTro.UI.ViewModels
{
    public partial class UserGroupManagementViewModel : BaseDataViewModel<GroupRoleViewModel, UserGroupsNavigation>
    {
        /// <summary>
        /// Loads data about the selected group (Group Roles)
        /// </summary>
        public async Task LoadGroupRolesAsync(GroupViewModel group, List<int> roleConstraints = null!)
        {
            // A null group returns before SetBusy, so no busy state is shown and Data stays as it
            // was.
            if (group is null)
            {
                return;
            }
            SetBusy("Loading Group Roles and Members...");
            try
            {
                // The first fetch gives the roles; the second fetch (with users) supplies the member
                // lists, so roles missing from it get an empty Users collection instead of a stale
                // one.
                var roleQuery = await Context.GroupClient.GetRolesAsync(group.Id);
                // Only a 2xx status with a non-null result is used; any other response reports an
                // error, and the user lists below are rebuilt from the previous Data.
                if (roleQuery.StatusCode >= 200 && roleQuery.StatusCode < 300 && roleQuery.Result is not null)
                {
                    var query = roleQuery.Result;
                    var roleAll = await Context.GroupClient.GetRolesAsync(group.Id, includeUsers: true);
                    foreach (var role in query)
                    {
                        var exisitingRole = roleAll.Result.FirstOrDefault(d => d.Id == role.Id);
                        if (exisitingRole is null)
                        {
                            role.Users = new ObservableCollection<BrilaTro.API.GroupRoleUserViewModel>();
                            continue;
                        }
                        // The role takes the same Users collection instance as the matching role
                        // in the second fetch.
                        role.Users = exisitingRole.Users;
                    }
                    if (!NavigationParameter.ShowDeleted)
                    {
                        query = query.Where(d => d.Status != GroupRoleStatus.Deleted).ToObservableCollection();
                    }

                    // Only Get the Specific Roles requested
                    if (roleConstraints is not null)
                    {
                        // roleConstraints holds role Ids: null means no restriction, and an empty
                        // list leaves no roles at all.
                        query = query.Where(d => roleConstraints.Contains(d.Id)).ToObservableCollection();
                    }

                    // The project lookup tries Context.Projects, then the navigated group's own
                    // Projects, then its direct children's projects; the first match wins, and the
                    // role keeps a null Project if none matches.
                    foreach (var rel in query.Where(d => d.Project is null))
                    {
                        if (rel.Project is null)
                        {
                            rel.Project = Context.Projects.FirstOrDefault(p => p.Id == rel.ProjectId);
                        }
                        if (rel.Project is null)
                        {
                            rel.Project = NavigationParameter.Group?.Projects?.FirstOrDefault(p => p is not null && p.Id == rel.ProjectId);
                        }
                        if (rel.Project is null)
                        {
                            rel.Project = NavigationParameter.Group?.Children?.SelectMany(r => r.Projects).FirstOrDefault(p => p is not null && p.Id == rel.ProjectId);
                        }
                    }

                    // Re-Order based on project
                    query = query.OrderBy(d => d.Project?.Name ?? d.Name).ToObservableCollection();
                    // The sort key falls back to the role name when there is no project. For
                    // example, role "Beta" with no project sorts before role "Alpha" in project
                    // "Zed", because "Beta" comes before "Zed".
                    Data = query;

                    // VisibleData starts as the same collection as Data.
                    VisibleData = Data;
                }
                else
                {
                    SendError("Load Group Roles", "Failed to load group roles.");
                }

                // This runs after both success and failure, using the same ShowDeleted flag as the
                // role filter.
                Users = GetUsers(Data, NavigationParameter.ShowDeleted);
                VisibleUsers = Users;
            }
            catch (Exception ex)
            {
                SendException("Load Group Roles", "An exception occurred while loading the requested group roles. Please see the error log for more information.");
                AddError(ex);
            }
            // HideBusy follows the try/catch rather than a finally, so it is reached after normal
            // completion and after a caught exception.
            HideBusy();
        }


        #region User Search
        /// <summary>
        /// Admins search all accounts with FindAsync, which is not passed the token. Other users
        /// get a paged search scoped to the navigated group's Id.
        /// </summary>
        public async Task SearchRoleMember(string usersearch, CancellationToken token)
        {
            PortalResponse<ObservableCollection<UserViewModel>> response = null!;
            if (Context.IsAdmin())
            {
                response = await Context.AccountClient.FindAsync(usersearch);
            }
            else
            {
                response = await Context.AccountClient.GetPagedAsync(usersearch, null, null, NavigationParameter.Group?.Id, token);
            }
            // The unscoped fallback runs only for a non-null, empty result. A null response or
            // null Result compares as not equal to 0 and skips it.
            if (response?.Result?.Count == 0)
            {
                response = await Context.AccountClient.GetPagedAsync(usersearch, null, null, null, token);
            }
            FoundUsers = response?.Result!;
            // The suggestion list opens only when at least one user was found; a null FoundUsers
            // closes it.
            if (FoundUsers?.Count > 0)
            {
                IsSuggestionOpen = true;
            }
            else
            {
                IsSuggestionOpen = false;
            }
        }
        #endregion


        #region Save Items

        #endregion


    }
}
