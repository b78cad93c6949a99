/*
 * Manages the list of service endpoints and the one stored in Context.Config.BaseUrl. LoadSettings
 * points EndPoints at the shared Tools.Endpoints collection and picks the entry that matches
 * BaseUrl. Adding or removing an endpoint edits that shared list and moves BaseUrl straight away,
 * but only Save persists it through Tools.SaveEndpoint. Save first checks that BaseUrl is not
 * empty and normalises it. Cancel reloads the endpoint from the config and leaves the page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public partial class ConfigViewModel : BaseViewModel<BaseNavigationParameter>
{
    /// <summary>
    /// After LoadSettings this is the same collection instance as Tools.Endpoints, so adds and
    /// removes there show up here.
    /// </summary>
    [ObservableProperty]
    public partial ObservableCollection<string> EndPoints { get; set; }
    
    [ObservableProperty] 
    private string? _selectedEndpoint;
    
    public ConfigViewModel()
    {
        Title               = "Settings";
    }

    /// <summary>
    /// Every command name is accepted.
    /// </summary>
    public override bool IsAuthorization(string p)
    {
        return true;
    }

    /// <summary>
    /// The list loads only once; later calls keep the current list and selection.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();
        
        if(EndPoints != null!)
        {
            return;
        }
        LoadSettings();
    }

    /// <summary>
    /// HideBusy runs after every command, which also clears the busy state that Save sets.
    /// </summary>
    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            case "Cancel":
                // Cancel reloads the endpoint from the config, rebuilds the list and selection,
                // and then pops the page.
                Tools.LoadEndpoint(Context.Config);
                LoadSettings();
                Pop();
                break;
            case "Save":
                Save();
                break;
            case "AddEndPoint":
                await AddEndpointAsync();
                break;
            case "DeleteEndpoint":
                await RemoveEndpointAsync();
                break;
            default:
                await base.CommandActionAsync(p);
                break;
        }
        HideBusy();
    }

    public void LoadSettings()
    {
        EndPoints = Tools.Endpoints;
        
        // Entries are matched by Uri equality, so textual differences that Uri normalises, such as
        // host letter case, still match. Without a match the first entry is used, and null results
        // if the list is empty.
        SelectedEndpoint = EndPoints?.FirstOrDefault(e => new Uri(e) == new Uri(Context.Config.BaseUrl)) ?? EndPoints?.FirstOrDefault();
    }

    public async Task AddEndpointAsync()
    {
        try
        {
            var endPoint = await BrilaTro.Helpers.Tools.ShowInputDialogAsync("Add EndPoint","Please provide a Url for the Endpoint");

            if (!string.IsNullOrEmpty(endPoint))
            {
                if (DorsaFen.Utilities.IsValidUri(endPoint))
                {
                    // The Uri.ToString form is stored, so a bare host gains a trailing slash and
                    // later Uri comparisons line up.
                    var normalizedEndPoint = new Uri(endPoint).ToString();
                    Tools.Endpoints.Add(normalizedEndPoint);

                    // The new endpoint becomes BaseUrl at once, but it is not persisted until
                    // Save.
                    Context.Config.BaseUrl = Tools.Endpoints.Where(e => e == normalizedEndPoint).FirstOrDefault()!;

                    // The property instance is unchanged, so the change notification is raised by
                    // hand for bindings.
                    RaisePropertyChanged(nameof(EndPoints));
                    
                    SendToast("Endpoint", "Endpoint added.");
                }
                else
                {
                    SendToast("Endpoint", "Please use a valid Url");
                }
            }
        }
        catch (Exception ex)
        {
            SendException("Add Endpoint", "An exception occurred while adding the endpoint. Please ensure that the entered endpoint is valid, or check the error log for more information");
            AddError(ex);
        }
    }

    public async Task RemoveEndpointAsync()
    {
        try
        {
            var confirm = await Tools.DisplayAlertAsync("Delete End Point", "Are you sure you want to delete the Endpoint", "Yes", "No");

            if (confirm)
            {
                // Removes the entry equal to the current BaseUrl, not SelectedEndpoint. BaseUrl
                // then falls back to the first remaining entry, or null if none remain.
                Tools.Endpoints.Remove(Context.Config.BaseUrl);
                Context.Config.BaseUrl = Tools.Endpoints.FirstOrDefault()!;
                
                RaisePropertyChanged(nameof(EndPoints));

                SendToast("Endpoint", "Endpoint removed.");
            }
        }
        catch (Exception ex)
        {
            SendException("Remove Endpoint", "An exception occurred while removing the endpoint. Please check the error log for more information");
            AddError(ex);
        }
    }
    
    /// <summary>
    /// ValidateSettings may rewrite BaseUrl from SelectedEndpoint. If BaseUrl is empty, an error
    /// has been added and the page stays open.
    /// </summary>
    public void Save()
    {
        SetBusy("Save settings");
        
        ValidateSettings();
        
        if (string.IsNullOrWhiteSpace(Context.Config.BaseUrl))
        {
            HideBusy();
            return;
        }
        
        Tools.SaveEndpoint(Context.Config);
        
        SendToast("Settings", "Your settings have been saved");
        
        Pop();
    }

    private void ValidateSettings()
    {
        if (string.IsNullOrWhiteSpace(Context.Config.BaseUrl))
        {
            AddError("Service Endpoint URL cannot be empty");
            return;
        }
        
        // SelectedEndpoint takes precedence over BaseUrl. A relative or malformed value makes the
        // Uri constructor throw, and nothing here catches it.
        var uri = new Uri(SelectedEndpoint ?? Context.Config.BaseUrl, UriKind.Absolute);
        Context.Config.BaseUrl = uri.ToString().Trim();
    }
    
    public override bool CanCommandAction(in string p)
    {
        switch (p)
        {
            case "Cancel":
                return true;
            case "Save":
                return true;
            // SaveNotifications is enabled but has no case in CommandActionAsync, so it goes to
            // the base handler.
            case "SaveNotifications":
                return true;
            case "AddEndPoint":
                return true;
            case "DeleteEndpoint":
                return true;
            default:
                return base.CanCommandAction(p);
        }
    }
}
