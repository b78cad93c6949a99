/*
 * Page code for a view using the user-editing view model, whose navigation hands its parameter to
 * that model's load step.
 */
using System.Threading.Tasks;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

public class MFAViewX : BaseContentView<EditUserViewModel, EditUserNavigation>
{
}

public sealed partial class MFAView : MFAViewX
{
    public MFAView()
    {
        Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, EditUserNavigation n)
    {
        // The returned task completes only after the view model has loaded.
        await VM.LoadAsync(n);
    }
}
