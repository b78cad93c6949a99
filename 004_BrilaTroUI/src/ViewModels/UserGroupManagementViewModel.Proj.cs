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

// Held out until the project area's ServiceEventsPage and ServiceEventsNavigation compile; the lead folds it back into UserGroupManagementViewModel.7.cs.
public partial class UserGroupManagementViewModel
{
    partial void OpenServiceEventsTab(UserGroupUserRolesViewModel groupsUser, BrilaTro.API.ProjectViewModel? project)
    {
        PushTab<ServiceEventsPage, ServiceEventsNavigation>(new ServiceEventsNavigation(groupsUser.Group.Id ?? UserId ?? CurrentUserId) 
        { Project = project?.DeepClone(), ServiceId = null,
            FilterStart = DateTime.UtcNow.AddDays(-3).Date,
            FilterEnd = DateTime.UtcNow.EndOfTheDay(),
            EventTypeFilter = null, EventStatusFilter = null}); 
    }
}
