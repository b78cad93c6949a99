/*
 * Checks static rules of WorkItemsViewModel and ServicesPricingViewModel directly, without a
 * portal or a load: which work items are view-only, how group roles flatten into single flags, and
 * which price change comes next.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Rules behind the work-item board (job 38) and the services price list (job 18).
/// </summary>
public class WorkItemRulesTests
{
    [Theory]
    [InlineData(WorkItemStatus.InProgress, WorkItemAction.None, false)]
    [InlineData(WorkItemStatus.Verified, WorkItemAction.None, true)]
    [InlineData(WorkItemStatus.InProgress, WorkItemAction.Transfer, true)]
    public void WorkItem_IsEditableOnlyWhileOpen_AndNeverWhileATransferIsPending(WorkItemStatus status, WorkItemAction action, bool viewOnly)
    {
        var item = new WorkItemViewModel { Status = status, Action = action };

        // A Verified item is view-only, and so is an InProgress one with a Transfer pending; only
        // InProgress with no action stays editable.
        Assert.Equal(viewOnly, WorkItemsViewModel.IsViewOnly(item));
    }

    [Fact]
    public void UserRoles_AreTheSingleFlagsOfAllProjectRoles_EachOnce()
    {
        var roles = new List<GroupRoleViewModel>
        {
            new() { Type = GroupRoleType.Owner | GroupRoleType.User },
            new() { Type = GroupRoleType.User | GroupRoleType.Train },
        };

        // Owner|User and User|Train split into single flags; User appears in both yet is counted
        // once, giving 3.
        var result = WorkItemsViewModel.GetUserRoles(roles);

        Assert.Equal(3, result.Count);
        Assert.Equal(new HashSet<GroupRoleType> { GroupRoleType.Owner, GroupRoleType.User, GroupRoleType.Train }, new HashSet<GroupRoleType>(result));
        // Without loaded roles a fixed set of combined roles stands in.
        Assert.Equal(5, WorkItemsViewModel.GetUserRoles(null).Count);
    }

    [Fact]
    public void LatestCharge_IsTheNextScheduledPriceChange()
    {
        // Dates are set relative to now, so the outcome doesn't depend on the day the test runs.
        var now = DateTime.UtcNow;
        var charges = new ObservableCollection<ServiceTypeChargeViewModel>
        {
            new() { Id = 1, FromDate = now.AddDays(-30) },
            new() { Id = 3, FromDate = now.AddDays(20) },
            new() { Id = 2, FromDate = now.AddDays(5) },
        };

        // The charge from 30 days ago has already started; of the two ahead, Id 2 at +5 days comes
        // before Id 3 at +20 even though it is listed last.
        Assert.Equal(2, ServicesPricingViewModel.GetLatestCharge(charges)?.Id);
        // With only a started charge there is no next change, so the result is null.
        Assert.Null(ServicesPricingViewModel.GetLatestCharge(new ObservableCollection<ServiceTypeChargeViewModel> { charges[0] }));
        // A service type with no charges set also gives null.
        Assert.Null(ServicesPricingViewModel.GetLatestCharge(new ServiceTypeViewModel()));
    }
}
