/*
 * Loads one page of documents for the audit trail screen, using the filters, sorting and paging
 * held in the navigation parameter. RefreshAsync and LoadAsync both lead to LoadDataAsync.
 * LoadDataAsync fetches the page, then a count with the same filters. It resolves user display
 * names from the project's marketplace users and category names from the project's classes.
 * Finally it replaces Data as a whole, with a busy message shown while it works.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;

namespace BrilaTro.UI.ViewModels;

public class DocumentsAuditTrailViewModel : BasePersistenceDataViewModel<DocumentsAuditTrailDataViewModel, DocumentsAuditTrailNavigation>
{
    public DocumentsAuditTrailViewModel()
    {
        Title = "Service Documents Audit Trail";
    }
    
    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);

        // When unsaved changes remain after the base refresh, the reload is skipped, since it
        // would replace the rows being edited.
        if (UnsavedChanges)
            return;

        await LoadAsync(NavigationParameter);
    }

    public override async Task LoadAsync(DocumentsAuditTrailNavigation n)
    {
        await base.LoadAsync(n);
        await LoadDataAsync();
    }

    public async Task LoadDataAsync()
    {
        SetBusy("Loading Documents Audit Trail...");
        
        var data = new List<DocumentsAuditTrailDataViewModel>();
        
        // Only the first sort column is used; with no sort column, FirstOrDefault yields null and
        // that null goes to both converters.
        var sortColumn = NavigationParameter.SortColumnDescriptions.FirstOrDefault();
        var sortField = BrilaTro.Common.Tools.ConvertSortField(sortColumn);
        var sortDirection = BrilaTro.Common.Tools.ConvertSortDirection(sortColumn);
        
        var from = NavigationParameter.FilterStart;
        var to = NavigationParameter.FilterEnd;
        
        // A document, master id, filename, external id, result id, result or comment filter clears
        // the date window. For example, a filename search then also finds documents outside
        // FilterStart to FilterEnd. The cleared values feed both the page query and the count.
        if (NavigationParameter.Doc is not null || 
            NavigationParameter.FilterMasterId is not null || 
            !string.IsNullOrWhiteSpace(NavigationParameter.FilterFilename) || 
            !string.IsNullOrWhiteSpace(NavigationParameter.FilterExternalId) || 
            !string.IsNullOrWhiteSpace(NavigationParameter.FilterResultId) || 
            !string.IsNullOrWhiteSpace(NavigationParameter.FilterResult) || 
            !string.IsNullOrWhiteSpace(NavigationParameter.FilterComment))
            from = to = null;
            
        // IncludeAllLinkedDocs passes null for the service so documents of every service are
        // returned. A selected Doc's id takes precedence over FilterMasterId.
        var result = await Context.DocumentClient.GetExtendedAsync(
            UserId ?? CurrentUserId,
            NavigationParameter.Project?.Id,
            NavigationParameter.IncludeAllLinkedDocs ? null : NavigationParameter.ServiceId,
            NavigationParameter.FilterUsage,
            NavigationParameter.FilterStatuses,
            classname: null,
            filename: NavigationParameter.FilterFilename,
            filetype: NavigationParameter.FilterFileType,
            start: from,
            end: to,
            masterid: NavigationParameter.Doc?.Id ?? NavigationParameter.FilterMasterId,
            includeparamdefcategories: NavigationParameter.ParameterCategories,
            pageNo: NavigationParameter.PageIndex, 
            pageSize: NavigationParameter.PageSize,
            sortField: sortField,
            sortDirection: sortDirection,
            comment: NavigationParameter.FilterComment,
            result: NavigationParameter.FilterResult,
            resultId: NavigationParameter.FilterResultId,
            resultIndex: null,
            externalId: NavigationParameter.FilterExternalId,
            docGuid: null,
            classId: NavigationParameter.FilterCategory?.Id,
            id: NavigationParameter.FilterDocId
        );
        
        // The pager's page count comes from the count of the same filter.
        var count = await Context.DocumentClient.GetExtendedCountAsync(UserId ?? CurrentUserId, NavigationParameter.Project?.Id,
            NavigationParameter.IncludeAllLinkedDocs ? null : NavigationParameter.ServiceId, NavigationParameter.FilterUsage, NavigationParameter.FilterStatuses,
            NavigationParameter.FilterCategory?.Name, NavigationParameter.FilterFilename, NavigationParameter.FilterFileType, from, to, NavigationParameter.Doc?.Id ?? NavigationParameter.FilterMasterId,
            NavigationParameter.FilterComment, NavigationParameter.FilterResult, NavigationParameter.FilterResultId, null, NavigationParameter.FilterExternalId, null, NavigationParameter.FilterDocId);
        NavigationParameter.TotalCount = count.Result;

        var users = await Context.RolesClient.GetAllAsync();
        // All role names are joined with "|" so one marketplace query covers every role; roles A
        // and B become "A|B".
        var roles =DorsaFen.Utilities.Join(users.Result, "|", r => r.Name);
        var marketUsers = await Context.MarketPlaceClient.GetProjectUsersAsync(NavigationParameter.Project?.Id, roles, null, null);

        // A user with several roles appears once per role. DistinctBy keeps the first entry, so
        // ToDictionary does not meet a duplicate UserId.
        var availableUsers = marketUsers.Result
            .SelectMany(r => r.Users)
            .DistinctBy(u => u.UserId)
            .ToDictionary(k => k.UserId, v => v.DisplayName);
        
        // TryAdd gives the current user a name when the marketplace did not list them, and keeps
        // any name it did.
        availableUsers.TryAdd(CurrentUserId, CurrentUser.DisplayName);
        
        var classes = await Context.GetClassesAsync(NavigationParameter.Project?.Id);
        
        // An unknown UserId yields the default pair, so UserName is null. A ClassId with no
        // matching class leaves Category null.
        result.Result.ToList().ForEach(d => data.Add(new DocumentsAuditTrailDataViewModel(d)
        {
            Name = d.Filename,
            UserName = availableUsers.FirstOrDefault(p => p.Key == d.UserId).Value,
            Category = classes.FirstOrDefault(c => c.Id == d.ClassId)?.Name,
        }));

        // A new collection is assigned rather than the old one being appended to, so earlier
        // pages' rows are dropped.
        Data = data.ToObservableCollection();

        HideBusy();
    }
    
}
