/*
 * Extends the API account balance item with three toolkit-generated observable nullable decimals,
 * CrOut, CrOutCount and CrOutQty, each starting at zero rather than null.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Common.ViewModels
{
    public partial class AccountBalanceItem : BrilaTro.API.AccountBalanceItem
    {
        [ObservableProperty]
        decimal? _crOut = 0.0M;

        [ObservableProperty]
        decimal? _crOutCount = 0.0M;

        [ObservableProperty]
        decimal? _crOutQty = 0.0M;

    }
}
