/*
 * Builds the role-permissions view through the shared Initialize helper, then reloads roles from
 * its view model each time navigation reaches it.
 */
using System.Threading.Tasks;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views
{
    public sealed partial class AdminRolePermissionsView : AdminRolePermissionsViewX
    {
        public AdminRolePermissionsView()
        {
            Initialize(InitializeComponent);
        }

		public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BaseNavigationParameter n)
		{
			// The returned task completes only after role loading finishes.
			await VM.LoadRolesAsync();
		}
	}
}
