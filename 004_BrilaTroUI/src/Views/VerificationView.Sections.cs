/*
 * Code-behind for the verification page: it hands the page view model to child views, forwards
 * navigation and verification requests to that view model, and shows one of three panels at a
 * time. When a view model is set, the value view receives it and the page view model gets
 * references to the grid and work-item view models. Selection changes refresh the value view's
 * text preview. Disposal releases the child controls and panels before the base disposal runs.
 */
using BrilaTro.Core;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using Microsoft.UI.Xaml.Navigation;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;
using VerificationViewModel = BrilaTro.UI.ViewModels.VerificationViewModel;
namespace BrilaTro.UI.Views;

public sealed partial class VerificationView
    : VerificationViewX
{
    #region Constructor

    public VerificationView ()
    {
        // InitializeComponent is passed to Initialize as a delegate, not called here directly.
        this.Initialize(InitializeComponent);
    }

    #endregion

    #region Methods

    protected override void OnInitialized ()
    {
        base.OnInitialized();
    }

    public override void OnVMSet (in VerificationViewModel vm)
    {
        base.OnVMSet(in vm);
        VMSetViews(in vm);
    }

    private void VMSetViews (in VerificationViewModel vm)
    {
        // The value view gets vm before the null check, so it is handed a null view model too.
        if (vwVerificationValue is not null)
        {
            vwVerificationValue.SetVM(vm);
        }

        if (vm == null)
        {
            return;
        }
        
        // Storing the child views' view models on the page view model links grid and work-item
        // state to it.
        VM.VerVM = vwVerificationsGrid.VM;
        VM.WorkItemsVM = vwWorkitems.VM;
    }

    public override async Task DoNavigateToAsync (IGenericPage p, NavigationEventArgs e, VerificationNavigation n)
    {
        await VM.LoadAsync(n);
    }

    public async Task DoVerificationAsync(ProjectViewModel project,
        int? stpdid, 
        DocumentViewModel doc,
        DocumentViewModel? resultdoc,
        DocumentDataViewModel? data,
        FieldInfoHierarchy field,
        double providerScale,
        bool isAdvanced = true,
        bool reload = false)
    {
        await this.VM.SetVerificationAsync(project, stpdid, doc, resultdoc, data, field, providerScale, isAdvanced, reload);
    }

    public override void OnVMPropertyChanged (object sender, string PropertyName)
    {
        if (PropertyName == nameof(VM.SelectedItem))
        {
            vwVerificationValue.ShowTextPreview(VM.SelectedItem);
        }
        base.OnVMPropertyChanged(sender, PropertyName);
    }

    private void NavigationView_ItemInvoked(Microsoft.UI.Xaml.Controls.NavigationView sender, Microsoft.UI.Xaml.Controls.NavigationViewItemInvokedEventArgs args)
    {
        // Each case makes exactly one panel visible; a tag matching none of the three leaves every
        // panel as it was.
        switch (args.InvokedItemContainer.Tag.ToString())
        {
            case "results":
                spAudit.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spResults.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                spWorkflow.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                break;
            case "audit":
                spAudit.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                spResults.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spWorkflow.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                break;
            case "workflow":
                spAudit.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spResults.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spWorkflow.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                break;
        }
    }

    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        // Each child control is disposed, then its Content is cleared and the field nulled; only
        // the grid receives forceGC.
        if (ctrlDoc != null)
        {
            await ctrlDoc.DisposeAsync();
            ctrlDoc.Content = null;
        }

        ctrlDoc = null;
        if (vwVerificationsGrid is not null)
        {
            await vwVerificationsGrid.DisposeAsync(forceGC);
            vwVerificationsGrid.Content = null;
        }

        vwVerificationsGrid = null;
        spAudit?.Children?.Clear();
        spAudit = null;
        
        spResults?.Children?.Clear();
        spResults = null;
        
        spWorkflow?.Children?.Clear();
        spWorkflow = null;
        
        // Base disposal runs last, after every child view and panel here is released.
        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }

    #endregion
}
