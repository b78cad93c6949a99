/*
 * Declares a content view base tied to the transaction details view model and navigation type,
 * whose empty constructor adds nothing beyond what the base sets up.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public class TransactionDetailsViewX : BaseContentView<TransactionDetailsViewModel, TransactionDetailsNavigation>
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {
        public TransactionDetailsViewX()
        {
        }
    }
}
