/*
 * Code-behind that forwards navigation parameters to the view model's load step and forwards the
 * transfer action to its transfer method.
 */
using System.Threading.Tasks;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

public sealed partial class ManageCreditsView 
{
    
    public ManageCreditsView()
    {
        // InitializeComponent is passed uncalled, so Initialize decides when it runs.
        Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ManageCreditsNavigation n)
    {
        await VM.LoadAsync(n);
    }

    public async Task TransferCreditsAsync()
    {
        await VM.TransferSelectedCreditsAsync();
    }

}
