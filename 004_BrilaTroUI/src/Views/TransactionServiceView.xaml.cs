/*
 * Closes BaseContentView over the transaction service view model and navigation types, adding no
 * behaviour of its own.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class TransactionServiceViewX : BaseContentView<TransactionServiceViewModel, TransactionDetailsNavigation>
    {
        public TransactionServiceViewX() : base()
        {
        }
    }
}
