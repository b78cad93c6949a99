/*
 * Backs the page for one service inside a project: it loads the service, runs the named commands
 * raised by the page, manages the service's marketplace preview documents and ratings, and
 * remembers which child service the user picked in each pane. LoadAsync runs the base navigation
 * load and, when asked, ReloadServiceAsync. When Service or SelectedItem changes in the simple
 * view, ParseUserPreferences rebuilds the pane lists from the service's children, restores the
 * saved choices and then calls CheckPermissions. Later choices flow back into UserPreferences
 * through the generated On…Changed callbacks. Most methods read the shared NavigationParameter,
 * Service, SelectedItem and PreviewDocs state and bracket their work with SetBusy and HideBusy.
 */
namespace BrilaTro.UI.ViewModels;

using BrilaTro.UI;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Windows.Storage;
using Tools = BrilaTro.UI.Tools;
using ServiceOptions = BrilaTro.API.ServiceOptions;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;

[Microsoft.UI.Xaml.Data.Bindable]
public partial class ServiceViewModel : BaseServiceViewModel<ProjectServiceNavigation>
{
	#region observable properties

	/// <summary>
	/// Ratings shown for this service. The list is replaced wholesale by LoadRatingsAsync and
	/// appended to by CreateRatingAsync.
	/// </summary>
	[ObservableProperty] ObservableCollection<RatingViewModel> _ratingData = [];
	/// <summary>
	/// Holds the rating the user is entering. The "RateService" command reads Value and Comment
	/// from the dialog view model's copy of this property.
	/// </summary>
	[ObservableProperty] RatingViewModel _selectedRating = new();
	[ObservableProperty] RatingViewModel _newRating = new();

	/// <summary>
	/// Each pane starts visible and stays so until CheckPermissions recalculates it from the
	/// service type. That happens only when ParseUserPreferences runs.
	/// </summary>
	[ObservableProperty] bool _canViewInbox = true;
	[ObservableProperty] bool _canViewOutbox = true;
	[ObservableProperty] bool _canViewWizard = true;
	[ObservableProperty] bool _canViewCode = true;
	[ObservableProperty] bool _canViewSettings = true;

	/// <summary>
	/// Id of the child service chosen in each pane. The setters persist into the per-service
	/// settings entry, while ParseUserPreferences writes the backing fields directly so restoring
	/// does not save again.
	/// </summary>
	[ObservableProperty] int? _inboxServiceId;
	[ObservableProperty] int? _outboxServiceId;
	[ObservableProperty] int? _wizardServiceId;
	[ObservableProperty] int? _codeServiceId;
	[ObservableProperty] int? _settingsServiceId;

	/// <summary>
	/// Candidate child services for each pane, rebuilt by ParseUserPreferences from the service's
	/// descendants filtered by service option. WizardServices only ever holds the service itself.
	/// </summary>
	[ObservableProperty] ObservableCollection<ParameterDefViewModel> _inboxServices;
	[ObservableProperty] ObservableCollection<ParameterDefViewModel> _outboxServices;
	[ObservableProperty] ObservableCollection<ParameterDefViewModel> _wizardServices;
	[ObservableProperty] ObservableCollection<ParameterDefViewModel> _codeServices;
	[ObservableProperty] ObservableCollection<ParameterDefViewModel> _settingsServices;

	#endregion observable properties

	/// <summary>
	/// The preview commands take the clicked DocumentDataViewModel as their parameter and forward
	/// it to the matching async handler.
	/// </summary>
	public ServiceViewModel()
    {
        SavePreviewCommand = new AsyncRelayCommand<DocumentDataViewModel>(SavePreviewChangesAsync);
        DeletePreviewCommand = new AsyncRelayCommand<DocumentDataViewModel>(DeletePreviewAsync);
    }

    /// <summary>
    /// The base class sets up first, so the fixed title here applies until LoadAsync replaces it
    /// with one that includes the service name.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();
        Title ="Service";
    }

    public AsyncRelayCommand<DocumentDataViewModel> SavePreviewCommand { get; }
    public AsyncRelayCommand<DocumentDataViewModel> DeletePreviewCommand { get; }

	/// <summary>
	/// Reloads only when nothing is left unsaved and a project is selected. Otherwise, after the
	/// base refresh, the current data is kept so pending edits are not overwritten.
	/// </summary>
	public override async Task RefreshAsync(bool checkUnsaved = true)
	{
		await base.RefreshAsync(checkUnsaved).ConfigureAwait(true);

		if(!UnsavedChanges && SelectedItem is not null)
        {
            Debug("Refresh Start");
            await LoadAsync(NavigationParameter).ConfigureAwait(true);
			// Service is raised by hand so bindings re-read the reloaded service even if the
			// reference did not change.
			RaisePropertyChanged(nameof(Service));
			Debug("Refresh End");
        }
	}

	/// <summary>
	/// Load order matters: a launch URI is resolved first so the base load sees the navigation data
	/// it fills in. The service tree and previews are fetched only when LoadChildren is set.
	/// </summary>
	public override async Task LoadAsync(ProjectServiceNavigation n)
	{
        // The busy text uses the Service from before this load, so it may still name the previous
        // or no service.
        SetBusy($"Load {n.Project?.Name} service {Service?.Name}.");

        Debug("LoadAsync NP Start");
        if (n.IsLaunchUri())
		{
            await n.ProcessLaunchUriAsync(Context).ConfigureAwait(true);
		}

		Debug("LoadAsync Pars Start");
		await base.LoadAsync(n).ConfigureAwait(true);
        if (n.LoadChildren)
		{
            await ReloadServiceAsync(loadPreviews: true).ConfigureAwait(true);
        }
        Debug("Set Title");
        Title = "Service: " + Service?.Name;

        Debug("Can Change Execute");
        // Re-evaluates every command's CanExecute now that project and service are known. The
        // CanExecute result comes from CanCommandAction.
        CommandChangeCanExecute();

        Debug("Hide Busy");
        HideBusy();

        Debug("LoadAsync Pars Done");
        Debug("LoadAsync NP Done");
    }

	/// <summary>
	/// Each pane is shown only if the service type allows its action. Wizard, settings and code
	/// also need the general "Service" right. Code further needs at least one code service, and a
	/// null CodeServices counts as none, because a lifted comparison with null is false.
	/// </summary>
	void CheckPermissions()
	{
        CanViewInbox = Tools.CanDoService(Context, Project, Service, ServiceType, "InboxDocs");
        CanViewOutbox = Tools.CanDoService(Context, Project, Service, ServiceType, "OutboxDocs");

        CanViewWizard = Tools.CanDoService(Context, Project, Service, ServiceType, "Wizard") && 
            Tools.CanDoService(Context, Project, Service, ServiceType, "Service");
        CanViewSettings = Tools.CanDoService(Context, Project, Service, ServiceType, "Settings") &&
			Tools.CanDoService(Context, Project, Service, ServiceType, "Service");
		CanViewCode = Tools.CanDoService(Context, Project, Service, ServiceType, "Service") &&
			CodeServices?.Count > 0;
	}

    /// <summary>
    /// Needs Service set. The settings entry is matched by Service.Id, which falls back to the
    /// navigation service id. If no entry exists, one is created and saved at once, so the change
    /// callbacks below always find an entry afterwards.
    /// </summary>
    void ParseUserPreferences()
    {
		if (Service is null) return;

		var sp = UserPreferences.ProjectPreferences.ServiceSettings.FirstOrDefault(s => s.ServiceId == (Service?.Id ?? NavigationParameter.ServiceId));
		if (sp is null)
		{
			sp = new ServiceSettings(Service?.Id ?? NavigationParameter.ServiceId);
			UserPreferences.ProjectPreferences.ServiceSettings.Add(sp);
			UserPreferences.Save();
		}

		// Writing the generated backing fields skips the property setters, so neither
		// PropertyChanged nor the On…Changed callbacks fire, and restoring a choice does not save
		// it straight back.
		_inboxServiceId = sp.InboxServiceId;
		_outboxServiceId = sp.OutboxServiceId;
		_wizardServiceId = sp.WizardServiceId;
		_settingsServiceId = sp.SettingsServiceId;

        // Each pane lists every descendant of the service whose category is Service and whose
        // service type carries the matching option. GetAllChildren's lambda ignores its second
        // argument.
        InboxServices =
            Tools.GetAllChildren(Service, 
                                (s, _) => s.Category == ParameterDefinitionCategory.Service && 
									Tools.IsServiceOption(Context.GetServiceType(s.ServiceTypeId), ServiceOptions.OceanInboxSetting)
                                ).ToObservableCollection();

		OutboxServices =
			Tools.GetAllChildren(Service,
								(s, _) => s.Category == ParameterDefinitionCategory.Service &&
									Tools.IsServiceOption(Context.GetServiceType(s.ServiceTypeId), ServiceOptions.OceanOutboxSetting)
								).ToObservableCollection();

		WizardServices = new ObservableCollection<ParameterDefViewModel> { Service };

		CodeServices =
			Tools.GetAllChildren(Service,
								(s, _) => s.Category == ParameterDefinitionCategory.Service &&
									Tools.IsServiceOption(Context.GetServiceType(s.ServiceTypeId), ServiceOptions.Execute)
								).ToObservableCollection();

		SettingsServices =
			Tools.GetAllChildren(Service,
								(s, _) => s.Category == ParameterDefinitionCategory.Service &&
									Tools.IsServiceOption(Context.GetServiceType(s.ServiceTypeId), ServiceOptions.HumanSetting)
								).ToObservableCollection();

        // The code pane falls back to the first code service when nothing was saved. For example,
        // with no saved id and code services with ids 7 and 9, the choice becomes 7. If neither
        // exists, it stays null.
        _codeServiceId = sp.CodeServiceId ?? CodeServices?.FirstOrDefault()?.Id;

        // Runs last because CanViewCode depends on CodeServices, which is built just above.
        CheckPermissions();
    }

    #region rating methods

	/// <summary>
	/// Runs the full base navigation load before fetching ratings, so NavigationParameter.ServiceId
	/// is set from n when the request is made.
	/// </summary>
	public async Task LoadRatingsAsync(ProjectServiceNavigation n)
	{
		await base.LoadAsync(n).ConfigureAwait(true);

		var response = await Context.MarketPlaceClient.GetRatingsAsync(NavigationParameter.ServiceId).ConfigureAwait(true);
		RatingData = response.Result;
	}

	/// <summary>
	/// Assumes NavigationParameter is already set. It refetches ratings and replaces the whole
	/// list.
	/// </summary>
	public async Task LoadRatingsAsync()
	{
		var response = await Context.MarketPlaceClient.GetRatingsAsync(NavigationParameter.ServiceId).ConfigureAwait(true);
		RatingData = response.Result;
	}

	/// <summary>
	/// Adds whatever the marketplace client returns straight to RatingData, without a status check.
	/// </summary>
	public async Task CreateRatingAsync(double value, string comment)
	{
		var response = await Context.MarketPlaceClient.RateAsync(NavigationParameter.ServiceId, value, comment).ConfigureAwait(true);
		RatingData.Add(response.Result);
	}

	public async Task CreateRatingAsync(RatingViewModel rating)
	{
		// A missing rating or a value of zero is treated as "not rated" and nothing is sent.
		if (rating is null || rating.Value == 0) return;

		var response = await Context.MarketPlaceClient.RateAsync(NavigationParameter.ServiceId, rating.Value, rating.Comment).ConfigureAwait(true);
		RatingData.Add(response.Result);
	}

    #endregion rating methods

    /// <summary>
    /// Without navigation data every command is disabled. Otherwise a command is enabled if the
    /// service type allows it for the selected project, or if the base class allows it.
    /// </summary>
    public override bool CanCommandAction(in string p)
	{
		if (NavigationParameter is null) return false;

		var svcType = Context.GetServiceType(Service?.ServiceTypeId);
		return Tools.CanDoService(Context, SelectedItem, Service, svcType, p) || base.CanCommandAction(p);
	}

	/// <summary>
	/// Dispatches the command names raised by the page. Every case that ends with break falls
	/// through to the HideBusy at the bottom. The two early returns happen before any SetBusy call.
	/// </summary>
	public override async Task CommandActionAsync(string p)
	{
		switch (p)
		{
			case "Wizard":
				OpenServiceWizard(Service);
				break;
			case "InitExecuteBeforeAfter":
				await InitProcessExecutionAsync(Service, false, true);
				break;
			case "AddService":
				// The dialog's service list is loaded fully before the dialog is shown. A null
				// filter is passed here, while the verification and utility cases pass an engine
				// interface name.
				var dialog = new ServiceTypesSelectDialog("Please select a service");
				var task = dialog.VM.LoadServicesAsync(SelectedItem, null, info: $"Please select a new service to add to {Service.Name}");

				await task.ConfigureAwait(true);

				var contentDialogResult = await dialog.ShowAsync().ConfigureAwait(true);
				if (contentDialogResult == ContentDialogResult.Primary && dialog.VM.SelectedPD is not null)
				{
					var confirmed = await DisplayAlertAsync("Add Service", $"Are you sure you want to add the following service {dialog.VM.SelectedPD.Name}?", "Yes", "No").ConfigureAwait(true);
					if (confirmed)
					{
						var added = await CreateServiceAsync(dialog.VM.SelectedPD, Service).ConfigureAwait(true);
						// A newly added service also gets its execute-before/after entries,
						// created with the "Setting" label. The other add cases skip this step.
						await CreateExecuteBeforeAfterAsync(added, "Setting", false, true).ConfigureAwait(true);
						// Only in wizard mode does adding a service refresh the page right away.
						if (NavigationParameter.IsWizard)
							await RefreshAsync().ConfigureAwait(true);
					}
				}
				dialog = null;
				break;
			case "AddVerificationService":
				dialog = new ServiceTypesSelectDialog("Please select a service");
				task = dialog.VM.LoadServicesAsync(SelectedItem, "BrilaTro.Engines.IVerificationRuleService", info: $"Please select a verification service to add to {Service.Name}");

				await task.ConfigureAwait(true);

				contentDialogResult = await dialog.ShowAsync().ConfigureAwait(true);
				if (contentDialogResult == ContentDialogResult.Primary && dialog.VM.SelectedPD is not null)
				{
					var confirmed = await DisplayAlertAsync("Add Service", $"Are you sure you want to add the following verification service {dialog.VM.SelectedPD.Name}?", "Yes", "No").ConfigureAwait(true);
					if (confirmed)
					{
						// The chosen verification service is recategorised as Type before creation
						// and created with the extra true flag.
						dialog.VM.SelectedPD.Category = ParameterDefinitionCategory.Type;

						await CreateServiceAsync(dialog.VM.SelectedPD, Service, true).ConfigureAwait(true);
						if (NavigationParameter.IsWizard)
							await RefreshAsync().ConfigureAwait(true);
					}
				}
				dialog = null;
				break;
			case "AddUtility":
				dialog = new ServiceTypesSelectDialog("Please select a service");
				task = dialog.VM.LoadServicesAsync(SelectedItem, "BrilaTro.Engines.IUtilityEngine", info: $"Select a utility to add to {Service.Name}");

				await task.ConfigureAwait(true);

				contentDialogResult = await dialog.ShowAsync().ConfigureAwait(true);
				if (contentDialogResult == ContentDialogResult.Primary && dialog.VM.SelectedPD is not null)
				{
					var confirmed = await DisplayAlertAsync("Add Utility", $"Are you sure you want to add the following utility service {dialog.VM.SelectedPD.Name}?", "Yes", "No").ConfigureAwait(true);
					if (confirmed)
					{
						await CreateServiceAsync(dialog.VM.SelectedPD, Service).ConfigureAwait(true);
						if (NavigationParameter.IsWizard)
							await RefreshAsync().ConfigureAwait(true);
					}
				}
				dialog = null;
				break;
			// Sets the service's target: the chosen service's id becomes the DefaultValue of the
			// first setting found, that setting is saved, and the chosen service is added under
			// this one.
			case "SelectServiceTarget":
				var tdialog = new ServiceSelectDialog("Please select a service");
				var per = tdialog.VM.LoadServicesAsync(SelectedItem, null, info: $"Select a target service for {Service.Name}");
				await per.ConfigureAwait(true);

				var ttask = tdialog.ShowAsync();

				await ttask.ConfigureAwait(true);
				var tcontentDialogResult = ttask.Result;
				if (tcontentDialogResult == ContentDialogResult.Primary)
				{
					var result1 = await DisplayAlertAsync("Target Service", $"You selected the following destination service {tdialog.VM.SelectedItem.Name}.  Do you want to update?", "Yes", "No").ConfigureAwait(true);
					if (result1)
					{
						var props = Tools.GetSettings(Service);
						// When the loaded service carries no settings, the hierarchy is refetched
						// restricted to Service-valued definitions and the settings are taken from
						// that result instead.
						if (props == null || props.Count == 0)
						{
							var pref = await Context.ParamDefClient.GetHierachyAsync(SelectedItem.Id, NavigationParameter.ServiceId, false, true, false, vts: [ValueType.Service]).ConfigureAwait(true);
							props = Tools.GetSettings(pref.Result, null, ValueType.Service);
						}
						var appSelector = props?.FirstOrDefault();
						if (appSelector == null)
						{
							SendToast("Target Service Property", "Sorry, we could not set the target service property.");
						}
						else
						{
							// The target is stored as the decimal string of the chosen service's
							// id, for example "42" for id 42.
							appSelector.DefaultValue = $"{tdialog.VM.SelectedItem.Id}";

							await Context.ParamDefClient.UpdateAsync(appSelector).ConfigureAwait(true);
							await CreateServiceAsync(tdialog.VM.SelectedItem, Service).ConfigureAwait(true);
						}
					}
				}
				tdialog = null;
				break;
			case "PreviewDocs":
			// Both preview commands open the same document view, with usage NA.
			case "ManagePreview":
				OpenServiceDocuments(Service, UsageType.NA);
				break;
			case "SystemBox":
				OpenServiceDocuments(Service, UsageType.System);
				break;
			case "DefDocs":
				OpenServiceDocuments(Service, UsageType.Definitions);
				break;
			case "TrainingDocs":
				OpenServiceDocuments(Service, UsageType.Training);
				break;
			case "RequestDocs":

				// Request and result documents are opened with the Utility and Verification
				// categories passed along. Attachments pass only the usage.
				OpenServiceDocuments(Service, UsageType.Input, [ParameterDefinitionCategory.Utility, ParameterDefinitionCategory.Verification]);
				break;
			case "ResultDocs":
				OpenServiceDocuments(Service, UsageType.Output, [ParameterDefinitionCategory.Utility, ParameterDefinitionCategory.Verification]);
				break;
			case "AttachmentDocs":
				OpenServiceDocuments(Service, UsageType.Input);
				break;
			case "Configure":
				ServiceConfigure(Service);

				break;
			case "Settings":
				OpenParamDefSettings();
				break;
			case "KeyDefs":
				OpenDocumentKeys();
				break;
			case "ParamDefs":
				_ = OpenAllParamDefsAsync(Service);
				break;
			case "Classes":
				OpenCategories();
				break;
			// Deletes the service by the navigation service id, then pops this page once the call
			// returns. The response is not inspected.
			case "Delete":
				var result = await DisplayAlertAsync($"Delete {Service?.Name}", $"Are you sure you want to delete the service {Service?.Name}?", "Yes", "No").ConfigureAwait(true);
				if (result == false) break;

				SetBusy($"Delete {Service?.Name}");

				var response1 = await Context.ParamDefClient.DeleteAsync(NavigationParameter.ServiceId).ConfigureAwait(true);

				Pop();
				break;
			// Toggles edit mode on the service. The notification is raised by hand because the
			// state lives on the Service object, not on a property of this view model.
			case "EditorEnable":
				Service.EditableValueState = EditableState.Editing;
				RaisePropertyChanged(nameof(Service));
				break;
			case "EditorCancel":
				Service.EditableValueState = EditableState.Unchanged;
				RaisePropertyChanged(nameof(Service));
				break;
			case "EditorSave":
				// Validation errors abort the save before SetBusy, leaving edit mode on so the
				// user can fix the fields.
				Service?.ValidateProperties();
				if (Service.HasErrors)
				{ 
					return;
				}
				SetBusy($"Save {Service?.Name}");

				var pd = Service.CloneAs<ParameterDefViewModel>();
				pd.Children = null;		// kids do not need copy
				var presult = await Context.ParamDefClient.UpdateAsync(pd).ConfigureAwait(true);
				// Success means a 2xx status with a body. The returned definition takes the
				// current children, because the request went without them, and replaces the cached
				// service in persistence. Any failure refreshes from the server instead.
				if ((presult.StatusCode >= 200 && presult.StatusCode < 300) && presult.Result is not null)
				{
					presult.Result.Children = Service?.Children;
					Persistence?.UpdateServiceByInstance(_instanceId, presult.Result);

					Service.EditableValueState = EditableState.Unchanged;
					RaisePropertyChanged(nameof(Service));
					RaisePropertyChanged(nameof(Summary));
				}
				else
				{
					await RefreshAsync().ConfigureAwait(true);
				}
				break;
			// Copies the service's properties into a fresh definition without children, saves it,
			// then saves every preview document. The page refreshes only when all of these
			// requests succeed.
			case "Save":
				SetBusy($"Save {Service?.Name}");

				var fpd = new ParameterDefViewModel();
				Service.AssignByProperties(fpd);            // same pd but no kids
				fpd.Children = null;
				var fresult = await Context.ParamDefClient.UpdateAsync(fpd).ConfigureAwait(true);
				var saveFailed = !(fresult.StatusCode >= 200 && fresult.StatusCode < 300);

				// Each preview document is saved on its own, one request after another. Any failed
				// request is reported to the user.
				foreach (var doc in PreviewDocs)
				{
                    SetBusy($"Saving {doc.Filename}");
					var dresp = await Context.DocumentClient.UpdateAsync(doc).ConfigureAwait(true);
					if (!(dresp.StatusCode >= 200 && dresp.StatusCode < 300)) saveFailed = true;
                }

				if (saveFailed)
					SendToast("Save Failed", $"Some changes to {Service?.Name} could not be saved. Please try again later.");
				else
					await RefreshAsync().ConfigureAwait(true);
				HideBusy();
				break;
			case "Logs":
				// Logs cover the last seven days in UTC: from midnight seven days before today up
				// to the end of today.
				var lpar = new LogsNavigation(SelectedItem.Id, UserId ?? CurrentUserId)
				{
					ServiceId = Service?.Id,
					FilterStart = DateTime.UtcNow.AddDays(-7).Date,
					FilterEnd = DateTime.UtcNow.EndOfTheDay()
				};

				PushTab<BrilaTro.Common.Views.LogsPage, LogsNavigation>(lpar);
				break;
			case "ServiceCharges":
				if(Service is null)
				{
					SendToast("Service Charges", "Please selected a service");
                    return;
				}
				SetBusy("Opening Service");
				// Unlike the pages below, the charges page gets its own HideBusy right after the
				// push, as well as the one at the end of the method.
				PushTab<BrilaTro.UI.Views.ServiceChargesPage, ServiceChargesNavigation>(new ServiceChargesNavigation(UserId ?? CurrentUserId) { Project = Tools.DeepClone(SelectedItem), ServiceId = NavigationParameter.ServiceId });
				HideBusy();
				break;
			case "Transactions":			// mobile
				SetBusy($"Loading transaction details for {Service?.Name}");
				// Transactions are opened for the whole project: service type and service id are
				// both set to null.
				PushTab<BrilaTro.UI.Views.TransactionDetailsPage, TransactionDetailsNavigation>(new TransactionDetailsNavigation(UserId ?? CurrentUserId) { ServiceType = null, ServiceId = null, Project = Tools.DeepClone(SelectedItem) });
				break;
			case "Events":  // mobile
				SetBusy($"Loading events {Service?.Name}");
				// Events cover a shorter window than logs: from midnight three days before today
				// in UTC to the end of today.
				PushTab<BrilaTro.UI.Views.ServiceEventsPage, ServiceEventsNavigation>(new ServiceEventsNavigation(UserId ?? CurrentUserId)
				{
					Project = Tools.DeepClone(SelectedItem),
					ServiceId = NavigationParameter.ServiceId,
					OverrideDefaultTitle = true,
					FilterStart = DateTime.UtcNow.AddDays(-3).Date,
					FilterEnd = DateTime.UtcNow.EndOfTheDay(),
					Title = $"Service Events {Tools.GetPageTitleImpersonation(NavigationParameter)}"
				});
				break;
			case "MarketplaceShare":
				result = await DisplayAlertAsync($"Marketplace", $"Are you sure you want to share {Service?.Name} on the marketplace?", "Yes", "No");
				if (result == false) break;
				SetBusy($"Sharing service to marketplace");
				Service.Availability = Availability.Market;
				// Sharing counts as successful only if the returned definition reports Market
				// availability. The status code is not used.
				var pdsr = await Context.ParamDefClient.UpdateAsync(Service).ConfigureAwait(true);
				if (pdsr.Result?.Availability == Availability.Market)
				{
					SendToast("Marketplace", $"You service {Service?.Name} is now shared on the marketplace.");
					await RefreshAsync().ConfigureAwait(true);
				}
				else
				{
					SendToast("Marketplace Error", $"You service {Service?.Name} could not be shared on the marketplace.");
					HideBusy();
				}
				break;
			case "MarketplaceRemove":
				result = await DisplayAlertAsync($"Marketplace", $"Are you sure you want to remove {Service?.Name} from the marketplace?", "Yes", "No");
				if (result == false) break;
				SetBusy($"Removing service from marketplace");
				// Zero is the default value of the Availability enum and is what "removed from the
				// marketplace" is stored as. The page refreshes whatever the update returns.
				Service.Availability = 0;
				pdsr = await Context.ParamDefClient.UpdateAsync(Service).ConfigureAwait(true);
				await RefreshAsync().ConfigureAwait(true);
				break;
			case "RateService":
				SetBusy("Load ratings");

				var rdigTitle = $"Please rate the service {Service.Name}";
				var rdigOkLabel = "Rate it";
				var rdigCancelLabel = "Cancel";

				// The rating dialog gets its own navigation data, with children, previews and
				// summary turned off, so it loads only what rating needs.
				var dvNavParms = new ProjectServiceNavigation(UserId ?? CurrentUserId)
				{
					AllowRating = true,
					LoadChildren = false,
					LoadPreviews = false,
					LoadSummary = false,
					ServiceId = NavigationParameter.ServiceId
				};

				var rdialog = new ServiceRatingDialog(rdigTitle, rdigOkLabel, rdigCancelLabel, dvNavParms);

				await rdialog.VM.LoadRatingsAsync();

				var rresult = await rdialog.ShowAsync();

				if(rresult == ContentDialogResult.Primary)
				{
					// Submits the rating the user typed into the dialog's NewRating. Cancelling
					// sends nothing.
					await Context.MarketPlaceClient.RateAsync(NavigationParameter.ServiceId, rdialog.VM.NewRating.Value, rdialog.VM.NewRating.Comment).ConfigureAwait(true);
					SendToast("Rating", $"Thank you for rating this service {Service.Name}");
				}

                HideBusy();
				break;
			case "ManageRating":
				SetBusy("Load ratings");

				var mdigTitle = $"These are the ratings for your {Service.Name} service";
				var mdigOkLabel = "Close";

				var mdvNavParms = new ProjectServiceNavigation(UserId ?? CurrentUserId)
				{
					AllowRating = false,
					LoadChildren = false,
					LoadPreviews = false,
					LoadSummary = false,
					ServiceId = NavigationParameter.ServiceId
				};

				// Uses the single-button dialog form with rating turned off. The dialog result is
				// ignored.
				var mdialog = new ServiceRatingDialog(mdigTitle, mdigOkLabel, mdvNavParms);

				await mdialog.VM.LoadRatingsAsync();

				await mdialog.ShowAsync();
				break;
			case "UploadPreview":
				string? userId = UserId ?? CurrentUserId;
                int projectId = SelectedItem.Id;
				// Prefers the navigation service id, then the loaded service's id, else 0. For
				// example, with no navigation id and Service.Id 42, the uploads are tagged with
				// 42.
				int serviceId = NavigationParameter.ServiceId ?? Service?.Id ?? 0;
				UsageType usageType = UsageType.NA;
				DocumentStatus docStatus = DocumentStatus.Received;
				int? batchId = null;
				int? parentId = null;
                var res = await Tools.SelectFilesAsync(userId, projectId, serviceId, usageType, docStatus, batchId, parentId).ConfigureAwait(true);
				// The picker returns pairs, and only the second item, the document, is uploaded.
				await UploadPreviewsAsync(res.Select(d => d.Item2).ToList()).ConfigureAwait(true);
                break;
            case "Export":
				var expPar = new ExportNavigation
				{
					UserId = this.UserId ?? this.CurrentUserId
				};
				expPar.Project = Tools.DeepClone(SelectedItem);
				expPar.ServiceId = NavigationParameter.ServiceId;

				expPar.FilterUsage = UsageType.Output;
				// Every export is limited to output documents in Success, Partial or Lock status.
				// The variants below differ only in title and the master-detail and verification
				// flags.
				expPar.FilterStatuses = new List<DocumentStatus>() { DocumentStatus.Success, DocumentStatus.Partial, DocumentStatus.Lock };

				expPar.AllCategories = Tools.DeepClone(NavigationParameter.AllCategories);
				expPar.Title = "Service Documents Field Report";
				expPar.OverrideDefaultTitle = true;

				PushTab<BrilaTro.UI.Views.ExportPage, ExportNavigation>(expPar);
				break;
			case "ExportVerification":
				var expPar1 = new ExportNavigation
				{
					UserId = this.UserId ?? this.CurrentUserId
				};
				expPar1.Project = Tools.DeepClone(SelectedItem);
				expPar1.ServiceId = NavigationParameter.ServiceId;

				expPar1.FilterUsage = UsageType.Output;
				expPar1.FilterStatuses = new List<DocumentStatus>() { DocumentStatus.Success, DocumentStatus.Partial, DocumentStatus.Lock };

				expPar1.AllCategories = Tools.DeepClone(NavigationParameter.AllCategories);
				expPar1.Title = "Service Documents Verification Report";
				expPar1.OverrideDefaultTitle = true;
				expPar1.IsMasterDetail = true;

				PushTab<BrilaTro.UI.Views.ExportPage, ExportNavigation>(expPar1);

				break; 
            case "ExportProvider":
				var expPar2 = new ExportNavigation
				{
					UserId = this.UserId ?? this.CurrentUserId
				};
				expPar2.Project = Tools.DeepClone(SelectedItem);
				expPar2.ServiceId = NavigationParameter.ServiceId;

				expPar2.FilterUsage = UsageType.Output;
				expPar2.FilterStatuses = [ DocumentStatus.Success, DocumentStatus.Partial, DocumentStatus.Lock];

				expPar2.AllCategories = Tools.DeepClone(NavigationParameter.AllCategories);
				expPar2.Title = "Service Documents Provider Report";
				expPar2.OverrideDefaultTitle = true;
				expPar2.IsMasterDetail = true;
				expPar2.IsVerification = false;

				PushTab<BrilaTro.UI.Views.ExportPage, ExportNavigation>(expPar2);

				break;
			case "AuditTrail":
				// The audit trail reuses the export filters but looks at input documents instead
				// of output documents.
				var expPar3 = new DocumentsAuditTrailNavigation
				{
					UserId = this.UserId ?? this.CurrentUserId,
                    Project = Tools.DeepClone(SelectedItem),
					ServiceId = NavigationParameter.ServiceId,
					FilterUsage = UsageType.Input,
					FilterStatuses = [ DocumentStatus.Success, DocumentStatus.Partial, DocumentStatus.Lock],
					AllCategories = Tools.DeepClone(NavigationParameter.AllCategories),
                    Title = "Service Report",
					OverrideDefaultTitle = true
				};

				PushTab<BrilaTro.UI.Views.DocumentsAuditTrailPage, DocumentsAuditTrailNavigation>(expPar3);

				break;
			case "CloneService":
				// Clones using the project and the current service's id.
				await CloneProjectAsync(Project, Service.Id).ConfigureAwait(true);
				break;
			default:
				await base.CommandActionAsync(p).ConfigureAwait(true);
				break;

		}
		HideBusy();
	}

    /// <summary>
    /// Public entry for files picked outside this class. It turns storage files into preview
    /// documents tagged as NA/Received for the current project and service, then passes them to the
    /// private overload, which the List&lt;DocumentViewModel&gt; argument selects.
    /// </summary>
    public async Task UploadPreviewsAsync(IReadOnlyList<StorageFile>? files)
    {
        if (files is null) return;

        var fileData = Tools.ConvertStorageFilesToFileData(files);
        if (fileData is null) return;

        int serviceId = NavigationParameter.ServiceId ?? Service?.Id ?? 0;
        var docs = await Tools.ConvertFileDataToDocsAsync(fileData, UserId ?? CurrentUserId, SelectedItem.Id, serviceId, UsageType.NA, DocumentStatus.Received, null, null).ConfigureAwait(true);
        await UploadPreviewsAsync(docs.Select(d => d.Item2).ToList()).ConfigureAwait(true);
    }

    /// <summary>
    /// An empty list is reported to the user, while null is ignored silently. Upload needs
    /// confirmation, and SetBusy and HideBusy run only inside the confirmed branch.
    /// </summary>
    private async Task  UploadPreviewsAsync(List<DocumentViewModel>? docs)
	{
		if (docs is null) return;

        if (!docs.Any())
        {
            SendToast("No Files", "No files were selected, upload cancelled.");
            return;
        }

		var result = await DisplayAlertAsync($"Upload", $"Are you sure you want to upload {docs.Count} previews? ", "Yes", "No");
		if (result)
		{
			SetBusy("Uploading preview images...");

			// Before upload, every document and every data item in it is marked as a marketplace
			// image with a descriptive text naming the service.
			docs.ForEach(d =>
			{
				d.Availability = Availability.Market;
				d.Comment = "This is a preview document for " + Service.Name;
				foreach (var data in d.Data)
				{
					data.Type = DocumentDataType.Image;
					data.Availability = Availability.Market;
					data.Info = "This is a preview image for " + Service.Name;
				}
			});

			// All documents go up in one StoreAsync call. Only status 200 or 201 counts as
			// success, and only then are the returned documents added to PreviewDocs.
			var response = await Context.DocumentClient.StoreAsync(NavigationParameter.ServiceId, UserId ?? CurrentUserId, SelectedItem.Id, null, docs);
			if (response.StatusCode == 200 || response.StatusCode == 201)
			{
				SetBusy("Previews uploaded");
				foreach (var doc in response.Result)
				{
					PreviewDocs.Add(doc);
				}
				SetBusy("Creating preview images");
                // Preview images are rebuilt from PreviewDocs after it has changed, and the
                // selection is cleared.
                await LoadPreviewImagesAsync([DocumentDataType.Image]);
                SelectedPreview = null;
                SendToast("Previews Uploaded", $"{response.Result.Count} files uploaded");
            }
            else
            {
                SendToast("Preview Upload Failed", "Failed to upload your preview images. Please try again later.");
            }
            HideBusy();
        }
	}

    /// <summary>
    /// Saves one edited preview. The owning document is found in PreviewDocs by DocumentId, and an
    /// item whose document is not there is ignored. Both the document update and the blob update
    /// run, and both must return 200 or 201 before the images are reloaded.
    /// </summary>
    public async Task SavePreviewChangesAsync(DocumentDataViewModel? doc)
    {
        if (doc is null) return;

        var preview = PreviewDocs.FirstOrDefault(d => d.Id == doc.DocumentId);
        if (preview is null) return;

        SetBusy("Saving Changes...");

        // The selection is cleared before the requests start.
        SelectedPreview = null;

        var result = await Context.DocumentClient.UpdateAsync(preview);
        var blobResult = await Context.DocumentClient.UpdateBlobAsync(UserId ?? CurrentUserId, doc);

        if ((result.StatusCode == 200 || result.StatusCode == 201) && (blobResult.StatusCode == 200 || blobResult.StatusCode == 201))
        {
            await LoadPreviewImagesAsync([DocumentDataType.Image]);
            SendToast("Preview Changes Saved", $"Successfully saved changes to {doc.Text}.");
        }
        else
        {
            SendToast("Preview Save Failed", "Failed to save the changes to your preview image. Please try again later.");
        }
        HideBusy();
    }

    /// <summary>
    /// Deletes the whole owning document by DocumentId after confirmation, then removes it from
    /// PreviewDocs and rebuilds the images. Only 200 or 201 counts as success.
    /// </summary>
    public async Task DeletePreviewAsync(DocumentDataViewModel? doc)
    {
        if (doc is null) return;

        var result = await DisplayAlertAsync("Delete", $"Are you sure you want to delete {doc.Text}?", "Yes", "No");
        if (result)
        {
            SetBusy("Deleting preview...");
            var res = await Context.DocumentClient.DeleteAsync(doc.DocumentId);
            if (res.StatusCode == 200 || res.StatusCode == 201)
            {

                // If the document is not in PreviewDocs, Remove receives null and the collection
                // is left unchanged.
                PreviewDocs.Remove(PreviewDocs.FirstOrDefault(d => d.Id == doc.DocumentId));
                await LoadPreviewImagesAsync([DocumentDataType.Image]);
                SelectedPreview = null;
                SendToast("Deleted", $"Successfully deleted {doc.Text}");
            }
            else
            {
                SendToast("Delete Failed", $"Could not delete {doc.Text}. Please try again later.");
            }
            HideBusy();
        }
    }

    /// <summary>
    /// Clears both the selected preview item and its document.
    /// </summary>
    public void ClearSelectedPreview()
    {
        SelectedPreview = null;
        SelectedPreviewDoc = null;
    }

	/// <summary>
	/// Preferences are parsed only in the simple view and only once both a project and a service
	/// are set, whichever of the two changes last. This happens before the base handler runs.
	/// </summary>
	protected override void OnPropertyChanged(PropertyChangedEventArgs e)
	{
		switch (e.PropertyName)
		{
			case nameof(SelectedItem):
                if (IsSimpleView && Service is not null)        // just service selected, parse user preferences
                    ParseUserPreferences();
                break;
            case nameof(Service):
                if (IsSimpleView && SelectedItem is not null)     // service and project selected if simple view, parse user preferences
                    ParseUserPreferences();
                break;
		}

		base.OnPropertyChanged(e);
	}

	#region open action methods

	/// <summary>
	/// Opens the settings page for the Wizard, System and Settings definition categories. It uses
	/// Push rather than PushTab and leaves hiding the busy state to the caller.
	/// </summary>
	public void OpenParamDefSettings()
	{
        SetBusy($"Open settings {Service?.Name}");

        Push<BrilaTro.UI.Views.ServiceParamDefsPage, BaseParamDefNavigation>(new BaseParamDefNavigation(UserId ?? CurrentUserId)
        {
            Project = Tools.DeepClone(SelectedItem),
            ServiceId = NavigationParameter.ServiceId,
			ParamDefCategories = [
                ParameterDefinitionCategory.Wizard,
                ParameterDefinitionCategory.System,
                ParameterDefinitionCategory.Settings
			]
        });
    }

	public void OpenCategories()
	{
		PushTab<BrilaTro.UI.Views.ProjectCategoriesPage, CategoriesNavigation>(new CategoriesNavigation(SelectedItem)
		{
			OverrideDefaultTitle = true,
			Title = $"Document Categories {Tools.GetPageTitleImpersonation(NavigationParameter)}"
		});
	}

	public void OpenDocumentKeys()
	{
        SetBusy($"Open keys {Service?.Name}");

        // Shows only Keys definitions, leaves out Password-valued ones and turns management off.
        PushTab<BrilaTro.UI.Views.ServiceParamDefsPage, BaseParamDefNavigation>(new BaseParamDefNavigation(UserId ?? CurrentUserId)
        {
            Project = Tools.DeepClone(SelectedItem),
            ServiceId = NavigationParameter.ServiceId,
            ParamDefCategories = new List<ParameterDefinitionCategory?>() { ParameterDefinitionCategory.Keys },
			ExcludeValueTypes = [ValueType.Password],
            OverrideDefaultTitle = true,
            Title = $"Document Keys {Tools.GetPageTitleImpersonation(NavigationParameter)}",
            IsManagement = false
        });
    }

    /// <summary>
    /// If any required child setting is missing, the service is reloaded first. The pd passed in
    /// belongs to the old tree, so it is looked up again by id in the reloaded Service, unless it
    /// is the service itself.
    /// </summary>
    public async Task OpenAllParamDefsAsync(ParameterDefViewModel pd)
	{
		SetBusy($"Open definitions {Service?.Name}");
		if (Tools.AnySettingsMissing(pd.Children))                    // if there required fields that are not set
		{
			await ReloadServiceAsync(true, loadPreviews: true).ConfigureAwait(true);
			if (pd.Id != Service.Id)
				pd = Tools.GetChild(Service, pd.Id);
		}
		// The page opens on pd's id, which may be a child service rather than the navigation
		// service.
		PushTab<BrilaTro.UI.Views.ServiceParamDefsPage, BaseParamDefNavigation>(new BaseParamDefNavigation(UserId ?? CurrentUserId) { Project = Tools.DeepClone(SelectedItem), ServiceId = pd.Id, CanManage = true, IsSimpleView = false, OverrideDefaultTitle = true, Title = $"All Definitions {Tools.GetPageTitleImpersonation(NavigationParameter)}" });
		HideBusy();
	}

	/// <summary>
	/// Opens the last seven days of logs for the given definition, not necessarily the current
	/// service.
	/// </summary>
	public void OpenServiceLog(ParameterDefViewModel pd)
	{
		SetBusy($"Open log {Service?.Name}");
		PushTab<BrilaTro.Common.Views.LogsPage, LogsNavigation>(new LogsNavigation(SelectedItem.Id, UserId ?? CurrentUserId) { Project = NavigationParameter.Project, ServiceId = pd.Id, OverrideDefaultTitle = true, FilterStart = DateTime.UtcNow.AddDays(-7).Date, FilterEnd = DateTime.UtcNow.EndOfTheDay(), Title = $"Logs {Tools.GetPageTitleImpersonation(NavigationParameter)}" });
		HideBusy();
	}

	#endregion open action methods

	/// <summary>
	/// Handles commands raised by a service info view for a given project and definition. Command
	/// names not listed here are ignored.
	/// </summary>
	public void ServiceInfoCallBack(API.ProjectViewModel project, ParameterDefViewModel pd, string command)
	{
		switch (command)
		{
            case "OpenServiceLog":
                OpenServiceLog(pd);
                break;
            case "OpenAllParamDefs":
                _ = OpenAllParamDefsAsync(pd);
                break;
			case "OpenService":
                OpenService(pd, false, true, pd.Id);
				break;
			case "OpenServiceWizard":
				OpenServiceWizard(pd);
				break;
            case "OpenDefinitionDocumentsTab":
                // The document tabs are opened for pd with the Utility and Verification categories
                // passed along. They differ only in usage type.
                OpenServiceDocumentsTab(pd, UsageType.Definitions, [ParameterDefinitionCategory.Utility, ParameterDefinitionCategory.Verification]);
                break;
            case "OpenTrainingDocumentsTab":
                OpenServiceDocumentsTab(pd, UsageType.Training, [ParameterDefinitionCategory.Utility, ParameterDefinitionCategory.Verification]);
                break;
            case "OpenLabelDocumentsTab":
                OpenServiceDocumentsTab(pd, UsageType.Label, [ParameterDefinitionCategory.Utility, ParameterDefinitionCategory.Verification]);
                break;
            case "OpenInboxDocumentsTab":
                OpenServiceDocumentsTab(pd, UsageType.Input, [ParameterDefinitionCategory.Utility, ParameterDefinitionCategory.Verification]);
                break;
            case "OpenOutboxDocumentsTab":
                OpenServiceDocumentsTab(pd, UsageType.Output, [ParameterDefinitionCategory.Utility, ParameterDefinitionCategory.Verification]);
                break;
            case "DeleteServiceAsync":
				// These actions run through the dispatcher queue on the UI thread. The callback
				// returns without waiting for them to finish.
				Tools.RunInUIThread(DispatcherQueue,  async () =>
				{
					await DeleteServiceAsync(pd);
					RaisePropertyChanged(nameof(Service));
                });
                break;
			case "OpenServiceCodeAsync":
				Tools.RunInUIThread(DispatcherQueue, async () =>
				{
					await OpenServiceCodeAsync(project.Id, pd);
				});
				break;
			case "SwitchServiceDependency":
				Tools.RunInUIThread(DispatcherQueue, async () =>
				{
                    var svc = await Tools.ShowServiceTypeSelectAsync(UserId ?? CurrentUserId, project, pd).ConfigureAwait(true);
                    if (svc is not null)
                    {
                        // Swaps the dependency inside its parent folder in the current service
                        // tree and keeps its position. If the parent or the old entry is not
                        // found, nothing changes.
                        var folder = Tools.GetChild(Service, pd.ParentId);
                        if (folder is not null)
                        {
                            var old = folder.Children.FirstOrDefault(s => s.Id == pd.Id);
                            if (old is not null)
                            {
                                var idxOld = folder.Children.IndexOf(old);
                                folder.Children.Remove(old);
                                if (idxOld > -1)
                                {
                                    folder.Children.Insert(idxOld, svc);
                                }
                                else
                                {
                                    folder.Children.Add(svc);
                                }
                            }
                        }
                    }
                });
                break;
		}
	}

	#region lifecycle methods

	/// <summary>
	/// ConfigureAwait(false) is used because nothing runs after the base dispose that needs the UI
	/// context.
	/// </summary>
	public override async ValueTask DisposeAsync(bool forceGC = false)
	{
		await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }

	#endregion lifecycle methods

	#region property change callbacks

    /// <summary>
    /// Generated by the toolkit and called only when the property value actually changes. The
    /// settings entry is matched the same way as in ParseUserPreferences. If it does not exist yet,
    /// the choice is not saved.
    /// </summary>
    partial void OnInboxServiceIdChanged(int? value)
    {
        var sp = UserPreferences.ProjectPreferences.ServiceSettings.FirstOrDefault(s => s.ServiceId == (Service?.Id ?? NavigationParameter.ServiceId));
		if (sp is null) return;

		sp.InboxServiceId = InboxServiceId;
		UserPreferences.Save();
    }

    /// <summary>
    /// Same persistence rule as the inbox callback, for the outbox choice.
    /// </summary>
    partial void OnOutboxServiceIdChanged(int? value)
    {
        var sp = UserPreferences.ProjectPreferences.ServiceSettings.FirstOrDefault(s => s.ServiceId == (Service?.Id ?? NavigationParameter.ServiceId));
        if (sp is null) return;

        sp.OutboxServiceId = OutboxServiceId;
        UserPreferences.Save();
    }

	/// <summary>
	/// Same persistence rule, for the wizard choice.
	/// </summary>
	partial void OnWizardServiceIdChanged(int? value)
	{
        var sp = UserPreferences.ProjectPreferences.ServiceSettings.FirstOrDefault(s => s.ServiceId == (Service?.Id ?? NavigationParameter.ServiceId));
        if (sp is null) return;

        sp.WizardServiceId = WizardServiceId;
        UserPreferences.Save();
	}

    /// <summary>
    /// Same persistence rule, for the code choice. Note that ParseUserPreferences can derive this
    /// value from the first code service without saving it.
    /// </summary>
    partial void OnCodeServiceIdChanged(int? value)
    {
        var sp = UserPreferences.ProjectPreferences.ServiceSettings.FirstOrDefault(s => s.ServiceId == (Service?.Id ?? NavigationParameter.ServiceId));
        if (sp is null) return;

        sp.CodeServiceId = CodeServiceId;
        UserPreferences.Save();
    }

    /// <summary>
    /// Same persistence rule, for the settings choice.
    /// </summary>
    partial void OnSettingsServiceIdChanged(int? value)
    {
        var sp = UserPreferences.ProjectPreferences.ServiceSettings.FirstOrDefault(s => s.ServiceId == (Service?.Id ?? NavigationParameter.ServiceId));
        if (sp is null) return;

        sp.SettingsServiceId = SettingsServiceId;
        UserPreferences.Save();
    }

    #endregion property change callbacks
}
