/*
 * Declares the state carried with a navigation: identifiers, an optional view model override, the
 * user, a shareable launch URI, title, date filter, pagination and unsaved-change flags. It raises
 * property change notifications and is disposed asynchronously.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Common;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BrilaTro.Core;
public interface ICoreNavigationParameter : INotifyPropertyChanged, IUniqueId, IAsyncDisposable
{
    Guid NavigationObjectGuid { get; set; }
    Guid NavigationSvcGuid { get; set; }
    ICoreViewModel OverrideVM { get; set; }
    void Initialize();

    string UserId { get; set; }
    UserViewModel User { get; set; }
    bool IsUser();

    //Shareable Launch Uris
    LaunchUri LaunchUri { get; set; }
    bool IsLaunchUri();
    Task ProcessLaunchUriAsync(IContext ctx);
 
    //While we are navigating
    string GetUri(string page);
    string GeneratedUri { get; }
    string Title { get; set; }

    bool OverrideDefaultTitle { get; set; }

    //Can be used to organize or filter, lists and reports, etc on any page
    DateTime? FilterStart { get; set; }
    /// <summary>
    /// Both filter bounds are nullable, so either one may be unset.
    /// </summary>
    DateTime? FilterEnd { get; set; }

    //Pagination Support
    ObservableCollection<PageSize> PageSizes { get; }
    PageSize SelectedPageSize { get; set; }
    /// <summary>
    /// PageSize is nullable alongside SelectedPageSize, and PageNo is read-only while PageIndex is
    /// settable.
    /// </summary>
    int? PageSize { get; set; }
    int PageIndex { get; set; }
    int PageNo { get; }
    int PageCount { get; set; }
    int TotalCount { get; set; }
    void UpdatePageCount();

    bool UnsavedChanges { get; set; }
    /// <summary>
    /// The settable UnsavedChanges flag sits beside this method, so an implementation may compute
    /// the answer rather than just return the flag.
    /// </summary>
    bool HasUnsavedChanges();
    bool ForceReload { get; set; }
}
