/*
 * Gives TransactionDetailsView a non-generic base fixing its view-model and navigation types.
 */
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class TransactionDetailsViewX : CoreContentView<TransactionDetailsViewModel, TransactionDetailsNavigation> { }
}
