/*
 * Lets a logged-in user choose a basic or advanced studio view, saving the simple-view preference
 * before base command handling runs.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public partial class StudioSetupViewModel : BaseViewModel<BaseNavigationParameter>
{
    public StudioSetupViewModel() : base()
    {
        Title = "Studio Setup";        
    }

    /// <summary>
    /// The command is enabled only while logged in, whatever the parameter.
    /// </summary>
    public override bool CanCommandAction(in string? p)
    {
        return IsLoggedIn;
    }

    public override async Task CommandActionAsync(string? p)
    {
        // Any other parameter, including null, leaves preferences unchanged and unsaved.
        if (p == "Basic")
        {
            UserPreferences.UIPreferences.UseSimpleView = true;
            UserPreferences.Save();
        }
        else if (p == "Advanced")
        {
            UserPreferences.UIPreferences.UseSimpleView = false;
            UserPreferences.Save();
        }

        // Base handling runs for every parameter, after any save.
        await base.CommandActionAsync(p);
    }

    public async override ValueTask DisposeAsync(bool forceGC = false)
    {
        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }
}
