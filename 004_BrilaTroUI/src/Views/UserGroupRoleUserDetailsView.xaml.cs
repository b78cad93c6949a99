/*
 * Construction hands the generated component setup to the base class, navigation passes the
 * navigation parameter to the view model and awaits its load, and a helper turns a nullable role
 * id into display text by looking it up among the roles carried in the view model's navigation
 * parameter.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Microsoft.IdentityModel.Tokens;
using Microsoft.SemanticKernel.Plugins.Memory;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.UI.Views
{
    public sealed partial class UserGroupRoleUserDetailsView : UserGroupRoleUserDetailsViewX
    {
        public UserGroupRoleUserDetailsView()
        {
            this.Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, UserGroupsNavigation n)
        {
            // Navigation does not finish until loading finishes.
            await VM.LoadAsync(n);
        }


        /// <summary>
        /// A null id gives an empty string. An unknown id, or a missing role list, gives the id
        /// itself, so 7 becomes "7".
        /// </summary>
        public string GetRoleName(int? roleId)
        {
            if (roleId == null)
            {
                return $"{roleId}";
            }

            var role = VM.NavigationParameter.GroupRoles?.FirstOrDefault(r => r.Id == roleId);

            if (role != null)
            {
                return role.Name;
            }

            return $"{roleId}";
        }
    }
}
