/*
 * Non-generic base that ties the audit-trail content view to its view model and navigation types.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class DocumentAuditTrailViewX : BaseContentView<DocumentAuditTrailViewModel, DocumentAuditTrailNavigation>
    {
       
    }
}
