/*
 * Defines a page whose generic base fixes its view, view-model and navigation types.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;

namespace BrilaTro.UI.Views;


public sealed partial class DocumentsAuditTrailPage : DocumentsAuditTrailPageX
{
	public DocumentsAuditTrailPage()
	{
		// Passes the XAML-generated InitializeComponent to the base Initialize as a delegate
		// instead of calling it directly.
		Initialize(InitializeComponent);
	}
}

public class DocumentsAuditTrailPageX : GenericPage<DocumentsAuditTrailView,DocumentsAuditTrailViewModel,DocumentsAuditTrailNavigation>
{
}
