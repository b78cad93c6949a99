/*
 * Bindable wallet record holding an id, a name, nullable balance and credit amounts, an owner user
 * id, a group role type and a group id. Each field becomes a change-notifying property through the
 * toolkit's ObservableProperty generator. RaiseChanges raises notifications for all twelve
 * properties at once, so bound views re-read every value even when it was set without the
 * generated setters.
 */
using System.Reflection.Metadata;
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;


namespace BrilaTro.Common;

[Bindable]
public partial class Wallet: BindableBase
{
    public Wallet()
    { }

    /// <summary>
    /// Notifies by property name whether or not a value changed, following the field declaration
    /// order. A property added later needs its own line here to be refreshed.
    /// </summary>
    public void RaiseChanges()
    {
        RaisePropertyChanged(nameof(Id));
        RaisePropertyChanged(nameof(Name));
        RaisePropertyChanged(nameof(Balance));
        RaisePropertyChanged(nameof(ProjectBalance));
        RaisePropertyChanged(nameof(TotalBalance));
        RaisePropertyChanged(nameof(CreditsUsed));
        RaisePropertyChanged(nameof(CreditsIn));
        RaisePropertyChanged(nameof(CreditsOut));
        RaisePropertyChanged(nameof(Transactions));
        RaisePropertyChanged(nameof(UserId));
        RaisePropertyChanged(nameof(Type));
        RaisePropertyChanged(nameof(GroupId));
    }

    [ObservableProperty]
    private int? id;
    [ObservableProperty]
    private string name;
    /// <summary>
    /// Amounts are nullable decimals, so an unset amount stays distinct from zero.
    /// </summary>
    [ObservableProperty]
    private decimal? balance;
    [ObservableProperty]
    private decimal? projectBalance;
    [ObservableProperty]
    private decimal? totalBalance;
    [ObservableProperty]
    private decimal? creditsUsed;
    [ObservableProperty]
    private decimal? creditsIn;
    [ObservableProperty]
    private decimal? creditsOut;
    [ObservableProperty]
    private decimal? transactions;
    [ObservableProperty]
    private string userId;
    /// <summary>
    /// Unlike the other value fields, this is not nullable, so a new wallet starts at the enum's
    /// default (zero) value.
    /// </summary>
    [ObservableProperty]
    private GroupRoleType type;
    [ObservableProperty]
    private int? groupId;
}
