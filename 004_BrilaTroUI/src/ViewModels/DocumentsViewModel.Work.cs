using System.Collections.Generic;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;

namespace BrilaTro.UI.ViewModels
{
    // Held out until the work-item area's WorkItemsViewModel compiles; the lead folds it back into
    // CreateWorkItemForDocumentsAsync (DocumentsViewModel.12.cs) as var roles = WorkItemsViewModel.GetUserRoles(users).
    public partial class DocumentsViewModel
    {
        partial void GetUserRoles(List<GroupRoleViewModel> users, ref List<GroupRoleType> roles) => roles = WorkItemsViewModel.GetUserRoles(users);
    }
}
