/*
 * Relay commands that open document pages as new tabs, plus a helper that shows a dialog for
 * creating a work item over a set of documents. Each command builds a new DocumentsNavigation from
 * the current NavigationParameter, deep-clones the project, and uses CurrentUserId when UserId is
 * null. Each one also passes NavigationParameter.IsSimpleView on to PushTab.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using ServiceOptions = BrilaTro.API.ServiceOptions;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentsViewModel :
        BasePersistenceDataViewModel<DocumentViewModel, DocumentsNavigation>
    {
        #region Actions
        /// <summary>
        /// The toolkit generates a ViewProcessCommand property from this method, dropping the Async
        /// suffix.
        /// </summary>
        [RelayCommand]
        private async Task ViewProcessAsync(API.DocumentViewModel v)
        {
            await Task.FromResult(true);
            // A null UserPreferences or UIPreferences does not equal true, so the flow page is the
            // default and the tree page opens only when the preference is explicitly true.
            if (UserPreferences?.UIPreferences?.UseParameterDefTreeView != true)
            {
                // Project is read with a null-conditional, but ServiceId and IsSimpleView read
                // NavigationParameter directly, so it must already be set.
                PushTab<DocumentsHierarchyFlowPage, DocumentsNavigation>(new DocumentsNavigation(UserId ?? CurrentUserId)
                {
                     Project = Tools.DeepClone(NavigationParameter?.Project),
                     ServiceId = NavigationParameter.ServiceId,
                     Doc = BrilaTro.Common.Tools.GetDocumentViewModel(Tools.DeepClone(v))
                }, null, NavigationParameter.IsSimpleView);
            }
            else
            {
                PushTab<DocumentsHierarchyPage, DocumentsNavigation>(new DocumentsNavigation(UserId ?? CurrentUserId)
                {
                     Project = Tools.DeepClone(NavigationParameter?.Project),
                     ServiceId = NavigationParameter.ServiceId,
                     Doc = BrilaTro.Common.Tools.GetDocumentViewModel(Tools.DeepClone(v))
                }, null, NavigationParameter.IsSimpleView);
            }
        }

        [RelayCommand]
        private async Task EditDocumentAsync(API.DocumentViewModel v)
        {
            try
            {
                // The edit page's own navigation forces simple view and management mode and leaves
                // out linked documents, while the tab still uses the caller's IsSimpleView.
                PushTab<DocumentEditPage, DocumentsNavigation>(new DocumentsNavigation(UserId ?? CurrentUserId)
                {
                    Project = Tools.DeepClone(NavigationParameter?.Project),
                    ServiceId = NavigationParameter.ServiceId,
                    Doc = BrilaTro.Common.Tools.GetDocumentViewModel(Tools.DeepClone(v)),
                    IsSimpleView = true,
                    IsManagement = true,
                    IncludeAllLinkedDocs = false
                }, null, NavigationParameter.IsSimpleView);

                await Task.FromResult(true);
            }
            catch (Exception ex)
            {
                // Any failure while pushing the tab is recorded and shown as a toast with the
                // exception message, and it is not rethrown to the command.
                AddError(ex);
                SendToast("Edit Error", $"Error editing document. {ex.Message}");
            }
        }

        [RelayCommand]
        private async Task OpenDocumentAsync(API.DocumentViewModel v)
        {
            // v is dereferenced here, so the command needs a non-null document, and the busy text
            // shows its filename until HideBusy.
            SetBusy($"Open document {v.Filename}");
            await Task.FromResult(true);

            // Unlike the other commands, this passes v uncloned, copies the parameter categories,
            // and asks for all linked documents.
            PushTab<DocumentsPage, DocumentsNavigation>(new DocumentsNavigation(UserId ?? CurrentUserId)
            {
                Project = Tools.DeepClone(NavigationParameter?.Project),
                ServiceId = NavigationParameter.ServiceId,
                Doc = BrilaTro.Common.Tools.GetDocumentViewModel(v),
                ParameterCategories = Tools.DeepClone(NavigationParameter.ParameterCategories),
                IncludeAllLinkedDocs = true
            }, null, NavigationParameter.IsSimpleView);

            HideBusy();
        }

        private async Task CreateWorkItemForDocumentsAsync(ICollection<DocumentViewModel> docs)
        {
            // With Options of Verification alone the action becomes Review, and with
            // Verification|NoReview it stays Verify; a null ServiceType also leaves Verify because
            // the comparisons are not true.
            var action = WorkItemAction.Verify;
            if (ServiceType?.Options.HasFlag(ServiceOptions.Verification) == true &&
                ServiceType?.Options.HasFlag(ServiceOptions.NoReview) == false)
            {
                action = WorkItemAction.Review;
            }

            var users = await LoadProjectUsersAsync();
            var roles = WorkItemsViewModel.GetUserRoles(users);

            var dialog = new WorkFlowItemCreateViewDialog(null, "Create", "Cancel", new WorkFlowItemBaseNavigation()
            {
                Action = action,
                Documents = docs,
                Method = WorkItemMethod.Manual,
                Roles = roles,
                SelectedRole = GroupRoleType.Verifier
            });

            // The dialog's user list is limited to the Verifier role before it is shown, and
            // Project must be non-null for its Id.
            await dialog.VW.EnableProjectUsersAsync(Project.Id, users, false, new[] { GroupRoleType.Verifier });
            await dialog.ShowAsync(null, 0, true);
        }
        #endregion
    }
}
