/*
 * An empty content view that fixes its base's view-model and navigation types.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;


public class DocumentsAuditTrailViewX : BaseContentView<DocumentsAuditTrailViewModel,DocumentsAuditTrailNavigation>
{
	
}
