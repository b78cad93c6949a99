/*
 * Lays out a service page with inbox, outbox, wizard and code sections in a NavigationView, each
 * paired with a flyout menu listing that section's services from the view model. Choosing a
 * section or a service in a flyout clears grdContent and shows one child view there, selected by
 * the section tag and the view model's chosen service id for that section. The field for a section
 * holds the view on screen. A view replaced by one for another service is kept in a shared list so
 * returning to that service reuses it instead of loading it again. View model property changes
 * rebuild the flyouts, refreshes go to the child view of the selected navigation item, and
 * disposal detaches the flyouts and disposes both current and cached child views.
 */
#nullable disable
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common;
using BrilaTro.Core;
using DorsaFen;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;
namespace BrilaTro.UI.Views;

public sealed partial class BasicServiceView : BasicServiceViewX
{
    #region objects
    private DocumentsView? _inboxDocs;
    private DocumentsView? _outboxDocs;
    private ServiceWizardView? _serviceWizard;
    private ParamDefView? _codeView;
    /// <summary>
    /// Cache of child views that were replaced because another service was chosen; the Show methods
    /// search it by tag and service id, and nothing is removed from it, so a view brought back from
    /// here can sit in both the list and its section field.
    /// </summary>
    private List<FrameworkElement> views = new();
    #endregion
    #region constructor
    public BasicServiceView()
    {
        this.Initialize(InitializeComponent);
    }
    #endregion
    #region override methods
    public override async Task DoNavigateToAsync(IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs? e, ProjectServiceNavigation nav)
    {
        Debug("LoadAsync");
        await VM.LoadAsync(nav);
    }
    public override async Task OnVMRefreshAsync(object? sender, EventArgs? e)
    {
        await base.OnVMRefreshAsync(sender, e);

        // Only the child view of the selected navigation item is refreshed; with no selection or a
        // non-string tag nothing happens, and any tag other than the four known ones, such as
        // "settings", falls back to refreshing the inbox view.
        if (navService.SelectedItem is NavigationViewItem nvi && nvi.Tag is string tag)
        {
            switch (tag.ToLower())
            {
                case "inbox":
                    // A section never opened has a null view, so the coalesce to
                    // Task.CompletedTask makes the await a no-op instead of failing.
                    await (_inboxDocs?.VM?.RefreshAsync(true) ?? Task.CompletedTask);
                    break;
                case "outbox":
                    await (_outboxDocs?.VM?.RefreshAsync(true) ?? Task.CompletedTask);
                    break;
                case "wizard":
                    await (_serviceWizard?.VM?.RefreshAsync(true) ?? Task.CompletedTask);
                    break;
                case "code":
                    await (_codeView?.VM?.RefreshAsync(true) ?? Task.CompletedTask);
                    break;
                default: await (_inboxDocs?.VM?.RefreshAsync(true) ?? Task.CompletedTask);
                    break;
            }
        }
    }
    public override void OnVMPropertyChanged(object? sender, string? PropertyName)
    {
        switch (PropertyName)
        {
            // The permission flag and the service list both rebuild the same flyout, since the
            // menu depends on both.
            case nameof(VM.CanViewInbox):
            case nameof(VM.InboxServices):
                GenerateMenu(mfInbox, VM.InboxServices, VM.InboxServiceId, "inbox");
                // When a project and service are set, an inbox service id is known and no inbox
                // view exists yet, the inbox is shown once without user action and the first
                // navigation item is selected to match it; later inbox changes skip this because
                // the view then exists.
                if (VM.SelectedItem != null && VM.Service != null)
                {
                    if (VM.InboxServiceId != null &&_inboxDocs == null)
                    {
                        _ = ShowInboxAsync();
                        _ = navService.SelectedItem = navService.MenuItems.FirstOrDefault();
                    }
                }
                break;
            case nameof(VM.CanViewOutbox):
            case nameof(VM.OutboxServices):
                GenerateMenu(mfOutbox, VM.OutboxServices, VM.OutboxServiceId, "outbox");
                break;
            case nameof(VM.CanViewCode):
            case nameof(VM.CodeServices):
                GenerateMenu(mfCode, VM.CodeServices, VM.CodeServiceId, "code");
                break;
            case nameof(VM.CanViewWizard):
            case nameof(VM.WizardServices):
                GenerateMenu(mfWizard, VM.WizardServices, VM.WizardServiceId, "wizard");
                break;
            // Settings changes are recognised but build no flyout.
            case nameof(VM.CanViewSettings):
            case nameof(VM.SettingsServices):
                break;
        }
        // The base handler runs after the menus are rebuilt.
        base.OnVMPropertyChanged(sender, PropertyName);
    }
    #endregion
    #region navigation
    private void NavigationView_ItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
    {
        // Navigation items without a string tag are ignored.
        if (args.InvokedItemContainer.Tag is not string s) return;
        InvokeMenuNavigation(s);
    }
    private void InvokeMenuNavigation(string tag)
    {
        // Tags are lower-cased so matching ignores case; the Show methods are started without
        // awaiting so the event handler returns at once, "settings" does nothing and "more" opens
        // its flyout anchored to btnMore.
        switch (tag.ToLower())
        {
            case "inbox":
                _ = ShowInboxAsync();
                break;
            case "outbox":
                _ = ShowOutboxAsync();
                break;
            case "wizard":
                _ = ShowWizardAsync();
                break;
            case "code":
                _ = ShowCodeAsync();
                break;
            case "settings":
                break;
            case "more":
                mfMore.ShowAt(btnMore);
                break;
        }
    }
    #endregion
    #region navigation menu
    private void GenerateMenu(MenuFlyout? flyout, ICollection<ParameterDefViewModel>? services, int? selectedServiceId, string tag)
    {
        // The flyout is rebuilt only when its item count differs from the service count: 3 items
        // and 3 services returns at once, and a null service list falls to the next check because
        // the count comparison with null is false.
        if (flyout == null || flyout.Items.Count == services?.Count ) return;
        // With no services the method returns before clearing, so a flyout with 2 old items and 0
        // services keeps those 2 items.
        if (services == null || services.Count == 0) return;

        // clear previous

        if (flyout.Items.Count > 0)
        {
            // Old items lose their data, tag and handlers before removal so discarded items stay
            // unattached to this view's handlers.
            foreach (var toggleMenuFlyoutItem in flyout.Items.OfType<ToggleMenuFlyoutItem>())
            {
                toggleMenuFlyoutItem.DataContext = null;
                toggleMenuFlyoutItem.Tag = null;
                toggleMenuFlyoutItem.Click -= Toggle_Click;
                toggleMenuFlyoutItem.Tapped -= Toggle_Tapped;
            }
            flyout.Items.Clear();
        }

        // generate menu
        foreach (var s in services)
        {
            // An item starts checked only when its Id equals the selected id, so a null selected
            // id leaves all unchecked; the tag records the section and later decides which view
            // model id a click sets.
            var toggle = new ToggleMenuFlyoutItem() { DataContext = s, IsChecked = (s.Id == selectedServiceId), Tag = tag };
            // The text is bound one way to the service's Name, so a rename shows without
            // rebuilding the menu, which the count check above would skip.
            toggle.SetBinding(MenuFlyoutItem.TextProperty, new Binding() { Path = new PropertyPath(nameof(s.Name)), Mode = BindingMode.OneWay, Source = s });
            // Click and Tapped both lead to InvokeToggleClick.
            toggle.Click += Toggle_Click;
            toggle.Tapped += Toggle_Tapped;
            flyout.Items.Add(toggle);
        }
    }

    /// <summary>
    /// Same teardown as in GenerateMenu, used on disposal and also applied to mfMore.
    /// </summary>
    private void DestroyMenu(MenuFlyout? flyout)
    {
        if (flyout == null) return;
        if (flyout.Items.Count > 0)
        {
            foreach (var toggleMenuFlyoutItem in flyout.Items.OfType<ToggleMenuFlyoutItem>())
            {
                toggleMenuFlyoutItem.DataContext = null;
                toggleMenuFlyoutItem.Tag = null;
                toggleMenuFlyoutItem.Click -= Toggle_Click;
                toggleMenuFlyoutItem.Tapped -= Toggle_Tapped;
            }
            flyout.Items.Clear();
        }
    }
    private void Toggle_Click(object sender, RoutedEventArgs e)
    {
        InvokeToggleClick(sender);
    }
    private void Toggle_Tapped(object sender, TappedRoutedEventArgs e)
    {
        InvokeToggleClick(sender);
    }

    private void InvokeToggleClick(object sender)
    {
        // Acts like a radio group: the hosting presenter is found through the visual parents,
        // every toggle in it is unchecked and only the clicked one is checked; if no presenter is
        // found, the click changes nothing at all.
        if (sender is not ToggleMenuFlyoutItem i) return;
        if (Tools.GetParent<MenuFlyoutPresenter>(i) is not { } p) return;
        foreach (var toggleMenuFlyoutItem in p.Items.OfType<ToggleMenuFlyoutItem>())
        {
            toggleMenuFlyoutItem.IsChecked = false;
        }
        i.IsChecked = true;

        // Items without the section tag or the service view model set by GenerateMenu stop here,
        // after the check marks have already been updated.
        if (i.Tag is not string tag) return;
        if (i.DataContext is not ParameterDefViewModel service) return;

        // This switch is case-sensitive, which works because GenerateMenu gives the items
        // lower-case tags.
        switch (tag)
        {
            case "inbox":
                // Stores the chosen service for the section, then selects the navigation item with
                // the same tag, compared ignoring case, so the highlighted section follows the
                // flyout choice.
                VM.InboxServiceId = service.Id;
                navService.SelectedItem = navService?.MenuItems?.OfType<NavigationViewItem>()?.FirstOrDefault(n => $"{n.Tag}".Equals("inbox", StringComparison.OrdinalIgnoreCase));
                break;
            case "outbox":
                VM.OutboxServiceId = service.Id;
                navService.SelectedItem = navService?.MenuItems?.OfType<NavigationViewItem>()?.FirstOrDefault(n => $"{n.Tag}".Equals("outbox", StringComparison.OrdinalIgnoreCase));
                break;
            case "wizard":
                VM.WizardServiceId = service.Id;
                navService.SelectedItem = navService?.MenuItems?.OfType<NavigationViewItem>()?.FirstOrDefault(n => $"{n.Tag}".Equals("wizard", StringComparison.OrdinalIgnoreCase));
                break;
            case "code":
                VM.CodeServiceId = service.Id;
                navService.SelectedItem = navService?.MenuItems?.OfType<NavigationViewItem>()?.FirstOrDefault(n => $"{n.Tag}".Equals("code", StringComparison.OrdinalIgnoreCase));
                break;
            case "settings":
                VM.SettingsServiceId = service.Id;
                navService.SelectedItem = navService?.MenuItems?.OfType<NavigationViewItem>()?.FirstOrDefault(n => $"{n.Tag}".Equals("settings", StringComparison.OrdinalIgnoreCase));
                break;
        }


        // Shows the view for the section, which now resolves against the service id just stored;
        // for "settings" this does nothing.
        InvokeMenuNavigation(tag);


    }
    #endregion
    #region navigate
    private async Task ShowInboxAsync()
    {
        // The content area is cleared first, so when the inbox may not be viewed it stays empty.
        grdContent?.Children.Clear();
        if (VM.CanViewInbox)
        {
            // previous
            if (_inboxDocs != null)
            {
                // remove if not inbox
                if (_inboxDocs.VM?.Service?.Id == VM.InboxServiceId)
                {
                    // add
                    grdContent.AddToGrid(_inboxDocs);
                    // The view already matches the selected service, so it is shown again without
                    // reloading.
                    return;
                }
                else
                {
                    // The view for the previous service is parked in the cache, then a cached
                    // inbox view for the new service is looked up; switching service 5 to 7 and
                    // back to 5 parks the view for 5, creates one for 7, then finds 5 in the cache
                    // on return.
                    grdContent.RemoveFromGrid(_inboxDocs);
                    if (!views.Contains(_inboxDocs)) views.Add(_inboxDocs);
                    _inboxDocs = views.OfType<DocumentsView>().FirstOrDefault(v => $"{v.Tag}".Equals("inbox", StringComparison.OrdinalIgnoreCase) && v.VM.Service.Id == VM.InboxServiceId);
                    if (_inboxDocs != null)
                    {
                        // add
                        grdContent.AddToGrid(_inboxDocs);
                        return;
                    }
                }

            }
            {
                // create and show inbox documents view
                _inboxDocs = new DocumentsView() { IsNested = true, Tag = "inbox" };
                // add
                grdContent.AddToGrid(_inboxDocs);

                // The view is added to the grid before loading so it appears while data loads; the
                // user id falls back to the current user, and the project and categories are
                // DeepClone results rather than the parent's objects, with document input usage
                // and inbox mode.
                await _inboxDocs.VM.LoadAsync(new DocumentsNavigation(VM.UserId ?? VM.CurrentUserId)
                {
                    Project = VM.SelectedItem.DeepClone<ProjectViewModel>(),
                    ServiceId = VM.InboxServiceId,
                    FilterUsage = UsageType.DocumentInput,
                    FilterStatuses = null,
                    ParameterCategories = new()
                        { ParameterDefinitionCategory.Classify,ParameterDefinitionCategory.Extract },
                    IsInbox = true,
                    IsTraining = false,
                    AllCategories = VM.NavigationParameter.AllCategories.DeepClone<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>(),
                    LoadSummary = false,
                    NavigationSvcGuid = VM.NavigationParameter.NavigationSvcGuid,
                    NavigationObjectGuid = VM.NavigationParameter.NavigationObjectGuid,
                });
            }
        }

    }
    /// <summary>
    /// Mirrors ShowInboxAsync for the outbox section, its field and its service id.
    /// </summary>
    private async Task ShowOutboxAsync()
    {
        grdContent?.Children.Clear();
        if (VM.CanViewOutbox)
        {
            // previous
            if (_outboxDocs != null)
            {
                // remove if not outbox
                if (_outboxDocs.VM.Service.Id == VM.OutboxServiceId)
                {
                    // add
                    grdContent.AddToGrid(_outboxDocs);
                    return;
                }
                else
                {
                    grdContent.RemoveFromGrid(_outboxDocs);
                    if (!views.Contains(_outboxDocs)) views.Add(_outboxDocs);
                    _outboxDocs = views.OfType<DocumentsView>().FirstOrDefault(v => $"{v.Tag}".Equals("outbox", StringComparison.OrdinalIgnoreCase) && v.VM.Service.Id == VM.OutboxServiceId);
                    if (_outboxDocs != null)
                    {
                        // add
                        grdContent.AddToGrid(_outboxDocs);
                        return;
                    }
                }

            }
            {
                // create and show outbox documents view
                _outboxDocs = new DocumentsView() { IsNested = true, Tag = "outbox" };
                // add
                grdContent.AddToGrid(_outboxDocs);

                // Differs from the inbox load only in filtering on document output and setting
                // IsInbox to false.
                await _outboxDocs.VM.LoadAsync(new DocumentsNavigation(VM.UserId ?? VM.CurrentUserId)
                {
                    Project = VM.SelectedItem.DeepClone<ProjectViewModel>(),
                    ServiceId = VM.OutboxServiceId,
                    FilterUsage = UsageType.DocumentOutput,
                    FilterStatuses = null,
                    ParameterCategories = new()
                        { ParameterDefinitionCategory.Classify,ParameterDefinitionCategory.Extract },
                    IsInbox = false,
                    IsTraining = false,
                    AllCategories = VM.NavigationParameter.AllCategories.DeepClone<System.Collections.ObjectModel.ObservableCollection<ClassesViewModel>>(),
                    LoadSummary = false,
                    NavigationSvcGuid = VM.NavigationParameter.NavigationSvcGuid,
                    NavigationObjectGuid = VM.NavigationParameter.NavigationObjectGuid,
                });
            }
        }

    }
    /// <summary>
    /// Mirrors ShowInboxAsync for the wizard section, its field and its service id.
    /// </summary>
    private async Task ShowWizardAsync()
    {
        grdContent?.Children.Clear();
        if (VM.CanViewWizard)
        {
            // previous
            if (_serviceWizard != null)
            {
                // remove if not wizard
                if (_serviceWizard.VM.Service.Id == VM.WizardServiceId)
                {
                    // add
                    grdContent.AddToGrid(_serviceWizard);
                    return;
                }
                else
                {
                    grdContent.RemoveFromGrid(_serviceWizard);
                    if (!views.Contains(_serviceWizard)) views.Add(_serviceWizard);
                    _serviceWizard = views.OfType<ServiceWizardView>().FirstOrDefault(v => $"{v.Tag}".Equals("wizard", StringComparison.OrdinalIgnoreCase) && v.VM.Service.Id == VM.WizardServiceId);
                    if (_serviceWizard != null)
                    {
                        // add
                        grdContent.AddToGrid(_serviceWizard);
                        return;
                    }
                }

            }
            {
                // create and show service wizard view
                _serviceWizard = new ServiceWizardView() { IsNested = true, Tag = "wizard" };
                // add
                grdContent.AddToGrid(_serviceWizard);

                // The wizard gets a plain project service navigation with IsWizard set, not a
                // documents navigation.
                await _serviceWizard.VM.LoadAsync(new ProjectServiceNavigation(VM.UserId ?? VM.CurrentUserId)
                {
                    Project = VM.SelectedItem.DeepClone<ProjectViewModel>(),
                    ServiceId = VM.WizardServiceId,
                    IsWizard = true,
                });
            }
        }

    }
    /// <summary>
    /// Mirrors ShowInboxAsync for the code section, its field and its service id.
    /// </summary>
    private async Task ShowCodeAsync()
    {
        grdContent?.Children.Clear();
        if (VM.CanViewCode)
        {
            // previous
            if (_codeView != null)
            {
                // remove if not code
                if (_codeView.VM.Service.Id == VM.CodeServiceId)
                {
                    // add
                    grdContent.AddToGrid(_codeView);
                    return;
                }
                else
                {
                    grdContent.RemoveFromGrid(_codeView);
                    if (!views.Contains(_codeView)) views.Add(_codeView);
                    _codeView = views.OfType<ParamDefView>().FirstOrDefault(v => $"{v.Tag}".Equals("code", StringComparison.OrdinalIgnoreCase) && v.VM.Service.Id == VM.CodeServiceId);
                    if (_codeView != null)
                    {
                        // add
                        grdContent.AddToGrid(_codeView);
                        return;
                    }
                }

            }
            {
                _codeView = new ParamDefView() { IsNested = true, Tag = "code" };
                // The chosen code service is looked up in CodeServices by the stored id.
                var service = VM.CodeServices.FirstOrDefault(s => s.Id == VM.CodeServiceId);

                // get the underlying pd to show in the control
                var pd = service.GetChild(null, [ParameterDefinitionCategory.Service], null, [API.ValueType.PythonScript], null);
                // add
                grdContent.AddToGrid(_codeView);
                // The definition picked by GetChild, filtered on the Service category and the
                // PythonScript value type, is passed as PD, with detailed, requirement and
                // management display turned on.
                await _codeView.VM.LoadAsync(new ParamDefNavigation(VM.UserId ?? VM.CurrentUserId)
                {
                    Project = VM.SelectedItem.DeepClone<ProjectViewModel>(),
                    ServiceId = VM.CodeServiceId,
                    PD = pd,
                    ShowDetailed = true,
                    ShowRequirement = true,
                    IsManagement = true,
                    IsPopup = false,
                    NavigationSvcGuid = VM.NavigationParameter.NavigationSvcGuid,
                    NavigationObjectGuid = VM.NavigationParameter.NavigationObjectGuid,
                });
            }
        }
    }
    #endregion
    #region childview
    /// <summary>
    /// Runs as each navigation item loads, once its template parts can be found by name.
    /// </summary>
    private void NavigationViewItem_Loaded(object sender, RoutedEventArgs e)
    {
        if (sender is not NavigationViewItem item) return;
        UpdateNavItemLayout(item);
    }

    private void UpdateNavItemLayout(NavigationViewItem item)
    {
        if (item == null) return;
        // Zeroes the margins of the named template grid and content presenter; if the grid is not
        // found, the presenter is left untouched too.
        if (Tools.FindChild<Grid>(item, "ContentGrid") is not { } grid) return;
        grid.Margin = new Thickness(0);
        if (Tools.FindChild<ContentPresenter>(item, "ContentPresenter") is not { } presenter) return;
        presenter.Margin = new Thickness(0);
    }
    #endregion
    #region dispose
    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        // Flyouts are emptied first so their items drop this view's click and tap handlers.
        DestroyMenu(mfInbox);
        DestroyMenu(mfOutbox);
        DestroyMenu(mfCode);
        DestroyMenu(mfWizard);
        DestroyMenu(mfMore);



        // Child views are taken out of the grid before they are disposed.
        grdContent?.Children.Clear();

        // The views currently assigned to the section fields are disposed in turn with awaits, and
        // each field is cleared.
        if (_inboxDocs != null)
        {
            await _inboxDocs.DisposeAsync(forceGC).ConfigureAwait(true);
            _inboxDocs = null;
        }
        if (_outboxDocs != null)
        {
            await _outboxDocs.DisposeAsync(forceGC).ConfigureAwait(true);
            _outboxDocs = null;
        }
        if (_serviceWizard != null)
        {
            await _serviceWizard.DisposeAsync(forceGC).ConfigureAwait(true);
            _serviceWizard = null;
        }
        if (_codeView != null)
        {
            await _codeView.DisposeAsync(forceGC).ConfigureAwait(true);
            _codeView = null;
        }
        // Cached views are disposed without awaiting; the IsDisposed check skips any that were
        // also current and so were already disposed above.
        foreach (var v in views.OfType<DocumentsView>())
        {
            // dispose
            if (!v.IsDisposed)
            {
                _ = v.DisposeAsync(forceGC).ConfigureAwait(false);
            }
        }
        foreach (var v in views.OfType<ServiceWizardView>())
        {
            // dispose
            if (!v.IsDisposed)
            {
                _ = v.DisposeAsync(forceGC).ConfigureAwait(false);
            }
        }
        foreach (var v in views.OfType<ParamDefView>())
        {
            // dispose
            if (!v.IsDisposed)
            {
                _ = v.DisposeAsync(forceGC).ConfigureAwait(false);
            }
        }
        // The base disposal runs last, after all child views have been handled.
        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }
    #endregion

}
