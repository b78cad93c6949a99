/*
 * Groups marketplace service parameter definitions under a display name and keeps the service type
 * id. The constructor passes the collection to the base as an IList.
 */
using BrilaTro.API;
using DorsaFen;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BrilaTro.Common.ViewModels
{
    public class MarketplaceGroup: BaseGroup<string,ParameterDefViewModel>
    {
        public int ServiceTypeId { get; set; } 

        public MarketplaceGroup(string name,int serviceTypeId,ObservableCollection<ParameterDefViewModel> services):base(name,(IList<ParameterDefViewModel>)services) 
        {
            ServiceTypeId = serviceTypeId;
        }
    }
}
