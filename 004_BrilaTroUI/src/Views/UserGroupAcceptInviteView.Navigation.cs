/*
 * Code-behind view whose constructor hands XAML setup to its base class, and whose navigation
 * override simply defers to the base handler.
 */
using System.Threading.Tasks;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views
{
    public sealed partial class UserGroupAcceptInviteView : UserGroupAcceptInviteViewX
    {
        public UserGroupAcceptInviteView()
        {
            // InitializeComponent is passed as a delegate, so the base class decides when the XAML
            // tree is built.
            this.Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, UserGroupsNavigation n)
        {
            // Forwards all arguments unchanged and adds no behaviour of its own.
            await base.DoNavigateToAsync(p, e, n);
        }
    }
}
