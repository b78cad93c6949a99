/*
 * Navigation state for a project service page that can be rebuilt from a launch link, turned back
 * into a route, and asked whether the page has unsaved edits.
 */
using BrilaTro.API;
using BrilaTro.Helpers.Common;
namespace BrilaTro.Common.ViewModels;
public partial class ProjectServiceNavigation : BaseServiceNavigation
{
    private bool _sllowRating;
    public Func<bool> CheckUnsavedChanges;

    public ProjectServiceNavigation() : base(){ }
    public ProjectServiceNavigation(string userId) : base(userId)
    {
    }
    public ProjectServiceNavigation(UserViewModel user) : base(user) { }
    public ProjectServiceNavigation(LaunchUri uri) : base(uri) { }
    public bool IsManagement { get; set; }
    public bool IsWizard { get; set; }
    public bool AllowRating { get => _sllowRating; set => SetProperty(ref _sllowRating, value); }

    /// <summary>
    /// The steps run in order because each needs the one before: the service supplies the project
    /// id, and the loaded project supplies the UserId used to refresh ctx.Projects.
    /// </summary>
    public override async Task ProcessLaunchUriAsync(IContext ctx)
    {
        int serviceId = int.Parse(LaunchUri.Segments[1].Trim('/'));
        ServiceId = serviceId;
        var response = await ctx.ServicesClient.GetAsync(serviceId);
        var service = response.Result;
        Project = await ctx.GetProjectAsync(UserId, service.ProjectId);
        ctx.Projects = await ctx.GetProjectsAsync(Project.UserId,true);
    }

    public override string GetUri(string page)
    {
        // Null values become empty segments, e.g. page "svc", ServiceId 7, Project.Id 3 and UserId
        // "u" give "svc/7/3/u", and with no project "svc/7//u".
        return $"{page}/{ServiceId}/{Project?.Id}/{UserId}";
    }

    public override bool HasUnsavedChanges()
    {
        // The non-short-circuit | always calls base.HasUnsavedChanges, even when the callback
        // reports true; a missing callback counts as no changes.
        UnsavedChanges = (CheckUnsavedChanges?.Invoke()??false)|base.HasUnsavedChanges();
        return UnsavedChanges;
    }

    public override async ValueTask DisposeAsync()
    {
        await base.DisposeAsync();
    }
}
