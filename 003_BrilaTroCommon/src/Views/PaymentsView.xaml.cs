/*
 * Code-behind for a payments page. After initialization it hooks the bundles subview's click
 * event; navigation loads payments for one user or for all, then loads internal bundles. Search
 * picks and Excel export go to the view model.
 */
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'PaymentsView.SearchPayments' is unsupported on: 'maccatalyst'
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Services;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common.Views;
public sealed partial class PaymentsView
{
    public PaymentsView()
    {
        this.Initialize(this.InitializeComponent);
        // Search matches only each payment's reference, description and product code.
        this.searchPayments.SearchFields = [nameof(API.PaymentViewModel.Reference), nameof(API.PaymentViewModel.Description), nameof(API.PaymentViewModel.ProductCode)];
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        this.vwBundles.VM.BundleClicked += BundleClicked;
    }

    private void SearchPayments_SearchSelected(API.PaymentViewModel selectedItem)
    {
        this.VM.SetSelected(selectedItem);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, PaymentsNavigation n)
    {
        if (n.IsUser())
        {
            // A user navigation loads only that user's payments.
            await this.VM.LoadPaymentsAsync(n.UserId);
        }
        else
        {
            await this.VM.LoadPaymentsAsync();
        }

        // Bundles load after payments, with a null first argument and only the internal type.
        await this.vwBundles.VM.LoadBundlesAsync(null, API.BundleType.Internal);
    }

    public override async Task VM_OnExportToExcelAsync(object sender, EventArgs args)
    {
        // Export runs only when no payment group is selected.
        if (this.VM.SelectedPaymentGroup is null)
        {
            await VM.ExportDataToExcel();
        }

        await Task.FromResult(true);
    }

    private void BundleClicked()
    {
        // Each click adds another PaymentComplete handler to the bundles view model's current
        // navigation parameter.
        this.vwBundles.VM.NavigationParameter.PaymentComplete += this.VM.PaymentComplete;
    }
}
