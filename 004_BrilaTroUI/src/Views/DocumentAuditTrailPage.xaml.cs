/*
 * Wires the audit-trail page to its view, view model and navigation types through a generic base
 * page.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class DocumentAuditTrailPageX : GenericPage<DocumentAuditTrailView, DocumentAuditTrailViewModel, DocumentAuditTrailNavigation>
    {
        
    }
    public sealed partial class DocumentAuditTrailPage : DocumentAuditTrailPageX
    {
        public DocumentAuditTrailPage()
        {
            // Passes InitializeComponent to the base as a delegate instead of calling it directly.
            base.Initialize(InitializeComponent);
        }
    }
}
