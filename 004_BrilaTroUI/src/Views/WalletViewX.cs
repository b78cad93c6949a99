/*
 * Declares a content view typed to the transaction view model and transactions navigation, adding
 * nothing to its base.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Syncfusion.UI.Xaml.Grid;

namespace BrilaTro.UI.Views;

public class WalletViewX : BaseContentView<TransactionViewModel, TransactionsNavigation>
{
    /// <summary>
    /// Adds no setup of its own; only the implicit base constructor runs.
    /// </summary>
    public WalletViewX()
    {
    }

}
