/*
 * Builds the transaction details view: it resolves the projects and services in scope, fetches
 * transaction audit records, turns them into deposit and usage rows with running totals, and pages
 * them into the incremental list. The flow on load is LoadAsync, then LoadBalancesAsync, then
 * LoadRawTransactionDataAsync, which calls GetServicesBalancesAsync. Changes to the day or hour
 * filters on the navigation parameter are kept mutually exclusive and folded into IntervalFilter,
 * and a change to that interval triggers a full refresh. The commands open either a new
 * transaction details tab for a row's project, or a view-only verification tab for a row's linked
 * document.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using TransactionsAuditViewModel = BrilaTro.Common.ViewModels.TransactionsAuditViewModel;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.UI.ViewModels
{
	[Bindable]
	public class TransactionServiceViewModel : BasePersistenceVirtualizedDataViewModel<TransactionsAuditViewModel, TransactionDetailsNavigation>
	{
		private int _maxItems;
		private double _totalUsageTransactions;
		private double _totalDepositTransactions;
		private double _totalUsage;
		private double _totalDeposits;
		private ObservableCollection<BrilaTro.API.ProjectViewModel> _projects;
		private List<KeyValuePair<int, double>> _usagehourly;
		private List<KeyValuePair<string, double>> _usageWeekday;
		private ObservableCollection<int> _days;
		private ObservableCollection<BrilaTro.API.TransactionsAuditViewModel> _orphanedTransactionData;

		public TransactionServiceViewModel()
		{
			this._usagehourly = new List<KeyValuePair<int, double>>();
			this._usageWeekday = new List<KeyValuePair<string, double>>();
			// Choices for the day filter. Zero is the value the hours handler writes to
			// SelectedDayFilter when an hour span is picked instead of days.
			this._days = new ObservableCollection<int>() { 0, 1, 7, 30, 60, 90, 180 };
			this.Title = "Transaction Details";

			// The two linked-document commands end up in the same handler; the group variant just
			// passes its Group item along.
			this.ProjectDetailsCommand = new AsyncRelayCommand<BrilaTro.API.TransactionsAuditViewModel>(this.ProjectDetailsDelegateActionAsync);
			this.OpenLinkedIdCommand = new AsyncRelayCommand<TransactionsAuditGroup>(this.OpenLinkedItemDelegateActionAsync);
			this.OpenLinkedIdFromItemCommand = new AsyncRelayCommand<BrilaTro.API.TransactionsAuditViewModel>(this.OpenLinkedItemFromItemDelegateActionAsync);
		}

		public int MaxItems
		{
			get => this._maxItems;
			set => base.SetProperty(ref this._maxItems, value);
		}

		public double TotalUsageTransactions
		{
			get => this._totalUsageTransactions;
			set => base.SetProperty(ref this._totalUsageTransactions, value);
		}

		public double TotalDepositTransactions
		{
			get => this._totalDepositTransactions;
			set => base.SetProperty(ref this._totalDepositTransactions, value);
		}

		public double TotalUsage
		{
			get => this._totalUsage;
			set => base.SetProperty(ref this._totalUsage, value);
		}

		public double TotalDeposits
		{
			get => this._totalDeposits;
			set => base.SetProperty(ref this._totalDeposits, value);
		}

		public ObservableCollection<BrilaTro.API.ProjectViewModel> Projects
		{
			get => this._projects;
			set => base.SetProperty(ref this._projects, value);
		}

		public List<KeyValuePair<int, double>> UsageHourly
		{
			get => this._usagehourly;
			set => base.SetProperty(ref this._usagehourly, value);
		}

		public List<KeyValuePair<string, double>> UsageWeekday
		{
			get => this._usageWeekday;
			set => base.SetProperty(ref this._usageWeekday, value);
		}

		public ObservableCollection<int> Days
		{
			get => this._days;
			set => base.SetProperty(ref this._days, value);
		}

		public ObservableCollection<BrilaTro.API.TransactionsAuditViewModel> OrphanedTransactionData
		{
			get => this._orphanedTransactionData;
			set => base.SetProperty(ref this._orphanedTransactionData, value);
		}

		public AsyncRelayCommand<BrilaTro.API.TransactionsAuditViewModel> ProjectDetailsCommand { get; }

		public AsyncRelayCommand<TransactionsAuditGroup> OpenLinkedIdCommand { get; }

		public AsyncRelayCommand<BrilaTro.API.TransactionsAuditViewModel> OpenLinkedIdFromItemCommand { get; }

		/// <summary>
		/// Balances and transactions are reloaded only when the base refresh leaves no unsaved
		/// changes.
		/// </summary>
		public override async Task RefreshAsync(bool checkUnsaved = true)
		{
			await base.RefreshAsync(checkUnsaved);

			if (!this.UnsavedChanges)
			{
				await this.LoadBalancesAsync();
			}
		}

		public override async Task LoadAsync(TransactionDetailsNavigation n)
		{
			await base.LoadAsync(n);

			// Splits the incoming interval into whole days and the remaining time, e.g. 1.06:30:00
			// becomes SelectedDayFilter 1 and HoursFilter 06:30:00.
			if (n.IntervalFilter.HasValue)
			{
				this.NavigationParameter.SelectedDayFilter = n.IntervalFilter.Value.Days;
				this.NavigationParameter.HoursFilter = new TimeSpan(n.IntervalFilter.Value.Hours, n.IntervalFilter.Value.Minutes, n.IntervalFilter.Value.Seconds);
			}

			await this.LoadBalancesAsync();
		}

		/// <summary>
		/// Load Services data from the service
		/// </summary>
		/// <returns>async <see cref="Task" /></returns>
		public async Task LoadBalancesAsync()
		{
			// With a project in the navigation parameter, that single project is the scope and no
			// project list is fetched.
			if (this.NavigationParameter.Project != null)
			{
				this.Projects = new ObservableCollection<BrilaTro.API.ProjectViewModel>() { this.NavigationParameter.Project };

				// Services are seeded only when the instance list exists and is empty; a null
				// Services list gives false here and skips seeding.
				if (this.Services?.Count == 0)
				{
					this.Persistence.UpdateServicesByInstance(this._instanceId, this.NavigationParameter.Project.Services, false);
				}
			}
			else
			{
				this.SetBusy("Loading projects and services...");

				// Projects are loaded for UserId, or for the current user when UserId is null;
				// services from all of them are flattened for seeding.
				var projects = await this.Context.ProjectClient.GetByUserAsync(this.UserId ?? this.CurrentUserId, false);
				this.Projects = projects.Result;

				if (this.Services?.Count == 0)
				{
					this.Persistence.UpdateServicesByInstance(this._instanceId, this.Projects?.SelectMany(p => p.Services), false);
				}
			}

			await this.LoadRawTransactionDataAsync();
		}

		public async Task LoadRawTransactionDataAsync()
		{
			this.SetBusy("Loading transaction data...");

			IEnumerable<BrilaTro.API.TransactionsAuditViewModel> temp = null;

			// Related transactions are requested only when no interval filter is set; an interval
			// filter turns allRelated off.
			var projectsAudit = await this.GetServicesBalancesAsync(this.NavigationParameter.IntervalFilter == null);

			// Keeps records whose DTC lies inside the inclusive FilterStart to FilterEnd range,
			// and then keeps one record per Id. This collection is also the lookup pool for the
			// destination matching below.
			projectsAudit = projectsAudit.Where(d => d.DTC >= this.NavigationParameter.FilterStart && d.DTC <= this.NavigationParameter.FilterEnd)
				.DistinctBy(d => d.Id)
				.ToObservableCollection();

			if (this.NavigationParameter.ServiceId != null)
			{
				// When Project is null the comparison is against null, so only records without a
				// project id pass.
				temp = projectsAudit.Where(d => d.ProjectId == this.NavigationParameter.Project?.Id && d.ServiceId == this.NavigationParameter.ServiceId);
			}
			else
			{
				temp = projectsAudit.Where(d => d.ProjectId == this.NavigationParameter.Project?.Id);
			}

			// The totals are reset here because the conversion lambda below adds to them as it
			// runs.
			this.TotalDepositTransactions = 0;
			this.TotalDeposits = 0;
			this.TotalUsageTransactions = 0;
			this.TotalUsage = 0;

			// The credits-only filter is ignored while the destination view is on, because that
			// view needs debit rows as well.
			if (this.NavigationParameter.OnlyCreditsFilter && !this.NavigationParameter.ShowTransactionDestination)
			{
				temp = temp.Where(t => t.IsCredit);
			}

			// Rows with a zero or negative price are dropped. ConvertAll runs at once on the list,
			// so the totals are filled exactly once, and the clones it returns are the same
			// objects that the destination loop changes and that Data later holds.
			var data = temp
				.Where(t => t.Price > 0)
				.ToList()
				.ConvertAll(t =>
				{
					var vm = t.CloneAs<TransactionsAuditViewModel>();
					if (vm.IsCredit)
					{
						// Free bundles count their quantity as the deposit rather than the price,
						// e.g. Qty 500 at Price 0.5 adds 500 to TotalDeposits.
						if (vm.BundleName?.Contains("free", StringComparison.OrdinalIgnoreCase) ?? false)
						{
							vm.Deposit = vm.Qty;
							this.TotalDeposits += vm.Qty;
						}
						else
						{
							vm.Deposit = vm.Price;
							this.TotalDeposits += vm.Price;
						}

						// Each credit counts as one deposit transaction, and its Qty is then shown
						// as 1.
						this.TotalDepositTransactions += 1;
						vm.Qty = 1;
					}
					else
					{
						vm.Usage = vm.Price;
						// Usage transactions are counted by quantity, not by row, e.g. a row with
						// Qty 3 adds 3 to TotalUsageTransactions.
						this.TotalUsageTransactions += vm.Qty;
						this.TotalUsage += vm.Price;
					}

					// Rows without an audit user name fall back to the source record's UserName.
					if (string.IsNullOrWhiteSpace(vm.AuditUserName))
					{
						vm.AuditUserName = t.UserName;
					}

					return vm;
				})
				.OrderBy(o => o.DTC);

			if (this.NavigationParameter.ShowTransactionDestination)
			{
				foreach (var transaction in data)
				{
					// For a credit, its own project and service become the destination, and the
					// source comes from the record its RelatedTxnId points to. If that record is
					// missing or has blank names, the credit's own names are kept.
					if (transaction.IsCredit)
					{
						var original = projectsAudit.FirstOrDefault(d => d.Id == transaction.RelatedTxnId);

						transaction.DestinationProject = transaction.ProjectName;
						transaction.DestinationService = transaction.ServiceName;
						transaction.ProjectName = !string.IsNullOrWhiteSpace(original?.ProjectName) ? original.ProjectName : transaction.ProjectName;
						transaction.ServiceName = !string.IsNullOrWhiteSpace(original?.ServiceName) ? original.ServiceName : transaction.ServiceName;
					}
					else
					{
						// For a debit, the destination is the record whose RelatedTxnId points
						// back at this debit, with the debit's own names as the fallback.
						var destination = projectsAudit.FirstOrDefault(d => d.RelatedTxnId == transaction.Id);

						transaction.DestinationProject = !string.IsNullOrWhiteSpace(destination?.ProjectName) ? destination.ProjectName : transaction.ProjectName;
						transaction.DestinationService = !string.IsNullOrWhiteSpace(destination?.ServiceName) ? destination.ServiceName : transaction.ServiceName;
					}
				}
			}

			// Data keeps the full sorted set. IncrementalData is cleared and capped at that count,
			// and only the first page is loaded here.
			this.Data = data.ToObservableCollection();

			this.IncrementalData.Clear();
			this.IncrementalData.MaxItemCount = this.Data.Count;
			this.MaxItems = this.IncrementalData.MaxItemCount;

			await this.LoadMoreItemsAsync();
			this.HideBusy();
		}

		public async Task LoadAllRecordsAsync()
		{
			// Nothing to do once every item has already been paged in.
			if (this.IncrementalData.Count == this.IncrementalData.MaxItemCount)
			{
				return;
			}

			this.SetBusy("Loading all records, this may take a while...");
			// Waits 250 ms before starting the large load.
			await Task.Delay(250);

			// The fetch size is raised to the full data count so that one LoadMoreItemsAsync call
			// brings in every remaining item, and the normal page size is restored afterwards.
			var temp = this.DataFetchSize;
			this.DataFetchSize = this.Data.Count;
			await this.LoadMoreItemsAsync();
			this.DataFetchSize = temp;

			this.HideBusy();
		}

		/// <summary>
		/// Fills in DocumentName for items that have a DocumentId but no name yet, with at most
		/// four lookups running at once. A failed lookup leaves that item's name empty and does not
		/// stop the others.
		/// </summary>
		public async Task LoadDocumentsInfoAsync(ICollection<TransactionsAuditViewModel> items)
		{
			if (items == null || items.Count == 0)
			{
				return;
			}

			await Parallel.ForEachAsync(items, new ParallelOptions { MaxDegreeOfParallelism = 4 }, async (item, ct) =>
			{
				if (item.DocumentId.HasValue && string.IsNullOrEmpty(item.DocumentName))
				{
					try
					{
						var doc = await this.Context.DocumentClient.GetDocumentAsync(item.DocumentId);
						item.DocumentName = doc.Result?.Filename;
					}
					catch
					{
						// Just continue with other items
					}
				}
			});

			await Task.FromResult(true);
		}

		public BrilaTro.API.ProjectViewModel FindProject(int? id)
		{
			return this.Projects?.FirstOrDefault(p => p.Id == id);
		}

		/// <summary>
		/// Searches the instance's service list first, then each project in turn, and returns the
		/// first match. It returns null if nothing matches or if Projects is null.
		/// </summary>
		public ParameterDefViewModel FindService(int? id)
		{
			var result = this.Services?.FirstOrDefault(s => s.Id == id);

			if (result is not null || this.Projects is null)
			{
				return result;
			}

			foreach (var project in this.Projects)
			{
				result = project.FindService(project.Services, id);

				if (result is not null)
				{
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Asks the server for audit records using the navigation parameter's project, service,
		/// date range and interval.
		/// </summary>
		public async Task<ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>> GetServicesBalancesAsync(bool allRelated = true)
		{
			ObservableCollection<BrilaTro.API.TransactionsAuditViewModel> data;
			try
			{
				var response = await this.Context.ProjectClient.GetTransactionAuditAsync(this.NavigationParameter.Project?.Id, this.NavigationParameter.ServiceId, this.NavigationParameter.FilterStart, this.NavigationParameter.FilterEnd, this.NavigationParameter.IntervalFilter, null, allRelated);
				data = response.Result;
			}
			catch (Exception ex)
			{
				this.AddError(ex);
				data = new ObservableCollection<BrilaTro.API.TransactionsAuditViewModel>();
			}

			return data;
		}

		public void SetSummaryDataSources()
		{
		}

		public override bool CanCommandAction(in string p)
		{
			switch (p)
			{
				// LoadAll is enabled only while fewer items are paged in than exist. A null
				// IncrementalData makes the lifted comparison false.
				case "LoadAll": return this.IncrementalData?.Count < this.IncrementalData?.MaxItemCount;
				default: return base.CanCommandAction(p);
			}
		}

		public override async Task CommandActionAsync(string p)
		{
			// LoadAll loads the remaining records here, and the base handler is still called
			// afterwards for every command, LoadAll included.
			if (p == "LoadAll")
			{
				await this.LoadAllRecordsAsync();
			}

			await base.CommandActionAsync(p);
		}
		public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
		{
			switch (args.PropertyName)
			{
				case nameof(this.NavigationParameter.OnlyCreditsFilter):
					await this.RefreshAsync();
					break;

				// Picking a positive day count clears the hours and builds the interval from days
				// alone, e.g. 7 becomes 7.00:00:00. If the hours reset is reported back here, zero
				// fails the hours check, so the two cases do not bounce between each other.
				case nameof(this.NavigationParameter.SelectedDayFilter):
					if (this.NavigationParameter.SelectedDayFilter > 0)
					{
						this.NavigationParameter.HoursFilter = TimeSpan.FromSeconds(0);
						this.NavigationParameter.IntervalFilter = new TimeSpan(this.NavigationParameter.SelectedDayFilter, this.NavigationParameter.HoursFilter.Hours, this.NavigationParameter.HoursFilter.Minutes, this.NavigationParameter.HoursFilter.Seconds);
					}
					break;

				// A positive hour span clears the day filter, e.g. 02:30:00 gives the interval
				// 0.02:30:00. Both branches change IntervalFilter, and that case is what runs the
				// refresh.
				case nameof(this.NavigationParameter.HoursFilter):
					if (this.NavigationParameter.HoursFilter > TimeSpan.FromSeconds(0))
					{
						this.NavigationParameter.SelectedDayFilter = 0;
						this.NavigationParameter.IntervalFilter = new TimeSpan(this.NavigationParameter.SelectedDayFilter, this.NavigationParameter.HoursFilter.Hours, this.NavigationParameter.HoursFilter.Minutes, this.NavigationParameter.HoursFilter.Seconds);
					}
					break;

				case nameof(this.NavigationParameter.IntervalFilter):
					await this.RefreshAsync();
					break;
			}

			await base.NavigationPropertyChangedAsync(args);
		}

		public async Task ProjectDetailsDelegateActionAsync(BrilaTro.API.TransactionsAuditViewModel selectedItem)
		{
			await this.LoadSelectedAuditAsync(selectedItem);
		}

		/// <summary>
		/// Opens a new transaction details tab for the row's project, carrying over the current
		/// group, interval and date range. The service is set only when loadOnlyService is true;
		/// otherwise ServiceId stays null.
		/// </summary>
		public async Task LoadSelectedAuditAsync(BrilaTro.API.TransactionsAuditViewModel selectedItem, bool loadOnlyService = false)
		{
			if (selectedItem is null)
			{
				return;
			}

			// The deleted-service guard applies only when a single service is requested; it also
			// clears the selection.
			if (loadOnlyService && selectedItem.ServiceName != null && selectedItem.ServiceName.Contains("(deleted)"))
			{
				this.SendToast("Service Deleted", "Unfortunately we cannot open transaction details for a deleted service.");
				this.SelectedItem = null;
				return;
			}

			this.SetBusy($"Loading details {selectedItem.ProjectName} {selectedItem.ServiceName}...");

			BrilaTro.API.ProjectViewModel project = null;
			ParameterDefViewModel stpd = null;

			try
			{
				// A failed project fetch is ignored, and a minimal project built from the row's id
				// and name is used instead.
				project = await this.Context.GetProjectAsync(this.UserId, selectedItem.ProjectId);
			}
			catch
			{
			}

			if (project is null)
			{
				project = new BrilaTro.API.ProjectViewModel
				{
					Id = selectedItem.ProjectId,
					Name = selectedItem.ProjectName
				};
			}

			// A failed service fetch aborts the navigation after recording the error, unlike a
			// failed project fetch.
			if (selectedItem.ServiceId.HasValue && loadOnlyService)
			{
				try
				{
					var serviceDef = await this.Context.ServicesClient.GetAsync(selectedItem.ServiceId.Value);
					stpd = serviceDef.Result;
				}
				catch (Exception ex)
				{
					this.AddError(ex);
					this.HideBusy();
					return;
				}
			}

			var intervalFilter = this.NavigationParameter.IntervalFilter;

			this.PushTab<TransactionDetailsPage, TransactionDetailsNavigation>(new TransactionDetailsNavigation(this.UserId ?? this.CurrentUserId)
			{
				Project = BrilaTro.Helpers.Tools.DeepClone(project),
				ServiceId = stpd?.Id,
				Group = this.NavigationParameter.Group,
				IntervalFilter = BrilaTro.Helpers.Tools.DeepClone(intervalFilter),
				FilterStart = this.NavigationParameter.FilterStart,
				FilterEnd = this.NavigationParameter.FilterEnd
			});

			this.HideBusy();
			await Task.FromResult(true);
		}

		public async Task OpenLinkedItemDelegateActionAsync(TransactionsAuditGroup selectedItem)
		{
			await this.OpenLinkedItemFromItemDelegateActionAsync(selectedItem.Group);
		}

		public async Task OpenLinkedItemFromItemDelegateActionAsync(BrilaTro.API.TransactionsAuditViewModel selectedItem)
		{
			try
			{
				// Rows without a linked document are ignored.
				if (selectedItem?.DocumentId is null)
				{
					return;
				}

				this.SetBusy("Opening document...");
				var selectedDoc = await this.Context.DocumentClient.GetDocumentAsync(selectedItem.DocumentId);
				if (selectedDoc.Result is null)
				{
					this.SendError("Open document", "Could not open document. Document not found.");
					this.HideBusy();
					return;
				}

				// Find project
				var project = this.Persistence?.GetProject(selectedDoc.Result.ProjectId);
				if (project is null)
				{
					var projectDef = await this.Context.ProjectClient.GetUserProjectAsync(this.UserId ?? this.CurrentUserId, selectedDoc.Result.ProjectId);
					if (projectDef.Result is null)
					{
						this.SendError("Open document", "Could not open document. Project not found.");
						this.HideBusy();
						return;
					}

					project = projectDef.Result;
				}

				// Find service
				var service = this.Persistence?.GetService(project, selectedDoc.Result.ServiceId);
				if (service is null)
				{
					var serviceDef = await this.Context.ServicesClient.GetAsync(selectedDoc.Result.ServiceId);
					if (serviceDef.Result is null)
					{
						this.SendError("Open document", "Could not open document. Service not found.");
						this.HideBusy();
						return;
					}

					service = serviceDef.Result;
					this.Persistence?.UpdateService(project, service, false);
				}

				// Load associated docs
				BrilaTro.API.DocumentViewModel doc = null;
				BrilaTro.API.DocumentViewModel restDoc = null;

				// Verification and documentation documents resolve their parent and result pair
				// one way, and training and label documents another. Any other usage leaves both
				// null and ends at the parent-not-found message.
				switch (selectedDoc.Result.Usage)
				{
					case UsageType.Verification:
					case UsageType.Documentation:
						(doc, restDoc) = await BrilaTro.Common.Tools.GetVerificationDocsAsync(this.Context, this.UserId ?? this.CurrentUserId, project, service, null, selectedDoc.Result);
						break;

					case UsageType.Training:
					case UsageType.Label:
						(doc, restDoc) = await BrilaTro.Common.Tools.GetTrainingDocsAsync(this.Context, this.UserId ?? this.CurrentUserId, project, service, null, selectedDoc.Result);

						// When the training lookup finds no result document, the label lookup is
						// tried instead.
						if (restDoc is null)
						{
							(doc, restDoc) = await BrilaTro.Common.Tools.GetLabelDocsAsync(this.Context, this.UserId ?? this.CurrentUserId, project, service, null, selectedDoc.Result);
						}
						break;
				}

				if (doc is null)
				{
					this.SendError("Open document", "Could not open document. Parent document not found.");
					this.HideBusy();
					return;
				}

				if (restDoc is null)
				{
					this.SendError("Open document", "Could not open document. Result document not found.");
					this.HideBusy();
					return;
				}

				// Navigate to DocumentVerificationPage
				this.PushTab<DocumentVerificationPage, VerificationNavigation>(
					new VerificationNavigation(this.UserId ?? this.CurrentUserId)
					{
						Doc = BrilaTro.Common.Tools.GetDocumentViewModel(doc),
						Project = project,
						ServiceId = service.Id,
						VerificationDoc = BrilaTro.Common.Tools.GetDocumentViewModel(restDoc),
						ViewOnly = true
					});
			}
			catch (SwaggerException ex)
			{
				// A 404 gets a short not-found message, other API failures show the full
				// exception, and every failure is recorded.
				if (ex.StatusCode == 404)
				{
					this.SendError("Open document", "Could not open document. Document not found. Check error log for more information.");
				}
				else
				{
					this.SendException("Open document", ex.ToString());
				}

				this.AddError(ex);
			}
			catch (Exception ex)
			{
				this.SendException("Open document", ex.ToString());
				this.AddError(ex);
			}

			// Reached after success and after a caught exception, so the busy state is cleared
			// either way.
			this.HideBusy();
			await Task.FromResult(true);
		}

		public override async ValueTask DisposeAsync(bool forceGC = false)
		{
			// Each project's bindable members are disposed and the collection is cleared and
			// released before the base disposal runs.
			if (this.Projects != null)
			{
				await BrilaTro.Common.Tools.DisposeBindableBaseAsync(this.Projects);
				this.Projects.Clear();
			}

			this.Projects = null;

			await base.DisposeAsync(forceGC);
		}
	}
}
