/*
 * Declares a XAML page whose setup runs through a base initializer, and a content view typed by
 * its view model and navigation classes.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.UI.Views;
public sealed partial class AdminUsersPage : AdminUsersPageX
{
    public AdminUsersPage()
    {
        // InitializeComponent is passed as a delegate, not called here, so running it is left to
        // the base Initialize method.
        base.Initialize(InitializeComponent);
    }
}
/// <summary>
/// The generic arguments fix which view model and navigation types the base view uses.
/// </summary>
public class AdminUsersViewX : BaseContentView<AdminUsersViewModel, AdminUsersNavigation>
{
    public AdminUsersViewX()
    {
    }
}
