/*
 * Implements the work-item screen's actions. It fills the project, service and user filter lists
 * from a loaded work queue, decides which commands are enabled, and routes grid and Kanban
 * commands to the verify, transfer, escalate and reject handlers. Each Kanban method takes a
 * WorkItemsKanbanViewModel and a WorkItemProcessCallback, and the FromKanBan methods look up the
 * matching row in Data by Id before delegating; the grid-side wrappers pass the row directly with
 * a null callback. ProcessWorkItemAsync is the Kanban entry point: it parses the target column,
 * runs one handler, then either refreshes the card from the server or restores its column.
 * _checkedWorkItems is recomputed on every check change and feeds the delete permission.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels;


public partial class WorkItemsViewModel : BaseDataViewModel<WorkItemsKanbanViewModel, WorkItemsNavigation>
{
    /// <summary>
    /// Rebuilds ProjectRoles from the projects of the viewed user, using UserId and falling back to
    /// CurrentUserId. A null argument leaves the list empty.
    /// </summary>
    public async Task LoadProjectUsersAsync(List<int> projectIds)
    {
        ProjectRoles = [];
        if (projectIds == null)
        {
            return;
        }
        SetBusy("Loading service users...");
        var projects = await Context.GroupClient.GetByUserAsync(UserId ?? CurrentUserId, false);

        foreach (var project in projects.Result)
        {
            try
            {
                // A failure for one project is reported and the loop moves on to the next, so
                // roles already collected are kept. Only responses with a 2xx status and a
                // non-null result are added.
                var roles = await Context.GroupClient.GetRolesAsync(project.Id, null, true);
                if (roles.StatusCode >= 200 && roles.StatusCode < 300 && roles.Result != null)
                {
                    ProjectRoles.AddRange(roles!.Result);
                }
            }
            catch (Exception ex)
            {
                HideBusy();
                AddError(ex);
            }
        }
        HideBusy();
    }

    public async Task LoadProjectsAsync(IList<WorkItemViewModel> workqueue)
    {

        // The list starts with a checked "All" entry, then one entry per distinct project Id in
        // the queue; items without a project are skipped. For example, items on projects 5, 5 and
        // 7 give All, 5, 7.
        Projects = [new BrilaTro.API.ProjectViewModel { Name = "All", UX = new() { IsChecked = true } }];
        workqueue.Where(p => p.Project != null)
            .Select(p => p.Project).DistinctBy(p => p.Id).ToList()
            .ForEach(Projects.Add);
        // No awaited work happens here; the completed task only lets callers await this like the
        // other loaders.
        await Task.FromResult(true);
    }

    public async Task LoadServicesAsync(IList<WorkItemViewModel> workqueue)
    {

        // Same pattern as projects: a checked "All" entry first, then the queue's services
        // deduplicated by Id.
        Services = [new ParameterDefViewModel { Name = "All", UX = new() { IsChecked = true } }];
        workqueue.Where(s => s.Service != null).Select(s => s.Service).DistinctBy(s => s.Id).ToList()
            .ForEach(Services.Add);

        await Task.FromResult(true);
    }

    public async Task LoadUsersAsync(IList<WorkItemViewModel> workqueue)
    {

        // The "All" entry takes new Guid() as its string Id. The real users follow it,
        // deduplicated by Id.
        Users = [new UserViewModel { Id = new Guid().ToString(), UserName = "All", FullName = "All", UX = new() { IsChecked = true } }];

        workqueue.Where(u => u.User != null).Select(u => u.User).DistinctBy(u => u.Id).ToList()
            .ForEach(Users.Add);

        await Task.FromResult(true);
    }

    protected override void OnAnyCheckedUpdated()
    {
        base.OnAnyCheckedUpdated();
        // Caching the checked items here lets CanDeleteChecked use them on every enable check, and
        // command states are re-evaluated after the cache changes.
        _checkedWorkItems = GetChecked();
        CommandChangeCanExecute();
    }

    public override bool CanCommandAction(in string p)
    {
        // New, Update and Delete need an application admin. ExportExcel is off in Kanban view and
        // otherwise needs at least one row. Unknown names fall through to the base class.
        return p switch
        {
            "New" or "Update" or "Delete" => Context.IsAdmin(),
            "DeleteChecked" => CanDeleteChecked(),
            "Cancel" => true,
            "ExportExcel" => IsKanBan switch
            {
                true => false,
                _ => Data != null && Data.Count > 0,
            },
            _ => base.CanCommandAction(in p),
        };
    }

    private bool CanDeleteChecked()
    {
        if (_checkedWorkItems == null)
            return false;

        // Deletion is allowed if the user owns every checked item's project, is an admin, or holds
        // Administrator or Manager on every checked item's project. All is true on an empty list,
        // so AnyChecked is also required. Items without a project compare against a null owner and
        // project id 0.
        var owner = _checkedWorkItems.All(a => CurrentUserId == a.Project?.UserId);
        var admin = Context.IsAdmin();
        var roleGroup = _checkedWorkItems.All(a => Context.IsProjectUserInRole(CurrentUserId, a.Project?.Id ?? 0, roles: [GroupRoleType.Administrator, GroupRoleType.Manager]));

        return (owner || admin || roleGroup) && AnyChecked;
    }

    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            case "DeleteChecked":
                // The grid is reloaded only when the deletion reports success.
                var result = await DeleteItemsAsync(GetChecked().ToObservableCollection());

                if (!result)
                    break;

                await RefreshAsync(true);

                break;
            case "ResetFilters":
                ClearFilters();
                break;
            case "BulkTransfer":
                await TransferAllAsync(GetChecked());
                break;
            case "BulkEscalate":
                await EscalateWorkItemAsync(GetChecked());
                break;
            case "BulkReject":
                await RejectWorkItemAsync(GetChecked());
                break;
            // New, Update and Delete stop here as no-ops, so they never reach the base
            // implementation.
            case "New":
                break;
            case "Update":
                break;
            case "Delete":
                break;
            default:
                await base.CommandActionAsync(p);
                break;
        }
    }

    public static List<GroupRoleType> GetUserRoles(List<GroupRoleViewModel> projectRoles)
    {
        // With no roles, a fixed set is returned in which each entry is a bitwise OR of several
        // roles, not a single role.
        if (projectRoles == null || projectRoles.Count == 0)
            return [GroupRoleType.OwnerEditor | GroupRoleType.Analyst, GroupRoleType.UserEditor | GroupRoleType.Analyst, GroupRoleType.ManagerEditor | GroupRoleType.OwnerEditor, GroupRoleType.ManagerEditor | GroupRoleType.OwnerEditor | GroupRoleType.Operator, GroupRoleType.Editor | GroupRoleType.Analyst];


        // Otherwise each role's Type flags are split into separate values and duplicates are
        // removed, so Manager held on two projects is listed once.
        return projectRoles.SelectMany(r => BrilaTro.Common.Tools.EnumsFlagsToList<GroupRoleType>(r.Type)).Distinct().ToList();
    }

    public async Task<bool> ProcessWorkItemAsync(WorkItemProcessCallback processDetails)
    {

        SetBusy("Loading... Please Wait...");

        var updated = false;

        // The card's column before the drop, restored when the action is not applied.
        var initialStatus = processDetails.Content.Category;

        try
        {
            // TargetType names the destination column. If it does not parse, no handler runs and
            // false is returned.
            if (Enum.TryParse(typeof(WorkItemStatus), processDetails.TargetType, out var result))
            {
                var status = (WorkItemStatus)result;

                processDetails.ViewOnly = IsViewOnly(processDetails.Content);

                switch (status)
                {
                    // Verification counts as applied whatever its handler does, while the other
                    // three cases use their handler's bool. Any other status leaves updated false.
                    case WorkItemStatus.Verification:
                        await VerifyActionFromKanBanAsync(processDetails.Content, processDetails);
                        updated = true;
                        break;
                    case WorkItemStatus.Transfer:
                        updated = await TransferActionFromKanBanAsync(processDetails.Content, processDetails);
                        break;
                    case WorkItemStatus.Escalation:
                        updated = await EscalateActionFromKanBanAsync(processDetails.Content, processDetails);
                        break;
                    case WorkItemStatus.Rejected:
                        updated = await RejectActionFromKanBanAsync(processDetails.Content, processDetails);
                        break;
                }

                if (updated)
                {
                    // On success the card is reloaded from the server; otherwise its Category is
                    // put back, which returns the card to its old column.
                    await UpdateKanBanItemStatusAsync(processDetails.Content);
                }
                else
                {
                    processDetails.Content.Category = initialStatus;
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is shown to the user and recorded, and the method returns updated as
            // it stood when the failure happened.
            SendException("Work Flow", "Something went wrong, please try again later.", ex.Message);
            AddError(ex);
        }

        HideBusy();
        return updated;
    }

    public async Task UpdateKanBanItemStatusAsync(WorkItemsKanbanViewModel kanban)
    {
        SetBusy("Updating items");
        WorkItemViewModel doc = Data.FirstOrDefault(p => p.Id == kanban.Id);
        // The server copy replaces the local values: Category follows the fetched Status, and
        // Assign copies the document into the card. If the fetch returns no result, the card keeps
        // its current values.
        var item = await Context.WorkItemClient.GetByIdAsync(kanban.Id);

        if (item?.Result == null)
            return;

        doc = item.Result;
        kanban.Category = doc.Status.ToString();
        kanban.Assign(doc, true);

        HideBusy();
    }


    public async Task<bool> VerifyActionFromKanBanAsync(WorkItemsKanbanViewModel kanban, WorkItemProcessCallback processDetails)
    {
        if (kanban?.Document == null)
        {
            SendToast("Cannot Verify", "Cannot verify this item. Try again later or contact support.");
            return await Task.FromResult(false);
        }


        // The card is matched to its grid row by Id. A missing row gives null, and
        // VerifyActionAsync then returns false.
        var p = Data.FirstOrDefault(d => d.Id == kanban.Id);
        var updated = await VerifyActionAsync(p, processDetails);

        return updated;
    }

    public async Task<bool> VerifyActionAsync(WorkItemViewModel p, WorkItemProcessCallback processDetails)
    {
        if (p == null)
        {
            return await Task.FromResult(false);
        }

        // Only the Document, Shred and DataSet types have a verify handler, and each returns true
        // once its handler completes. Any other type returns false.
        switch (p.Type)
        {
            case WorkItemType.Document:
                await VerifyDocument(p, processDetails);
                return true;
            case WorkItemType.Shred:
                await VerifyShred(p, processDetails);
                return true;
            case WorkItemType.DataSet:
                await VerifyDataSet(p, processDetails);
                return true;
            default:
                return false;
        }
    }

    private async Task VerifyShredActionAsync(WorkItemViewModel p)
    {
        // Grid-side wrappers pass a null callback, since there is no Kanban drop behind the call.
        await VerifyShred(p, null);
    }

    private async Task VerifyDocActionAsync(WorkItemViewModel p)
    {
        await VerifyDocument(p, null);
    }

    private async Task VerifyDataSetActionAsync(WorkItemViewModel p)
    {
        await VerifyDataSet(p, null);
    }


    public async Task<bool> TransferActionFromKanBanAsync(WorkItemsKanbanViewModel kanban, WorkItemProcessCallback processDetails)
    {
        if (kanban == null) return false;
        // As with verify, the card maps to its Data row by Id, and a missing row is passed on as
        // null.
        var p = Data.FirstOrDefault(d => d.Id == kanban.Id);
        var updated = await ProcessWorkItemTransfer(p, processDetails);
        return updated;

    }

    private async Task<bool> TransferActionAsync(WorkItemViewModel p)
    {
        return await ProcessWorkItemTransfer(p, null);
    }

    public async Task<bool> EscalateActionFromKanBanAsync(WorkItemsKanbanViewModel kanban, WorkItemProcessCallback processDetails)
    {
        if (kanban == null) return false;
        var p = Data.FirstOrDefault(d => d.Id == kanban.Id);
        var updated = await EscelateWorkItemAsync(p, processDetails);
        return updated;
    }

    public async Task<bool> EscalateActionAsync(WorkItemViewModel p)
    {
        return await EscelateWorkItemAsync(p, null);
    }

    public async Task<bool> RejectActionFromKanBanAsync(WorkItemsKanbanViewModel kanban, WorkItemProcessCallback processDetails)
    {
        if (kanban == null) return false;
        var p = Data.FirstOrDefault(d => d.Id == kanban.Id);
        var updated = await ProcessWorkItemReject(p, processDetails);
        return updated;
    }

    public async Task<bool> RejectActionAsync(WorkItemViewModel p)
    {
        return await ProcessWorkItemReject(p, null);
    }

    public async Task CopyLinkActionAsync(WorkItemsKanbanViewModel rec)
    {
        rec.EditableValueState = EditableState.Updated;
        // The link uses the brilatro scheme with a verify path that ends in the item Id.
        var link = $"brilatro://verify/{rec.Id}";
        var dataPackage = new Windows.ApplicationModel.DataTransfer.DataPackage();
        dataPackage.SetText(link);
        Windows.ApplicationModel.DataTransfer.Clipboard.SetContent(dataPackage);
        SendToast("Link", "Verification link copied to clipboard " + link);
        // The Updated state is held for 200 ms so the row shows brief feedback, then it is reset.
        await Task.Delay(200);
        rec.EditableValueState = EditableState.None;
    }

    public override async Task DeleteCommandActionAsync(WorkItemsKanbanViewModel rec)
    {
        // The row is marked Updated before the work is handed to the grid's delete routine.
        rec.EditableValueState = EditableState.Updated;
        await Grid_ButtonDeleteAsync(rec);
    }

    public static bool IsViewOnly(WorkItemViewModel workItem)
    {
        // An item is editable only in Created, Assigned, InProgress or VerificationFailed, and
        // never while its action is Transfer. For example, InProgress with the Transfer action is
        // view-only.
        return (workItem.Status switch
        {
            WorkItemStatus.Created or WorkItemStatus.Assigned or WorkItemStatus.InProgress or WorkItemStatus.VerificationFailed => false,
            _ => true
        }) || workItem.Action == WorkItemAction.Transfer;
    }

    public async Task UpdateItemStatusAsync(WorkItemViewModel workItem, WorkItemProcessCallback processDetails)
    {
        if (workItem == null)
            return;

        SetBusy("Saving Work Item Status");

        // An unparsable target type saves nothing, but the busy indicator is still cleared. The
        // grid's actions have no drop target and set the Verification status the board's column sets.
        if (Enum.TryParse(typeof(WorkItemStatus), processDetails?.TargetType ?? nameof(WorkItemStatus.Verification), out var result))
        {
            // The item's reason fields are sent along with the new status.
            await Context.WorkItemClient.SetStatusAsync(
            workItem.Id,
            (WorkItemStatus)result,
            workItem.Reason,
            workItem.ReasonLookup,
            workItem.ReasonRecord,
            workItem.ReasonCode,
            workItem.ReasonDescription,
            workItem.ReasonComment);

        }
        HideBusy();
    }
}
