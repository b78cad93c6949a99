/*
 * Drives the work summary list. Data holds the full set and SummaryData holds what the view shows.
 * LoadData takes an already built collection, while LoadDataAsync fetches one for UserId, or the
 * current user, over the navigation date range. FilterData narrows SummaryData from Data by
 * action, status and type. CheckResetFilters compares the navigation filters with a fresh
 * WorkItemsNavigation to decide whether a reset option is needed. ClearFilters restores those
 * defaults, and the "ResetFilters" command routes to it.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Linq;
using DorsaFen;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.API;

namespace BrilaTro.UI.ViewModels
{
	/// <summary>
	/// Work item summary view model
	/// </summary>
	[Microsoft.UI.Xaml.Data.Bindable]
	public class WorkFlowItemSummaryViewModel : BaseDataViewModel<WorkFlowSummary, WorkItemsNavigation>
	{
		/// <summary>
		/// True when any filter differs from its default value.
		/// </summary>
		private bool _resetFilters;
		public bool ResetFilters
		{
			get => _resetFilters;
			set => SetProperty(ref _resetFilters, value);
		}

		private ObservableCollection<WorkFlowSummary> _summaryData;
		public ObservableCollection<WorkFlowSummary> SummaryData
		{
			get => _summaryData;
			set => SetProperty(ref _summaryData, value);
		}

		public WorkFlowItemSummaryViewModel() : base()
		{
		}

		public void LoadData(string? userId, ObservableCollection<WorkFlowSummary> summaryData)
		{
            SetBusy("Loading work summary");

			// Stored so a later parameterless LoadDataAsync fetches for the same user.
			UserId = userId;

			this.Data = summaryData;
			// Both point to the same collection until FilterData replaces SummaryData.
			this.SummaryData = this.Data;

			HideBusy();
		}

        public async Task LoadDataAsync(string? userId)
        {
			UserId = userId;

			await LoadDataAsync();
        }

        public async Task LoadDataAsync()
		{
			SetBusy("Loading work summary");

			// A null UserId falls back to the current user, and a missing start or end is sent as
			// its type's default value.
			var result = await Context.GetWorkFlowSummaryAsync(UserId ?? CurrentUserId, NavigationParameter.FilterStart ?? default!, NavigationParameter.FilterEnd ?? default!);

			this.Data = result;
			this.SummaryData = this.Data;

			HideBusy();
		}

		#region Filter Methods 

		public void FilterData()
		{
			if (Data == null)
				return;

			// Restarting from the full Data keeps filters from compounding across calls. Each
			// active filter then narrows the previous result, so an action filter plus a status
			// filter keeps only items matching both.
			SummaryData = Data;

			if (NavigationParameter.WorkItemActionFilter != WorkItemAction.NONE)
				SummaryData = SummaryData.Where(d =>
					d.Action == NavigationParameter.WorkItemActionFilter).ToObservableCollection();

			if (NavigationParameter.WorkItemStatusFilter != WorkItemStatus.NONE)
				SummaryData = SummaryData.Where(d =>
					d.Status == NavigationParameter.WorkItemStatusFilter).ToObservableCollection();

			if (NavigationParameter.WorkItemTypeFilter != WorkItemType.NONE)
				SummaryData = SummaryData.Where(d =>
					d.Type == NavigationParameter.WorkItemTypeFilter).ToObservableCollection();
		}

		public void CheckResetFilters()
		{
			ResetFilters = false;

			// A fresh instance supplies the default filter values to compare against.
			var defaultModel = new WorkItemsNavigation();

			if (NavigationParameter.WorkItemActionFilter != defaultModel.WorkItemActionFilter)
				ResetFilters = true;

			if (NavigationParameter.WorkItemMethodFilter != defaultModel.WorkItemMethodFilter)
				ResetFilters = true;

			if (NavigationParameter.WorkItemStatusFilter != defaultModel.WorkItemStatusFilter)
				ResetFilters = true;

			if (NavigationParameter.WorkItemTypeFilter != defaultModel.WorkItemTypeFilter)
				ResetFilters = true;

			if (NavigationParameter.FilterStart != defaultModel.FilterStart)
				ResetFilters = true;

			if (NavigationParameter.FilterEnd != defaultModel.FilterEnd)
				ResetFilters = true;
		}

		public void ClearFilters()
		{
			var model = new WorkItemsNavigation();

			NavigationParameter.WorkItemActionFilter = model.WorkItemActionFilter;
			NavigationParameter.WorkItemMethodFilter = model.WorkItemMethodFilter;
			NavigationParameter.WorkItemStatusFilter = model.WorkItemStatusFilter;
			NavigationParameter.WorkItemTypeFilter = model.WorkItemTypeFilter;
			NavigationParameter.FilterStart = model.FilterStart;
			NavigationParameter.FilterEnd = model.FilterEnd;

			// Recomputes the flag so it drops back to false once every filter is at its default.
			CheckResetFilters();
		}

		#endregion

		public override async Task CommandActionAsync(string p)
		{
			// Only "ResetFilters" is handled here; every other command goes to the base class.
			if (p == "ResetFilters")
				ClearFilters();
			else
				await base.CommandActionAsync(p);
		}
	}
} 
