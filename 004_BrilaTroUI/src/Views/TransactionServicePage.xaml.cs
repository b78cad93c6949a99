/*
 * Defines the transaction service page as a GenericPage closed over its view, view model and
 * navigation types.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class TransactionServicePageX : GenericPage<TransactionServiceView, TransactionServiceViewModel, TransactionDetailsNavigation>
    {
        public TransactionServicePageX() : base() { }
    }

    public sealed partial class TransactionServicePage : TransactionServicePageX
    {
        public TransactionServicePage() : base()
        {
            // Hands InitializeComponent to the base Initialize instead of calling it here.
            base.Initialize(InitializeComponent);
        }
    }
}
