/*
 * Navigation state for a logs page: a project id plus optional DocumentId, DefId, ParameterId,
 * VerId and WorkItemId values that stay null unless set.
 */
namespace BrilaTro.Common.ViewModels;
using API;

public partial class LogsNavigation : BaseServiceNavigation
{
    public LogsNavigation() : base() { }
    public LogsNavigation(string userId) : base(userId) { }
    public LogsNavigation(int projectId, string userId) : base(userId)
    {
        ProjectId = projectId;
    }
    /// <summary>
    /// A plain int kept apart from Project; it is 0 unless the two-argument constructor or a caller
    /// sets it.
    /// </summary>
    public int ProjectId { get; set; }
    public int? DocumentId { get; set; }
    public int? DefId { get; set; }
    public int? ParameterId { get; set; }
    public int? VerId { get; set; }
    public int? WorkItemId { get; set; }
}
