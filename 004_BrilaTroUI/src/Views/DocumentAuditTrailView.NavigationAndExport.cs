/*
 * Part of the audit trail view that loads data on navigation by passing the navigation argument to
 * the view model, and exports the grid's rows to Excel on request.
 */
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
  public sealed partial class DocumentAuditTrailView : DocumentAuditTrailViewX
  {
    /// <summary>
    /// InitializeComponent is passed to Initialize, not called here.
    /// </summary>
    public DocumentAuditTrailView() => Initialize(InitializeComponent);

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e
      , DocumentAuditTrailNavigation n) => await VM.LoadAsync(n);

    /// <summary>
    /// Exports grdData, the grid on this view.
    /// </summary>
    public override async Task VM_OnExportToExcelAsync(object sender, EventArgs args)
      => await Common.Tools.ExportBrilaTroDataGridToExcelAsync(grdData);
  }
}
