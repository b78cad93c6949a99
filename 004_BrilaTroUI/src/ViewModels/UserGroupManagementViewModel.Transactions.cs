/*
 * Opens a transaction statement tab for one group role user picked in the group management screen.
 * The command validates its argument and, when a row is selected, loads that row's project through
 * Context. It then pushes a TransactionsPage with a navigation parameter that shows the last few
 * days of that user's transactions. Any exception is passed to AddError instead of being thrown.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers.Common;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grid;
using WinUIEx;

namespace BrilaTro.UI.ViewModels;

public partial class UserGroupManagementViewModel : BaseDataViewModel<GroupRoleViewModel,UserGroupsNavigation>
{
    [RelayCommand]
    private async Task ViewTransactionsAsync(UserGroupUserRolesViewModel roleUser)
    {
        try
        {
            // A null argument shows a toast and returns before anything is loaded or pushed.
            if (roleUser is null)
            {
                SendToast("Transactions", "Please select an item");
                return;
            }

            BrilaTro.API.ProjectViewModel project = null;
            // Without a selected item the project stays null, so the navigation carries no
            // project.
            if (SelectedItem is not null)
            {
                project = await Context.GetProjectAsync(null, SelectedItem.ProjectId);
            }

            // The user id falls back from the group's Id to UserId, then to CurrentUserId. The
            // filter runs from three days before now (UTC) to EndOfTheDay of today, and the title
            // uses FullName, or DisplayName when FullName is null.
            PushTab<TransactionsPage, TransactionsNavigation>(new TransactionsNavigation(roleUser.Group.Id ?? UserId ?? CurrentUserId)
            {
                ServiceType = null,
                ServiceId = null,
                Project = project is not null ? BrilaTro.Helpers.Tools.DeepClone(ref project) : null,
                AllUsers = false,
                AllRelated = false,
                FilterStart = DateTime.UtcNow.AddDays(-3),
                FilterEnd = DorsaFen.Utilities.EndOfTheDay(DateTime.UtcNow),
                OverrideDefaultTitle = true,
                Title = "Transaction Statement: " + (roleUser.Group.FullName ?? roleUser.Group.DisplayName)
            }, null, false);
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }
}
