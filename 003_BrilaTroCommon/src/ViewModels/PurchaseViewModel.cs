/*
 * Holds the bundle chosen for purchase, together with its project and service type, and opens a
 * payment page for it outside the app. LoadBundlesAsync must run before the "Purchase" command,
 * because that command reads Project.Id and SelectedItem.Id to build the page address. Every other
 * command goes to the base view model.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using System;
using System.Security.Principal;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Windows.System;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public class PurchaseViewModel : BaseSelectedViewModel<API.BundlesViewModel, BaseNavigationParameter>
{
    public PurchaseViewModel()
    {
        Title = "Purchase";
    }

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);
        if (UnsavedChanges) return;
    }

    private ServiceTypeViewModel _service;
    public ServiceTypeViewModel Service
    {
        get => _service;
        set => SetProperty(ref _service, value);
    }

    private ProjectViewModel _project;
    private ProjectViewModel Project
    {
        get => _project;
        set => SetProperty(ref _project, value);
    }

    private string _paymentHTML;

    public string PaymentHTML
    {
        get => _paymentHTML;
        set => SetProperty(ref _paymentHTML, value);
    }
    /// <summary>
    /// Only assigns state and fetches nothing, so the busy indicator is set and cleared at once. A
    /// null service type leaves the title as "Purchase " alone.
    /// </summary>
    public async Task LoadBundlesAsync(ProjectViewModel project, String userId, ServiceTypeViewModel servicetype, API.BundlesViewModel bundle)
    {
        SetBusy();
        Project = project;
        UserId = userId;
        Service = servicetype;
        SelectedItem = bundle;
        Title = "Purchase " + Service?.Name;
        HideBusy();
        await Task.FromResult(true);
    }

    public override async Task CommandActionAsync(string p)
    {
        if (p == "Purchase")
        {
            // The current user's id, not the UserId set by LoadBundlesAsync, is escaped because it
            // goes into a query string. Context.Config.RelativeUri turns the path into a full
            // address, which the system launcher opens with "CAPTURE" as the intent.
            var encodedUserId = Uri.EscapeDataString(CurrentUserId);
            string intent = "CAPTURE";
            string portalUrl = Context.Config.RelativeUri($"api/Payment/GetPaymentHtml?uId={encodedUserId}&pId={Project.Id}&bId={SelectedItem.Id}&intent={intent}");
            await (Launcher.LaunchUriAsync(new Uri(portalUrl)));
        }
        else
        {
            await base.CommandActionAsync(p);
        }
    }
}
