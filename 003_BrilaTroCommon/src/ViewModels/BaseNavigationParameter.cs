/*
 * Holds the state one page passes to the next: who the user is, an optional launch link, page
 * sizes, and the grid's sort and search settings. Every constructor chains to the parameterless
 * one, so PageSizes is filled from Tools.AllPageSizes whichever constructor is used. Grid
 * sort-change notifications pass through InvokeOnSortColumsChanged, which updates SortByDirection
 * and then hands the same arguments to OnSortColumsChanged subscribers.
 */
using Syncfusion.UI.Xaml.Grids;
using System.Collections.Specialized;
using System.Xml.Serialization;
using BrilaTro.API;
using DorsaFen;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers.Common;

namespace BrilaTro.Common.ViewModels;

public partial class BaseNavigationParameter : CoreNavigationParameter, IBaseNavigationParameter
{
    private SortColumnDescriptions _sortColumnDescriptions = [];
    private SortField _sortByField;
    private string _searchFilter;

    public BaseNavigationParameter() : base()
    {
        PageSizes = BrilaTro.Common.Tools.AllPageSizes.ToObservableCollection();
    }

    public BaseNavigationParameter(string userId) : this()
    {
        UserId = userId;
    }

    /// <summary>
    /// A null user gives a null UserId and a null User rather than an exception.
    /// </summary>
    public BaseNavigationParameter(UserViewModel user) : this()
    {
        UserId = user?.Id;
        User = user;
    }

    public BaseNavigationParameter(LaunchUri launchUri) : this()
    {
        LaunchUri = launchUri;
    }

    /// <summary>
    /// Copies only the user, launch link and title, so sort, search and page settings start fresh;
    /// basenav must not be null.
    /// </summary>
    public BaseNavigationParameter(BaseNavigationParameter basenav) : this()
    {
        UserId = basenav.UserId;
        User = basenav.User;
        LaunchUri = basenav.LaunchUri;
        Title = basenav.Title;
    }
    public SortField SortByField { get => _sortByField; set => SetProperty(ref _sortByField, value); }
    public string SearchFilter { get => _searchFilter; set => SetProperty(ref _searchFilter, value); }
    public SortColumnDescriptions SortColumnDescriptions
    {
        get { return _sortColumnDescriptions; }
        set { SetProperty(ref _sortColumnDescriptions, value); }
    }
    public event EventHandler<NotifyCollectionChangedEventArgs> OnSortColumsChanged;
    /// <summary>
    /// Reads only the first SortColumnDescription among the added items and sets the API direction
    /// opposite to the grid's: grid Ascending gives Descending, grid Descending gives Ascending,
    /// and anything else gives Descending.
    /// </summary>
    public void InvokeOnSortColumsChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null && e.NewItems.Count > 0)
        {
            SortColumnDescription sd = e.NewItems.OfType<SortColumnDescription>().FirstOrDefault();
            if (sd != null)
            {
                switch (sd.SortDirection)
                {
                    case Syncfusion.UI.Xaml.Data.SortDirection.Ascending:
                        SortByDirection = BrilaTro.API.SortDirection.Descending;
                        break;
                    case Syncfusion.UI.Xaml.Data.SortDirection.Descending:
                        SortByDirection = BrilaTro.API.SortDirection.Ascending;
                        break;
                    default: SortByDirection = BrilaTro.API.SortDirection.Descending; break;
                }
            }
        }
        // Raised on every call, including removals or resets where NewItems is null and
        // SortByDirection is left as it was.
        OnSortColumsChanged?.Invoke(this, e);
    }
    public override async ValueTask DisposeAsync()
    {
        await base.DisposeAsync();
    }
}
