/*
 * Lists roles for selection. LoadAsync fetches every role, narrows the list by the parameter's
 * name and description filters, and stores the result in Data. It then marks as checked the roles
 * named in SelectedRoles (matched by Id) or SelectedRoleNames (matched by Name). Both
 * SetSelectedRoles overloads change the selection after loading and rely on Data already being
 * filled.
 */
using Microsoft.UI.Xaml.Data;
using System.Collections.ObjectModel;
using System.Linq;
using BrilaTro.API;
using DorsaFen;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public class RolesNavigationParameter : BaseNavigationParameter
{
    private string? _nameFilter;

    private string? _descriptionFilter;

    private ObservableCollection<RoleViewModel> _selectedRoles = new();

    private List<string> _selectedRoleNames = new();

    public string? NameFilter
    {
        get => _nameFilter;
        set => SetProperty(ref _nameFilter, value);
    }

    public string? DescriptionFilter
    {
        get => _descriptionFilter;
        set => SetProperty(ref _descriptionFilter, value);
    }

    public ObservableCollection<RoleViewModel> SelectedRoles
    {
        get => _selectedRoles;
        set => SetProperty(ref _selectedRoles, value);
    }

    public List<string> SelectedRoleNames
    {
        get => _selectedRoleNames;
        set => SetProperty(ref _selectedRoleNames, value);
    }
}

[Bindable]
public class RolesViewModel : BaseDataViewModel<RoleViewModel, RolesNavigationParameter>
{
    public RolesViewModel()
    {
    }

    public override async Task LoadAsync(RolesNavigationParameter n)
    {
        await base.LoadAsync(n);
        var categories = await GetAllRolesAsync();

        if (!String.IsNullOrWhiteSpace(NavigationParameter.NameFilter))
        {
            // string.Contains is ordinal and case-sensitive, and roles with a null Name are
            // dropped. The filters apply one after the other, so when both are given a role must
            // match both.
            categories = categories.Where(r => r.Name?.Contains(NavigationParameter.NameFilter) == true).ToObservableCollection()!;
        }

        if (!String.IsNullOrWhiteSpace(NavigationParameter.DescriptionFilter))
        {
            categories = categories.Where(r => r.Description?.Contains(NavigationParameter.DescriptionFilter) == true).ToObservableCollection()!;
        }

        Data = categories;

        // Ids or names that are not in the filtered Data are skipped without error.
        foreach (var role in NavigationParameter.SelectedRoles)
        {
            var theRole = Data.FirstOrDefault(d => d.Id == role.Id);
            if (theRole != null)
            {
                theRole.UX.IsChecked = true;
            }
        }

        foreach (var role in NavigationParameter.SelectedRoleNames)
        {
            var theRole = Data.FirstOrDefault(d => d.Name.Equals(role));
            if (theRole != null)
            {
                theRole.UX.IsChecked = true;
            }
        }
    }

    #region GetAllRolesAsync
    /// <summary>
    /// On failure the exception is recorded with AddError and an empty collection is returned, so
    /// LoadAsync ends with an empty Data instead of throwing.
    /// </summary>
    private async Task<ObservableCollection<RoleViewModel>> GetAllRolesAsync()
    {
        try
        {
            var response = await Context.RolesClient.GetAllAsync();
            return response.Result;
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
        return new ObservableCollection<RoleViewModel>();
    }
    #endregion

    /// <summary>
    /// Rebuilds SelectedRoles from the names that match a role in Data and drops unmatched names.
    /// IsChecked is only ever set to true here, never cleared.
    /// </summary>
    public void SetSelectedRoles(List<string> selectedRoles)
    {
        NavigationParameter.SelectedRoles.Clear();
        foreach (var role in selectedRoles)
        {
            var theRole = Data.FirstOrDefault(d => d.Name.Equals(role));
            if (theRole != null)
            {
                theRole.UX.IsChecked = true;
                NavigationParameter.SelectedRoles.Add(theRole);
            }
        }
    }

    public void SetSelectedRoles(List<RoleViewModel> selectedRoles)
    {
        // The given roles become the selection whether or not they appear in Data; only the check
        // marks depend on an Id match.
        NavigationParameter.SelectedRoles = selectedRoles.ToObservableCollection();
        foreach (var role in selectedRoles)
        {
            var theRole = Data.FirstOrDefault(d => d.Id == role.Id);
            if (theRole != null)
            {
                theRole.UX.IsChecked = true;
            }
        }
    }
}
