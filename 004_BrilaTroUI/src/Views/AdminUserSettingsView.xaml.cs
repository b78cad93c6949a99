/*
 * Code-behind whose navigation override hands the UserSettingsNavigation argument to the view
 * model and awaits loading.
 */
using System.Threading.Tasks;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.Views;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public sealed partial class AdminUserSettingsView
{
    public AdminUserSettingsView()
    {
        this.Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, UserSettingsNavigation n)
    {
        // The returned task finishes only after LoadAsync does, and LoadAsync's exceptions
        // propagate to the caller.
        await VM.LoadAsync(n);
    }
}
