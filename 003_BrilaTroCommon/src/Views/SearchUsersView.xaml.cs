using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;

namespace BrilaTro.Common.Views;

/// <summary>
/// XAML can't give generic type arguments, so this closes the generic base for the root element.
/// </summary>
public class SearchUsersViewX : BaseContentView<SearchUsersViewModel, SearchUsersNavigation>
{
    public SearchUsersViewX()
    {
    }
}

/// <summary>
/// Finds users by name (all accounts, or the group users the navigation loads) and reports the
/// one picked through SearchSelected.
/// </summary>
public sealed partial class SearchUsersView : SearchUsersViewX
{
    public event Action<UserViewModel> SearchSelected;

    public SearchUsersView()
    {
        Initialize(InitializeComponent);
    }

    private void lvUsers_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (e.AddedItems.Count == 0 || e.AddedItems[0] is not UserViewModel user) return;
        VM.SelectedUser = user;
        SearchSelected?.Invoke(user);
    }
}
