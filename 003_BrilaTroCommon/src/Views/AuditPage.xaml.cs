/*
 * Ties AuditView, AuditViewModel and AuditNavigationParameter together through GenericPage. The
 * non-partial AuditPageX fixes the generic arguments so that the XAML partial class AuditPage can
 * derive from it.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.Common.Views
{
    public class AuditPageX : GenericPage<AuditView, AuditViewModel, AuditNavigationParameter>
    {
        public AuditPageX()
        {
        }
    }
    public sealed partial class AuditPage : AuditPageX
    {
        public AuditPage()
        {
            // InitializeComponent is handed to the base Initialize method rather than called here
            // directly.
            this.Initialize(this.InitializeComponent);
        }
    }
}
