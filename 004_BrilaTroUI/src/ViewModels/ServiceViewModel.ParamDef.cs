// Held out until the paramdef area's pages (ServiceParamDefsPage, ParamDefPage) and Common.Tools.ShowServiceTypeSelectAsync compile; the lead folds it back into ServiceViewModel.cs.
using BrilaTro.UI;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Windows.Storage;
using Tools = BrilaTro.UI.Tools;
using ServiceOptions = BrilaTro.API.ServiceOptions;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class ServiceViewModel
{
    partial void PushServiceParamDefsPage(BaseParamDefNavigation n) => Push<ServiceParamDefsPage, BaseParamDefNavigation>(n);
    partial void PushTabServiceParamDefsPage(BaseParamDefNavigation n) => PushTab<ServiceParamDefsPage, BaseParamDefNavigation>(n);

    partial void SwitchServiceDependency(API.ProjectViewModel project, ParameterDefViewModel pd)
	{
				Tools.RunInUIThread(DispatcherQueue, async () =>
				{
                    var svc = await BrilaTro.Common.Tools.ShowServiceTypeSelectAsync(UserId ?? CurrentUserId, project, pd).ConfigureAwait(true);
                    if (svc is not null)
                    {
                        // The replacement goes into the old service's parent folder in the current
                        // tree. If the folder or the old entry is missing, nothing changes.
                        var folder = Tools.GetChild(Service, pd.ParentId);
                        if (folder is not null)
                        {
                            var old = folder.Children.FirstOrDefault(s => s.Id == pd.Id);
                            if (old is not null)
                            {
                                var idxOld = folder.Children.IndexOf(old);
                                folder.Children.Remove(old);
                                // IndexOf on an item that was just found is never -1 here.
                                // Inserting at that index keeps the new service in the old one's
                                // position.
                                if (idxOld > -1)
                                {
                                    folder.Children.Insert(idxOld, svc);
                                }
                                else
                                {
                                    folder.Children.Add(svc);
                                }
                            }
                        }
                    }
                });
	}
}
