using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels;

/// <summary>
/// Navigation parameter for the export (report) view: the documents filters of the screen it is
/// opened from, plus the report kind. A master-detail report lists each document with its fields;
/// IsVerification picks the verification report over the provider report.
/// </summary>
[Bindable]
public class ExportNavigation : DocumentsNavigation
{
    private bool _isMasterDetail;
    private bool _isVerification = true;

    public ExportNavigation() : base()
    {
    }

    public ExportNavigation(string userId) : base(userId)
    {
    }

    /// <summary>
    /// Takes the user, project, service and document filters of a documents screen, so the export
    /// shows the same documents.
    /// </summary>
    public ExportNavigation(DocumentsNavigation n) : base(n?.UserId)
    {
        if (n == null)
            return;
        Project = n.Project;
        ServiceId = n.ServiceId;
        AllCategories = n.AllCategories;
        FilterCategory = n.FilterCategory;
        FilterStatuses = n.FilterStatuses;
        FilterUsage = n.FilterUsage;
        FilterFilename = n.FilterFilename;
        FilterFileType = n.FilterFileType;
        FilterComment = n.FilterComment;
        FilterResult = n.FilterResult;
        FilterResultId = n.FilterResultId;
        FilterMasterId = n.FilterMasterId;
        FilterExternalId = n.FilterExternalId;
        FilterStart = n.FilterStart;
        FilterEnd = n.FilterEnd;
        Doc = n.Doc;
        IsSimpleView = n.IsSimpleView;
    }

    public bool IsMasterDetail
    {
        get => _isMasterDetail;
        set => SetProperty(ref _isMasterDetail, value);
    }

    public bool IsVerification
    {
        get => _isVerification;
        set => SetProperty(ref _isVerification, value);
    }
}
