/*
 * Navigation parameter for the services pricing page that adds an EngineFilter string to the base
 * service navigation; its setter uses SetProperty so changes notify ServicesPricingViewModel.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class ServicesPricingNavigation : BaseServiceNavigation
    {
        private string _engineFilter;

        public ServicesPricingNavigation()
        {
        }
        public ServicesPricingNavigation(string userId) : base(userId)
        {
        }

        public ServicesPricingNavigation(UserViewModel user) : base(user)
        {
        }

        public string EngineFilter
        {
            get => _engineFilter;
            set => SetProperty(ref _engineFilter, value);
        }
    }
}
