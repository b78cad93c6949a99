/*
 * Adds a project context to the navigation state: the project and group being worked on, the
 * categories offered for filtering, and flags for new items and for showing disabled ones. When
 * built from a project, it stores the result of DeepClone instead of the passed object.
 * DisposeAsync marks the object as disposing, disposes the project, group and categories, and then
 * continues to the base.
 */
using BrilaTro.API;
using DorsaFen;
using BrilaTro.Helpers.Common;
using System.Collections.ObjectModel;
namespace BrilaTro.Common.ViewModels;

public partial class BaseProjectNavigation : BaseNavigationParameter, IBaseProjectNavigation
{
    private API.ProjectViewModel _project;
    private GroupViewModel _group;
    private ObservableCollection<ClassesViewModel> _allcategories = [];
    private ClassesViewModel _filterCategory;
    private bool _isNew;
    private bool _showDisabled;

    public BaseProjectNavigation() : base(){}
    public BaseProjectNavigation(string userId) : base(userId)
    {}
    public BaseProjectNavigation(UserViewModel user) : base(user) { }
    public BaseProjectNavigation(LaunchUri uri) : base(uri) { }
    /// <summary>
    /// This constructor has no explicit initializer, but the parameterless base constructor still
    /// runs, so PageSizes is filled here as well.
    /// </summary>
    public BaseProjectNavigation(API.ProjectViewModel project)
    {
        _allcategories = [];
        Project = BrilaTro.Helpers.Tools.DeepClone(ref project);
    }
    public API.ProjectViewModel Project
    {
        get { return _project; }
        set { SetProperty(ref _project, value); }
    }
    public GroupViewModel Group
    {
        get { return _group; }
        set { SetProperty(ref _group, value); }
    }
    public ObservableCollection<ClassesViewModel> AllCategories
    {
        // Each read returns a new collection ordered by Name, or null when the field is null, so
        // adding or removing items on the returned collection does not change the stored one.
        get { return _allcategories?.OrderBy(c => c.Name).ToObservableCollection(); }
        set { SetProperty(ref _allcategories, value); }
    }
    public ClassesViewModel FilterCategory
    {
        get { return _filterCategory; }
        set { SetProperty(ref _filterCategory, value); }
    }
    public bool IsNew
    {
        get { return _isNew; }
        set { SetProperty(ref _isNew, value); }
    }
    public bool ShowDisabled
    {
        get { return _showDisabled; }
        set { SetProperty(ref _showDisabled, value); }
    }

    public override async ValueTask DisposeAsync()
    {
        SetDisposing();
        Project?.Dispose();
        Project = null;
        Group?.Dispose();
        Group = null;
        await Tools.DisposeBindableBaseAsync(AllCategories);
        AllCategories?.Clear();
        AllCategories = null;
        await base.DisposeAsync();
    }
}
