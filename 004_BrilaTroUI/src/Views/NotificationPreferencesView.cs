/*
 * Page whose navigation hands the incoming EditUserNavigation to its view model's LoadAsync and
 * waits for it.
 */
namespace BrilaTro.UI.Views;

using System.Threading.Tasks;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

public sealed partial class NotificationPreferencesView
    : NotificationPreferencesViewX 
{
    public NotificationPreferencesView()
    {
        // InitializeComponent is passed as a delegate, not called here, so it runs only when the
        // base Initialize invokes it.
        this.Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, EditUserNavigation n)
    {
        // Only n is used; awaiting keeps navigation from finishing before the load completes.
        await VM.LoadAsync(n);
    }
}
