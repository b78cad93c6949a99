/*
 * Groups service parameter definitions under a ServiceGroupDetail header. The parameterless
 * constructor creates a group without header or items.
 */
using BrilaTro.API;
using DorsaFen;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BrilaTro.Common.ViewModels
{
    public class ServiceGroup : BaseGroup<ServiceGroupDetail, ParameterDefViewModel>
    {
        public ServiceGroup() { }
        public ServiceGroup(ServiceGroupDetail group, ObservableCollection<ParameterDefViewModel> services) : base(group,(IList<ParameterDefViewModel>)services) { }
    }
}
