/*
 * Base for plain controls that follows the app root theme the same way as the content views and
 * posts a notification before showing an action sheet.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Threading.Tasks;


namespace BrilaTro.Common.Views;

public class BaseControl : CoreControl, IBaseControl
{
    public BaseControl() : base()
    {        
    }


    /// <summary>
    /// Comes only from the global Tools setting, read on each access.
    /// </summary>
    public override bool IsSimpleView => Tools.IsSimpleView;


    protected override void RegisterTheme()
    {
        RequestedTheme = Tools.RootTheme;
        // Removing first keeps repeated registration from attaching the handler twice.
        Tools.RootThemeChanged -= Tools_RootThemeChanged;
        Tools.RootThemeChanged += Tools_RootThemeChanged;
    }

    protected override void UnregisterTheme()
    {
        Tools.RootThemeChanged -= Tools_RootThemeChanged;
    }

    private void Tools_RootThemeChanged(object sender, ElementTheme e)
    {
        RequestedTheme = e;
    }



    public override async Task<string> DisplayActionSheetAsync(string title, string cancel, string destruction, params string[] buttons)
    {
        // The notification text is Action Sheet plus the title, for example Action Sheet Delete.
        SendNotification("Action Sheet " + title);

        string result = await Tools.DisplayActionSheetAsync(title, cancel, destruction, buttons);

        return result;
    }

    public override async ValueTask DisposeAsync()
    {
        await base.DisposeAsync();
    }

}
