/*
 * Shows bundles for the user to pick from and lets admins edit them. LoadBundlesAsync fetches
 * every bundle from Context, then either shows them all or keeps only active, unexpired bundles of
 * the requested type, sorted by Count. It remembers its arguments so RefreshAsync can repeat the
 * same query. When the selected item changes, the ExpiryDate handlers move from the old item to
 * the new one. For non-admins, a selection also starts a project pick that builds a purchase
 * navigation parameter and raises BundleClicked. Save sends the editor's changes to BundlesClient
 * and is enabled only for admins.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Core.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using HtmlAgilityPack;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public class BundlesViewModel : BaseDataViewModel<API.BundlesViewModel, BundlesNavigationParameter>
{
    public BundlesViewModel()
    {
        Title               = "Bundles";
        AutoTriggerSelectedItemOnDataSet = false;
    }

    /// <summary>
    /// Invoked only after a purchase parameter has been stored in NavigationParameter, so a
    /// subscriber can read it there.
    /// </summary>
    public Action? BundleClicked;

    /// <summary>
    /// The base refresh runs first. If edits are still unsaved afterwards, the reload is skipped so
    /// it can't replace them. Otherwise the last filter arguments are reused.
    /// </summary>
    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);

        if (UnsavedChanges)
        {
            return;
        }

        await LoadBundlesAsync(All, BundleType, _admin);
    }
    
    /// <summary>
    /// These three fields hold the arguments of the last LoadBundlesAsync call. LoadBundlesAsync
    /// overwrites the AllProjects default here, even with null.
    /// </summary>
    private bool?      All        = null;

    private BundleType? BundleType = BrilaTro.API.BundleType.AllProjects;
    private bool _admin;
    /// <summary>
    /// Recomputed on every read as the current UTC time.
    /// </summary>
    public DateTime MinDate => DateTime.UtcNow;

    public async Task LoadBundlesAsync(bool? all = null, BundleType? type = null, bool admin = false)
    {
        SetBusy("Loading Bundles");

        All = all;
        _admin          = admin;
        BundleType = type;

        ObservableCollection<API.BundlesViewModel> raw;

        // On failure the busy indicator is cleared before rethrowing, so it does not stay visible.
        try
        {
            raw = await Context.GetBundlesAsync();
        }
        catch
        {
            HideBusy();
            throw;
        }

        // Only true skips filtering; both null and false apply the filter below.
        if (all == true)
        {
            Data = raw;
        }
        else
        {
            // A null type matches every type. Expiry is compared against today's UTC date at
            // midnight, so a bundle expiring today at 23:59:59 stays and one that expired
            // yesterday is dropped.
            Data = raw.Where(b => b.IsActive && (type == null || b.Type == type) && (b.ExpiryDate == null || b.ExpiryDate >= DateTime.UtcNow.Date))
                      .OrderBy(b => b.Count)
                      .ToObservableCollection();
        }

        HideBusy();
    }

    public override bool CanCommandAction(in string p)
    {
        bool hasAdminRight = Context.IsAdmin();

        switch (p)
        {
            case "Save":
                return hasAdminRight;
            default:
                return base.CanCommandAction(p);
        }
    }

    public override async Task CommandActionAsync(string p)
    {
        if (p == "Save")
        {
            // Creates and updates send the whole record, while deletes send only its Id.
            await ConfirmAndSaveEditorChangesAsync("Save Changes", (l, r) => Context.BundlesClient.CreateAsync(r), (l, r) => Context.BundlesClient.UpdateAsync(r), (l, r) => Context.BundlesClient.DeleteAsync(r.Id));
        }
        else
        {
            await base.CommandActionAsync(p);
        }
    }

    /// <summary>
    /// Detaches the handlers from the outgoing item before it is replaced, so edits to it no longer
    /// get their expiry adjusted.
    /// </summary>
    protected override void OnPropertyChanging(PropertyChangingEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(SelectedItem):
                if (SelectedItem != null)
                {
                    SelectedItem.PropertyChanging -= SelectedItem_PropertyChanging;
                    SelectedItem.PropertyChanged -= SelectedItem_PropertyChanged;
                }

                break;
        }

        base.OnPropertyChanging(e);
    }

    /// <summary>
    /// Attaches the handlers to the newly selected item. For non-admins it also starts the purchase
    /// flow through Await, with AddError passed in.
    /// </summary>
    protected override void OnPropertyChanged(PropertyChangedEventArgs args)
    {
        switch (args.PropertyName)
        {
            case nameof(SelectedItem):
                if (SelectedItem != null)
                {
                    SelectedItem.PropertyChanging += SelectedItem_PropertyChanging;
                    SelectedItem.PropertyChanged  += SelectedItem_PropertyChanged;

                    if (!_admin)
                    {
                        SelectedBundleChangedAsync().Await(AddError);
                    }
                }

                break;
        }

        base.OnPropertyChanged(args);
    }
    
    /// <summary>
    /// Runs before ExpiryDate changes. If the date is still empty, it is first set to today at
    /// 23:59:59 UTC. The handler is unsubscribed around that assignment so it doesn't re-enter
    /// itself.
    /// </summary>
    private void SelectedItem_PropertyChanging(object? sender, PropertyChangingEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(BrilaTro.API.BundlesViewModel.ExpiryDate):
                if (!SelectedItem!.ExpiryDate.HasValue)
                {
                    SelectedItem.PropertyChanging -= SelectedItem_PropertyChanging;

                    SelectedItem.ExpiryDate = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, 23, 59, 59);

                    SelectedItem.PropertyChanging += SelectedItem_PropertyChanging;
                }

                break;
        }
    }

    /// <summary>
    /// After ExpiryDate changes, the time is moved to the end of that day; for example, 14:00 on a
    /// date becomes 23:59:59 on the same date. Unsubscribing first stops the reassignment from
    /// triggering this handler again without end.
    /// </summary>
    private void SelectedItem_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(BrilaTro.API.BundlesViewModel.ExpiryDate):
                if (SelectedItem!.ExpiryDate.HasValue)
                {
                    SelectedItem.PropertyChanged -= SelectedItem_PropertyChanged;

                    SelectedItem.ExpiryDate = new DateTime(SelectedItem.ExpiryDate.Value.Year, SelectedItem.ExpiryDate.Value.Month, SelectedItem.ExpiryDate.Value.Day, 23, 59, 59);

                    SelectedItem.PropertyChanged += SelectedItem_PropertyChanged;
                }

                break;
        }
    }

    /// <summary>
    /// The project list comes from Context.Projects, and the purchase is created for UserId,
    /// falling back to CurrentUserId.
    /// </summary>
    private async Task SelectedBundleChangedAsync()
    {
        (_, API.ProjectViewModel? selectedProject) = await Tools.PickProjectAsync(Context.Projects, $"Please select a project to allocate {SelectedItem!.Name} to");

        // If no project is picked, or the secure-payment prompt is cancelled (no purchase parameter),
        // the flow stops, nothing navigates and the view keeps its parameter.
        var purchase = selectedProject == null ? null : await Tools.CreateBundlesCapturePurchaseNavAsync(UserId ?? CurrentUserId, SelectedItem, selectedProject, Context);
        if (purchase != null)
        {
            NavigationParameter = purchase;
            OnBundleClicked();
        }
    }

    private void OnBundleClicked()
    {
        BundleClicked?.Invoke();
    }

    /// <summary>
    /// Zeroes Count, Price and Discount on a new bundle record; any other object is left untouched.
    /// </summary>
    public void InitNewRecord(object? record)
    {
        if (record is BrilaTro.API.BundlesViewModel bundle)
        {
            bundle.Count    = 0;
            bundle.Price    = 0;
            bundle.Discount = 0;
        }
    }
}
