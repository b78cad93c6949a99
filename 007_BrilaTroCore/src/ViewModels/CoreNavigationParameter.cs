using BrilaTro.API;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Common;
using System.Collections.ObjectModel;

namespace BrilaTro.Core.ViewModels;

/// <summary>
/// Base of every navigation parameter: identity, user, launch link, date filters, paging and
/// unsaved-change state. Each parameter registers itself with the navigation service under its Id,
/// so a page can be navigated to with the Id alone.
/// </summary>
public class CoreNavigationParameter : BindableBase, ICoreNavigationParameter
{
    private Guid _navigationObjectGuid;
    private Guid _navigationSvcGuid;
    private ICoreViewModel _overrideVM;
    private string _userId;
    private UserViewModel _user;
    private LaunchUri _launchUri;
    private string _title;
    private bool _overrideDefaultTitle;
    private DateTime? _filterStart;
    private DateTime? _filterEnd;
    private ObservableCollection<PageSize> _pageSizes = [];
    private PageSize _selectedPageSize;
    private int? _pageSize;
    private int _pageIndex;
    private int _pageCount;
    private int _totalCount;
    private int _selectedCount;
    private bool _unsavedChanges;
    private bool _forceReload;
    private bool _forceSimpleView;
    private nint? _appWindowId;
    private SortDirection? _sortByDirection;

    public CoreNavigationParameter()
    {
        Id = Guid.NewGuid();
        NavigationService.NavigationParameters[Id] = this;
    }

    public CoreNavigationParameter(string userId) : this() => UserId = userId;

    public Guid Id { get; private set; }
    public Guid NavigationObjectGuid { get => _navigationObjectGuid; set => SetProperty(ref _navigationObjectGuid, value); }
    public Guid NavigationSvcGuid { get => _navigationSvcGuid; set => SetProperty(ref _navigationSvcGuid, value); }
    public ICoreViewModel OverrideVM { get => _overrideVM; set => SetProperty(ref _overrideVM, value); }

    public virtual void Initialize()
    {
    }

    public string UserId { get => _userId; set => SetProperty(ref _userId, value); }
    public UserViewModel User { get => _user; set => SetProperty(ref _user, value); }
    public bool IsUser() => User is not null || !string.IsNullOrWhiteSpace(UserId);

    public LaunchUri LaunchUri { get => _launchUri; set => SetProperty(ref _launchUri, value); }
    public bool IsLaunchUri() => LaunchUri is not null;

    public virtual async Task ProcessLaunchUriAsync(IContext ctx)
    {
        await Task.CompletedTask;
    }

    /// <summary>
    /// The page followed by the user, like the derived parameters' "page/ids/user" forms.
    /// </summary>
    public virtual string GetUri(string page = null)
    {
        GeneratedUri = $"{page ?? GetType().Name}/{UserId}";
        return GeneratedUri;
    }

    public string GeneratedUri { get; protected set; }
    public string Title { get => _title; set => SetProperty(ref _title, value); }
    public bool OverrideDefaultTitle { get => _overrideDefaultTitle; set => SetProperty(ref _overrideDefaultTitle, value); }

    public DateTime? FilterStart { get => _filterStart; set => SetProperty(ref _filterStart, value); }
    public DateTime? FilterEnd { get => _filterEnd; set => SetProperty(ref _filterEnd, value); }

    public ObservableCollection<PageSize> PageSizes { get => _pageSizes; set => SetProperty(ref _pageSizes, value); }

    /// <summary>
    /// Choosing a page size sets PageSize and goes back to the first page.
    /// </summary>
    public PageSize SelectedPageSize
    {
        get => _selectedPageSize;
        set
        {
            if (SetProperty(ref _selectedPageSize, value) && value is not null)
            {
                PageSize = value.Size;
                PageIndex = 0;
            }
        }
    }

    public int? PageSize
    {
        get => _pageSize;
        set
        {
            if (SetProperty(ref _pageSize, value))
                UpdatePageCount();
        }
    }

    /// <summary>
    /// 0-based; PageNo is the same page counted from 1.
    /// </summary>
    public int PageIndex
    {
        get => _pageIndex;
        set
        {
            if (SetProperty(ref _pageIndex, value))
            {
                RaisePropertyChanged(nameof(PageNo));
                RaisePropertyChanged(nameof(SelectedPageNo));
            }
        }
    }

    public int PageNo => PageIndex + 1;

    public int PageCount
    {
        get => _pageCount;
        set
        {
            if (SetProperty(ref _pageCount, value))
                RaisePropertyChanged(nameof(Pages));
        }
    }

    /// <summary>
    /// The page numbers (from 1) the paging control offers; choosing one sets PageIndex.
    /// </summary>
    public IList<int> Pages => Enumerable.Range(1, PageCount).ToList();
    public int SelectedPageNo { get => PageNo; set { if (value > 0) PageIndex = value - 1; } }

    public int TotalCount
    {
        get => _totalCount;
        set
        {
            if (SetProperty(ref _totalCount, value))
                UpdatePageCount();
        }
    }

    public int SelectedCount { get => _selectedCount; set => SetProperty(ref _selectedCount, value); }

    /// <summary>
    /// With no page size (unlimited) everything is on one page.
    /// </summary>
    public void UpdatePageCount()
    {
        if (PageSize is null or <= 0)
            PageCount = TotalCount > 0 ? 1 : 0;
        else
            PageCount = (TotalCount + PageSize.Value - 1) / PageSize.Value;
    }

    public bool UnsavedChanges { get => _unsavedChanges; set => SetProperty(ref _unsavedChanges, value); }
    public virtual bool HasUnsavedChanges() => UnsavedChanges;
    public bool ForceReload { get => _forceReload; set => SetProperty(ref _forceReload, value); }
    public bool ForceSimpleView { get => _forceSimpleView; set => SetProperty(ref _forceSimpleView, value); }

    /// <summary>
    /// Window handle of the window the page is shown in; dialogs open over it.
    /// </summary>
    public nint? AppWindowId { get => _appWindowId; set => SetProperty(ref _appWindowId, value); }
    public SortDirection? SortByDirection { get => _sortByDirection; set => SetProperty(ref _sortByDirection, value); }

    /// <summary>
    /// True once disposal has begun; view models stop reloading on changes from then on.
    /// </summary>
    public bool Disposing { get; private set; }
    protected void SetDisposing() => Disposing = true;

    public virtual async ValueTask DisposeAsync()
    {
        SetDisposing();
        OverrideVM = null;
        User = null;
        LaunchUri = null;
        NavigationService.RemoveParam(Id);
        await Task.CompletedTask;
    }
}
