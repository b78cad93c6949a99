/*
 * Code-behind for a page whose navigation argument is passed to its view model for loading, whose
 * grid is exported to Excel on the view model's request, and whose tapped text blocks copy their
 * text to the clipboard.
 */
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
namespace BrilaTro.UI.Views;

public sealed partial class DocumentsAuditTrailView : DocumentsAuditTrailViewX
{
    public DocumentsAuditTrailView()
    {
        // The base class receives InitializeComponent as a delegate and decides when to call it.
        this.Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, DocumentsAuditTrailNavigation n)
    {
        await VM.LoadAsync(n);
    }

    public override async Task VM_OnExportToExcelAsync(object sender, EventArgs args)
    {
        await BrilaTro.Common.Tools.ExportBrilaTroDataGridToExcelAsync(grdData);
    }

    private void TextBlock_Tapped(object sender, TappedRoutedEventArgs e)
    {
        // Taps from anything other than a TextBlock are ignored.
        if (sender is not TextBlock tb) return;
        BrilaTro.Helpers.Tools.CopyTextToClipboard(tb.Text);
    }
}
