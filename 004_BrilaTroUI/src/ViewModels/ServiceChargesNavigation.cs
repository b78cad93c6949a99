/*
 * Navigation parameter for the service-charges view; each constructor only forwards an optional
 * user id or user to BaseServiceNavigation.
 */
namespace BrilaTro.UI.ViewModels
{
    using BrilaTro.API;

    using BrilaTro.Common.ViewModels;

    [Microsoft.UI.Xaml.Data.Bindable]
    public class ServiceChargesNavigation : BaseServiceNavigation
    {
        public ServiceChargesNavigation() { }
        public ServiceChargesNavigation(string userId) : base(userId)
        {
        }

        public ServiceChargesNavigation(UserViewModel user) :base(user)
        {

        }
    }
}
