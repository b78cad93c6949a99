/*
 * Ties each view model instance to shared project persistence, sends page navigation either onto
 * this instance's navigation stack or into a new tab, loads and clears user preferences, shows the
 * terms and privacy documents for acceptance, and posts busy-state updates on the message bus.
 * HookPersistence registers the instance and subscribes to project property changes, which come
 * back out as this view model's own change notifications when it has a matching property;
 * UnhookPersistence reverses both. Push and PushTab hand work to each other based on the
 * tabbed-browsing preference and the last mouse button. Navigation and preference failures are
 * caught and passed to AddError, not rethrown.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.Common;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Common;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using WinUIEx;

namespace BrilaTro.Common.ViewModels;

public class BaseViewModel<TNav> : CoreViewModel<TNav>, IBaseViewModel<TNav> where TNav : BaseNavigationParameter, IBaseNavigationParameter, new()
{
    public BaseViewModel() { }

    /// <summary>
    /// Looked up from Persistence by _instanceId on every read, so it shows whatever project is
    /// registered at that moment.
    /// </summary>
    public BrilaTro.API.ProjectViewModel Project => Persistence.GetProjectByInstance(_instanceId);
    
    protected override void HookPersistence(int? instanceId = null, BrilaTro.API.ProjectViewModel project = null)
    {
        // The early return keys on the _instanceId field, so a second hook for the same instance
        // neither adds again nor attaches the handler twice.
        if (Persistence.HasInstance(_instanceId))
            return;

        // Only the two error statuses skip the subscription; every other status attaches the
        // handler. The Project notification below is raised either way.
        switch (Persistence.Add(instanceId ?? _instanceId, project))
        {
            case PersistenceStatus.ExistingProductionError:
            case PersistenceStatus.WriteError:
                break;
            default:
                Persistence.ProjectPropertyChanged += PersistenceProjectPropertyChanged;
                break;
        }

        RaisePropertyChanged(nameof(Project));
    }

    protected override void UnhookPersistence()
    {
        // Removal is started but not awaited, so this method returns before the instance has left
        // Persistence.
        _ = Persistence.RemoveInstanceAsync(_instanceId);
        Persistence.ProjectPropertyChanged -= PersistenceProjectPropertyChanged;
    }
    
    /// <summary>
    /// Checks only the sender's type, not which registered instance sent it.
    /// </summary>
    protected virtual void PersistenceProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (sender is not ProjectViewModel)
            return;

        // Forwards the change only when Tools.GetProperty returns something for that name on this
        // object, so unrelated project properties stay silent.
        if (Tools.GetProperty(this, e.PropertyName) is not null)
            RaisePropertyChanged(e.PropertyName);
    }
    
    public override void Push<TPage, TNewNav>(TNewNav navpar, NavigationTransitionInfo transitionInfo = null)
    {
        // With tabbed browsing explicitly off, a right click sends this navigation to a tab. Null
        // preferences make the comparison false, so no redirect happens. The mouse state is reset
        // afterwards so the next navigation is not treated as a right click.
        if (UserPreferences?.UIPreferences?.UseTabbedBrowsing == false && BrilaTro.Helpers.Tools.LastMouseButtonState == MouseButtonState.Right)
        {
            PushTab<TPage, TNewNav>(navpar, transitionInfo);
            BrilaTro.Helpers.Tools.LastMouseButtonState = MouseButtonState.Left;
            return;
        }
        
        // Lookup NavigationService for this vm instance
        try
        {
            // The navigation service is found through this instance's NavigationParameter; a null
            // result ends navigation with a debug message only.
            var navSvc = NavigationService.GetNavSvc(NavigationParameter);
            if (navSvc is null)
            {
                Debug("Navigation service not found");
                return;
            }

            // Push a new vm on the navigation stack for this instance
            navSvc.Push<TPage, TNewNav>(navpar, transitionInfo);
        }
        catch (Exception ex)
        {
            Debug($"Cannot navigate to {typeof(TPage)}");
            AddError(ex);
        }
    }

    /// <summary>
    /// This overload targets a given frame and does no tab or right-click check.
    /// </summary>
    public override void Push<TPage, TNewNav>(Frame frame, TNewNav navpar, NavigationTransitionInfo transitionInfo = null)
    {
        // Lookup NavigationService for this vm instance
        try
        {
            var navSvc = NavigationService.GetNavSvc(NavigationParameter);
            if (navSvc is null)
            {
                Debug("Navigation service not found");
                return;
            }

            // Push a new vm on the navigation stack for this instance
            navSvc.Push<TPage, TNewNav>(frame, navpar, transitionInfo);
        }
        catch (Exception ex)
        {
            Debug($"Cannot navigate to {typeof(TPage)}");
            AddError(ex);
        }
    }
    
    public override void PushTab<TPage, TNewNav>(TNewNav navpar, NavigationTransitionInfo transitionInfo = null, bool forceTab = false)
    {
        // Only an explicit false turns tabbed browsing off; missing preferences count as on.
        bool useTabbedBrowsing = UserPreferences?.UIPreferences?.UseTabbedBrowsing != false;
        bool isRightClick = BrilaTro.Helpers.Tools.LastMouseButtonState == MouseButtonState.Right;

        // A right click inverts the tabbed browsing preference
        if (useTabbedBrowsing == isRightClick && !forceTab)
        {
            // Example: tabbed on with a right click gives true == true, so the page opens in
            // place; tabbed on with a left click gives true != false, so it opens in a tab.
            // forceTab always takes the tab path.
            CoreViewModel<TNav> ThisViewModel = this;
            ThisViewModel.Push<TPage, TNewNav>(navpar, transitionInfo);
            BrilaTro.Helpers.Tools.LastMouseButtonState = MouseButtonState.Left; // Reset the state after using it
            return;
        }

        // Send the navigation to a new tab
        try
        {
            // The container carries the page type, parameter and transition to whichever listener
            // handles TabNavigateMessage.
            INavigationContainer container = new NavigationContainer<TPage, TNewNav>(navpar, transitionInfo);
            BrilaTro.Core.MessageBus.Send(new BrilaTro.Core.MessageBus.TabNavigateMessage(container));
        }
        catch (Exception ex)
        {
            Debug($"Cannot navigate to {typeof(TPage)}");
            AddError(ex);
        }
    }

    /// <summary>
    /// Same decision as the overload above, but an existing view model travels with the tab
    /// container.
    /// </summary>
    public override void PushTab<TPage, TNewNav>(TNewNav navpar, ICoreViewModel vm, NavigationTransitionInfo transitionInfo = null, bool forceTab = false)
    {
        bool useTabbedBrowsing = UserPreferences?.UIPreferences?.UseTabbedBrowsing != false;
        bool isRightClick = BrilaTro.Helpers.Tools.LastMouseButtonState == MouseButtonState.Right;

        // A right click inverts the tabbed browsing preference
        if (useTabbedBrowsing == isRightClick && !forceTab)
        {
            CoreViewModel<TNav> ThisViewModel = this;
            ThisViewModel.Push<TPage, TNewNav>(navpar, transitionInfo);
            return;
        }

        // Send the navigation to a new tab
        try
        {
            INavigationContainer container = new NavigationContainer<TPage, TNewNav>(navpar, vm, transitionInfo);
            BrilaTro.Core.MessageBus.Send(new BrilaTro.Core.MessageBus.TabNavigateMessage(container));
        }
        catch (Exception ex)
        {
            Debug($"Cannot navigate to {typeof(TPage)}");
            AddError(ex);
        }
    }

    /// <summary>
    /// A null NavigationParameter leaves the global Tools flag as the only source.
    /// </summary>
    public bool IsSimpleView =>
        Tools.IsSimpleView ||
        NavigationParameter?.ForceSimpleView == true;
   
    public override async Task LoadUserPreferencesAsync(string userId)
    {
        // Each guard returns silently, leaving any current UserPreferences in place.
        if (NavigationParameter != null && NavigationParameter.Disposing)
            return;

        if (Disposed)
            return;
        
        if (!IsLoggedIn)
            return;

        // Ensure we have a valid user id
        if (string.IsNullOrWhiteSpace(userId))
        {
            Debug("Loading user preferences No User Id...");
            return;
        }
        
        Debug("Loading user preferences...");
        
        // Load preferences
        try
        {
            // If loading throws, UserPreferences keeps its previous value and the error is
            // recorded.
            UserPreferences = await BrilaTro.Core.Tools.LoadUserPreferencesAsync(userId, Context);
            Debug("Loaded user preferences...");
        }
        catch (Exception ex) 
        {
            AddError(ex);
            Debug($"Get User preferences {ex}");
        }
    }

    public override void UnloadUserPreferences()
    {
        try
        {
            // Disposed before being dropped; if Dispose throws, the field is not nulled and the
            // core-level preferences are not cleared.
            UserPreferences?.Dispose();
            UserPreferences = null;
            BrilaTro.Core.Tools.ClearUserPreferences();
        }
        catch (Exception ex) 
        {
            AddError(ex);
        }
    }

    public override async Task<bool> ShowLegalTCAsync() 
    {
        // The cached terms document is used when present; it is fetched only when null.
        API.DocumentDataViewModel dd = Context.DocDataTC;
        if (dd is null)
            dd = await Context.GetLegalDocumentTCAsync();

        bool isLoggedIn = Context is not null && Context.IsLoggedIn;
        
        // If user is logged in and has not accepted the legal document
        if (isLoggedIn && !await Context.IsLegalTCAcceptedAsync())
        {
            // Display the legal document to the user
            DocDialog docDialog = new(null, "Accept", "Decline", new DocNavigationParameter() { DocData = dd });
            // Primary is the Accept button; any other result, including closing the dialog,
            // records a decline.
            if (await docDialog.ShowAsync() == ContentDialogResult.Primary)
            {
                // User accepted the legal document
                await Context.SetLegalTCAcceptedAsync();
            }
            else
            {
                await Context.SetLegalTCDeclinedAsync();
            }
        }
        else
        {
            DocDialog docDialog = new(null, "Close", new DocNavigationParameter() { DocData = dd });
            await docDialog.ShowAsync();
        }
        
        // Return the users ToU acceptance status
        return await Context.IsLegalTCAcceptedAsync();
    }

    public override async Task<bool> CheckShowLegalPPAsync() 
    {
        // Returns true at once when the policy is already accepted; otherwise the result comes
        // from the dialog flow.
        if (await Context.IsLegalPPAcceptedAsync() == false)
        {
            return await ShowLegalPPAsync();
        }

        return true;
    }

    /// <summary>
    /// Mirrors ShowLegalTCAsync for the privacy policy, using DocDataPP and the PP acceptance
    /// calls.
    /// </summary>
    public override async Task<bool> ShowLegalPPAsync() 
    {
        API.DocumentDataViewModel dd = Context.DocDataPP;
        if (dd is null)
            dd = await Context.GetLegalDocumentPPAsync();
        
        bool isLoggedIn = Context is not null && Context.IsLoggedIn;
        
        // If user is logged in and has not accepted the legal document
        if (isLoggedIn && !await Context.IsLegalPPAcceptedAsync())
        {
            // Display the legal document to the user
            DocDialog docDialog = new(null, "Accept", "Decline", new DocNavigationParameter() { DocData = dd });
            if (await docDialog.ShowAsync() == ContentDialogResult.Primary)
            {
                // User accepted the legal document
                await Context.SetLegalPPAcceptedAsync();
            }
            else
            {
                await Context.SetLegalPPDeclinedAsync();
            }
        }
        else
        {
            DocDialog docDialog = new(null, "Close", new DocNavigationParameter() { DocData = dd });
            await docDialog.ShowAsync();
        }
        
        // Return the users PP acceptance status
        return await Context.IsLegalPPAcceptedAsync();
    }

    protected override void SendBusyQueueItem(bool isBusy, string message = null, 
                                         double progress = -1, bool isSticky = false, 
                                         System.Threading.CancellationTokenSource cancellationToken = null,
                                         CoreControl dialog = null)
    {
        // Tagging the item with _instanceId lets receivers tie busy state to this instance; the
        // default progress of -1 is passed on unchanged.
        BusyQueueItem item = new() { CancellationTokenSource = cancellationToken, IsBusy = isBusy, IsSticky = isSticky, Message = message, Progress = progress, VMInstanceId = _instanceId, Dialog = dialog };
        BrilaTro.Core.MessageBus.Send(new MessageBus.BusyQueueChangedMessage(item));
    }
    
    public override async Task<string> DisplayActionSheetAsync(string title, string cancel, string destruction, params string[] buttons)
    {
        // Create a notification
        SendNotification("Action Sheet " + title);
        
        // Show the action sheet.
        string result = await Tools.DisplayActionSheetAsync(title, cancel, destruction, buttons);
        
        return result;
    }

    protected override void SetPermissionsUserId()
    {
        if (NavigationParameter is not null)
        {
            // Fallback order is the parameter's User.Id, then its UserId, then base.UserId, then
            // CurrentUserId. Nothing is set without a NavigationParameter.
            Tools.CurrentViewUserId = NavigationParameter.User?.Id ?? NavigationParameter.UserId ?? base.UserId ?? base.CurrentUserId;
        }
    }
    
    protected override void SetMetaData()
    {
        if (NavigationParameter is not null)
        {
            // Builds a context sentence for the assistant; the name falls back from
            // base.CurrentUser to Context's user, and the title from base.Title to the parameter's
            // Title.
            BrilaTro.Assistant.Tools.MetaData = $"Additional Context: {base.CurrentUser?.FullName ?? Context?.CurrentUser?.FullName} is currently viewing {base.Title ?? NavigationParameter?.Title} in the BrilaTro Studio and expects you to complete requests based on this, unless otherwise specified.";
        }
    }

    public override async ValueTask DisposeAsync()
    {
        // Adds nothing beyond the base disposal.
        await base.DisposeAsync().ConfigureAwait(false);
    }

    public virtual string GetErrorsMessage(Exception ex)
    {
        var sb = new System.Text.StringBuilder();
        var errors = Error.GetErrors(ex);
        // Each collected error message goes on its own line, so the result ends with a newline and
        // is empty when there are no errors.
        errors.ForEach(e => { sb.AppendLine(e.Message); });

        return sb.ToString();
    }
}
