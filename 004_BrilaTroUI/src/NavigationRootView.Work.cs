using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers.Common;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;

namespace BrilaTro.UI;

// Held out until the work area's pages compile; the lead folds it back into NavigationRootView.xaml.cs.
public sealed partial class NavigationRootView
{
    partial void OpenWorkPage(string tag, LaunchUri? uri)
    {
        switch (tag)
        {
            case "WorkFlowItems": Open<WorkFlowItemsPage, WorkItemsNavigation>(tag, "Work Items", uri); break;
            case "ServicesPricing": Open<ServicesPricingPage, ServicesPricingNavigation>(tag, "Services Pricing", uri); break;
            case "UserGroups": Open<UserGroupsPage, UserGroupsNavigation>(tag, "Groups", uri); break;
            case "Transactions": Open<TransactionsPage, TransactionsNavigation>(tag, "Transactions", uri); break;
            case "AdminUsers": Open<AdminUsersPage, AdminUsersNavigation>(tag, "Users", uri); break;
        }
    }

    partial void OpenWorkQueue(string tag, WorkItemType type)
        => Open<WorkFlowItemsPage, WorkItemsNavigation>(tag, tag, null, n => n.WorkItemTypeFilter = type);
}
