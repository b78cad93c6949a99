/*
 * Closes GenericPage over the transactions view, view model and navigation types, giving
 * TransactionsPage a non-generic base class.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class TransactionsPageX : GenericPage<TransactionsView, TransactionViewModel, TransactionsNavigation>
{
    public TransactionsPageX()
    {
    }
}
