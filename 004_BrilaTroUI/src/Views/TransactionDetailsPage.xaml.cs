/*
 * Builds the transaction details page from the generic page base, fixing its view, view model and
 * navigation types for the XAML-backed partial class below.
 */
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.Views;

namespace BrilaTro.UI.Views
{
    public class TransactionDetailsPageX : GenericPage<TransactionDetailsView, TransactionDetailsViewModel, TransactionDetailsNavigation>
    {
        public TransactionDetailsPageX() : base()
        {
        }
    }
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public sealed partial class TransactionDetailsPage : TransactionDetailsPageX
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {
        public TransactionDetailsPage() : base()
        {
            // Passes the XAML-generated setup as a delegate rather than calling it, so the base
            // class decides when it runs.
            base.Initialize(InitializeComponent);
        }
    }
}
