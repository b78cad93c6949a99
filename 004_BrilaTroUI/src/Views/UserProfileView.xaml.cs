/*
 * Code-behind for a profile settings page that shows one settings panel at a time inside
 * grdSetting. Navigating to the page loads the view model from the EditUserNavigation argument.
 * Assigning a view model shows the edit-user panel by default. A navigation item's string Tag
 * picks a panel, and some panels first await a load on the view model. Each panel method removes
 * the current children and adds a new instance that shares this page's VM.
 */
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views;

public sealed partial class UserProfileView : UserProfileViewX
{
    public UserProfileView()
    {
        Initialize(InitializeComponent);
    }

    /// <summary>
    /// The default panel is built after the base call, so the base has already handled the new view
    /// model when SetVM passes VM on.
    /// </summary>
    public override void OnVMSet(in EditUserViewModel vm)
    {
        base.OnVMSet(in vm);
        ShowEditUserView();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, EditUserNavigation n)
    {
        await VM.LoadAsync(n);
    }

    /// <summary>
    /// Items whose container has no string Tag are ignored. Because the handler is async void, an
    /// exception from the awaited load is not returned to the event source.
    /// </summary>
    private async void NavSettings_ItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
    {
        if (args.InvokedItemContainer?.Tag is string viewName)
            await ShowSettingAsync(viewName);
    }

    public async Task ShowSettingAsync(string viewName)
    {
        // A name that matches no case does nothing, so the current panel stays. Where a load comes
        // first, it is awaited before the panel is created.
        switch (viewName)
        {
            case "EditUser":
                ShowEditUserView();
                break;
            case "ProfilePicture":
                await VM.LoadProfilePictureAsync();
                ShowProfilePictureView();
                break;
            case "SignIn":
                await VM.LoadLoginProvidersAsync();
                ShowSignInOptionsView();
                break;
            case "Notifications":
                await VM.LoadNotificationSettingsAsync();
                ShowNotificationsView();
                break;
            case "TeachingTips":
                ShowTeachingTipsView();
                break;
            case "General":
                ShowGeneralUserPreferencesView();
                break;
        }
    }

    public void ShowEditUserView()
    {
        // Clearing first keeps a single panel in the grid. Each call creates a new view rather
        // than reusing the old one, and the other Show methods follow the same pattern.
        grdSetting.Children.Clear();

        var view = new EditUserView
        {
            Name = "vwEditUser"
        };
        view.SetVM(VM);

        grdSetting.Children.Add(view);
    }

    public void ShowProfilePictureView()
    {
        grdSetting.Children.Clear();

        var view = new ProfilePictureView
        {
            Name = "vwProfilePictre"
        };
        view.SetVM(VM);

        grdSetting.Children.Add(view);
    }

    public void ShowSignInOptionsView()
    {
        grdSetting.Children.Clear();

        var view = new SignInOptionsView
        {
            Name = "vwSignIn"
        };
        view.SetVM(VM);

        grdSetting.Children.Add(view);
    }

    public void ShowNotificationsView()
    {
        grdSetting.Children.Clear();

        var view = new NotificationPreferencesView
        {
            Name = "vwNotifications"
        };
        view.SetVM(VM);

        grdSetting.Children.Add(view);
    }

    public void ShowTeachingTipsView()
    {
        grdSetting.Children.Clear();

        var view = new TeachingTipsPreferencesView
        {
            Name = "vwTeachingTips"
        };
        view.SetVM(VM);

        grdSetting.Children.Add(view);
    }

    public void ShowGeneralUserPreferencesView()
    {
        grdSetting.Children.Clear();

        var view = new GeneralUserPreferencesView
        {
            Name = "vwGeneralPreferences"
        };
        view.SetVM(VM);

        grdSetting.Children.Add(view);
    }
}
