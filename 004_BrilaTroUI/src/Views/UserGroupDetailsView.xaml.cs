/*
 * Shows a user group's details: when navigated to, the edit view model loads itself from the
 * received UserGroupsNavigation.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

public sealed partial class UserGroupDetailsView : UserGroupDetailsViewX
{
    public UserGroupDetailsView()
    {
        Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, UserGroupsNavigation n)
    {
        // The await keeps this override's task pending until the load finishes.
        await VM.LoadAsync(n);
    }
}
