/*
 * Opens a service events tab for the chosen group-user entry, using the selected item's project
 * when there is one and a default window from three days ago to the end of today. Errors are
 * reported through AddError instead of being thrown.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using DorsaFen;
using CommunityToolkit.Mvvm.Input;
using Microsoft.SemanticKernel;
using Microsoft.UI.Xaml.Controls;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;


namespace BrilaTro.UI.ViewModels;
public partial class UserGroupManagementViewModel : BaseDataViewModel<GroupRoleViewModel, UserGroupsNavigation>
{

    [RelayCommand]
    async Task GoToServiceEventsAsync(UserGroupUserRolesViewModel? groupsUser)
    {
        try
        {
            // With no entry chosen, a toast is shown and no tab opens.
            if (groupsUser == null)
            {
                SendToast("Service Events", "Please select an item");
                return;
            }

            BrilaTro.API.ProjectViewModel? project = null;
            // With no selected item, no lookup runs and the tab gets a null project.
            if (SelectedItem != null)
                project = await Context.GetProjectAsync(null, SelectedItem.ProjectId);

            // The id falls back from the group id to UserId, then CurrentUserId; a call at any
            // hour on day N starts the filter at midnight of day N-3.
            PushTab<ServiceEventsPage, ServiceEventsNavigation>(new ServiceEventsNavigation(groupsUser.Group.Id ?? UserId ?? CurrentUserId) 
            { Project = project?.DeepClone(), ServiceId = null,
                FilterStart = DateTime.UtcNow.AddDays(-3).Date,
                FilterEnd = DateTime.UtcNow.EndOfTheDay(),
                EventTypeFilter = null, EventStatusFilter = null}); 
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }
}
