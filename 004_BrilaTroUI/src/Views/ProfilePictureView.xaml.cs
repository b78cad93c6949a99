/*
 * Pairs a content-view base with the user-editing view model and, when navigated to, loads that
 * model from the passed navigation value.
 */
#pragma warning disable CS1591

using System.Threading.Tasks;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views;

public class ProfilePictureViewX : BaseContentView<EditUserViewModel, EditUserNavigation>
{
}

public sealed partial class ProfilePictureView
{

    public ProfilePictureView()
    {
        Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, EditUserNavigation n)
    {
 
        // Only the navigation value reaches the view model; the page and event arguments go
        // unused.
        await VM.LoadAsync(n);
    }

 

}
