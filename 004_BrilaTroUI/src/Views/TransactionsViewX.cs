/*
 * Closes BaseContentView over the transaction view model and navigation types as one non-generic
 * type.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class TransactionsViewX : BaseContentView<TransactionViewModel, TransactionsNavigation>;
