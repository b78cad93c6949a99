/*
 * Carries the state used to open a work-items view: an optional project, given by id or as a view
 * model, and filters on action, method, status, type, document id, shred id and comment text. Each
 * property raises change notification through SetProperty. The constructors pass a user id, a user
 * or a launch URI on to the base parameter.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers.Common;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public class WorkItemsNavigation : BaseNavigationParameter
{
    /// <summary>
    /// The action, status and type filters start at None rather than null, while the method,
    /// document id, shred id and comment filters start unset.
    /// </summary>
    private WorkItemAction? _workitemactionfilter = WorkItemAction.None;
    private WorkItemMethod? _workitemmethodfilter;
    private WorkItemStatus? _workitemstatusfilter = WorkItemStatus.None;
    private WorkItemType? _workitemtypefilter = WorkItemType.None;
    private int? _docidfilter;
    private int? _shredidfilter;
    private string _commentFilter;
    public WorkItemsNavigation() { }
    public WorkItemsNavigation(string userId) : base(userId) { }
    public WorkItemsNavigation(UserViewModel user) : base(user) { }
    public WorkItemsNavigation(LaunchUri launchuri) : base(launchuri) { }

    public int? ProjectId { get => _projectId; set => SetProperty(ref _projectId, value); }
    private int? _projectId;
    public BrilaTro.API.ProjectViewModel Project { get => _project; set => SetProperty(ref _project, value); }
    private BrilaTro.API.ProjectViewModel _project;
    public WorkItemAction? WorkItemActionFilter { get => _workitemactionfilter; set => SetProperty(ref _workitemactionfilter, value); }
    public WorkItemMethod? WorkItemMethodFilter { get => _workitemmethodfilter; set => SetProperty(ref _workitemmethodfilter, value); }
    public WorkItemStatus? WorkItemStatusFilter { get => _workitemstatusfilter; set => SetProperty(ref _workitemstatusfilter, value); }
    public WorkItemType? WorkItemTypeFilter { get => _workitemtypefilter; set => SetProperty(ref _workitemtypefilter, value); }
    public int? DocIdFilter { get => _docidfilter; set => SetProperty(ref _docidfilter, value); }
    public int? ShredIdFilter { get => _shredidfilter; set => SetProperty(ref _shredidfilter, value); }
    public string CommentFilter { get => _commentFilter; set => SetProperty(ref _commentFilter, value); }
}
