/*
 * Holds the filter settings for a transactions view as bindable state on top of
 * BaseServiceNavigation; each filter setter goes through SetProperty, which notifies bindings only
 * when the value actually changes.
 */
using System;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public partial class TransactionsNavigation : BaseServiceNavigation
{
	/// <summary>
	/// Three-state flag that starts at false, not null.
	/// </summary>
	private bool? _allRelated = false;
	private TimeSpan? _intervalFilter;
	private int _selectedDayFilter;
	/// <summary>
	/// Starts at a zero span.
	/// </summary>
	private TimeSpan _hoursFilter = TimeSpan.FromDays(0);

	private bool _deletedProjectsFilter;

	public TransactionsNavigation()
	{
	}

	public TransactionsNavigation(string userId) : base(userId)
	{
	}

	public TransactionsNavigation(API.UserViewModel user) : base(user)
	{
	}


	/// <summary>
	/// Plain auto-property, so bindings are not notified when it changes.
	/// </summary>
	public bool AllUsers { get; set; }


	public bool? AllRelated
	{
		get => _allRelated;
		set => SetProperty(ref _allRelated, value);
	}

	public TimeSpan? IntervalFilter
	{
		get => _intervalFilter;
		set => SetProperty(ref _intervalFilter, value);
	}

	public int SelectedDayFilter
	{
		get => _selectedDayFilter;
		set => SetProperty(ref _selectedDayFilter, value);
	}

	public TimeSpan HoursFilter
	{
		get => _hoursFilter;
		set => SetProperty(ref _hoursFilter, value);
	}

	public bool DeletedProjectsFilter
	{
		get => _deletedProjectsFilter;
		set => SetProperty(ref _deletedProjectsFilter, value);
	}

	/// <summary>
	/// The toolkit generates a notifying AllWalletBalances property from this field, which requires
	/// the class to be partial.
	/// </summary>
	[ObservableProperty] private bool allWalletBalances;
}
