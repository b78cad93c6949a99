/*
 * Navigation parameter that carries filter settings for a transaction view: an hours window, a
 * selected day, an optional interval, credits-only and transfers-only switches, and whether to
 * show the transaction destination. Its constructors pass a user id or user object to the base.
 * Every property notifies through the base, either by a hand-written SetProperty call or by the
 * generated OnlyTransfersFilter property.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using System;

using System.ComponentModel;


using CommunityToolkit.Mvvm.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public partial class TransactionDetailsNavigation : BaseServiceNavigation
{
	/// <summary>
	/// The hours window starts as a zero-length TimeSpan, and the interval starts as null.
	/// </summary>
	TimeSpan _hoursFilter = TimeSpan.FromDays(0);
	bool _onlyCreditsFilter;
	int _selectedDayFilter;
	TimeSpan? _intervalFilter;
	bool _showTransactionDestination;

	[ObservableProperty]
	private bool _onlyTransfersFilter;

	public TransactionDetailsNavigation()
	{

	}

	public TransactionDetailsNavigation(string userId) : base(userId)
	{

	}

	public TransactionDetailsNavigation(UserViewModel user) : base(user)
	{

	}


	public bool OnlyCreditsFilter { get => _onlyCreditsFilter; set => SetProperty(ref _onlyCreditsFilter, value); }
	public int SelectedDayFilter { get => _selectedDayFilter; set => SetProperty(ref _selectedDayFilter, value); }
	public TimeSpan HoursFilter { get => _hoursFilter; set => SetProperty(ref _hoursFilter, value); }
	public TimeSpan? IntervalFilter { get => _intervalFilter; set => SetProperty(ref _intervalFilter, value); }

	public bool ShowTransactionDestination { get => _showTransactionDestination; set => SetProperty(ref _showTransactionDestination, value); }
}
