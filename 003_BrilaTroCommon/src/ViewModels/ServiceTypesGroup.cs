/*
 * Groups service type view models under a string key, passing both to the base class, and adds an
 * observable tooltip.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using BrilaTro.API;
using System.Collections.ObjectModel;

namespace BrilaTro.Common.ViewModels
{
    public partial class ServiceTypesGroup : BaseGroup<string, ServiceTypeViewModel>
    {
        [ObservableProperty]
        private string _toolTip;

        public ServiceTypesGroup(string group, ObservableCollection<ServiceTypeViewModel> services)
            : base(group, services)
        {
        }
    }
}
