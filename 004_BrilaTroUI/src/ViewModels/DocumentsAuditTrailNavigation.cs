/*
 * Audit-trail navigation type that adds nothing to DocumentsNavigation; both constructors forward
 * to the base.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class DocumentsAuditTrailNavigation : DocumentsNavigation
    {
        public DocumentsAuditTrailNavigation() : base() { }

        public DocumentsAuditTrailNavigation(string userId) : base(userId) { }
    }
}
