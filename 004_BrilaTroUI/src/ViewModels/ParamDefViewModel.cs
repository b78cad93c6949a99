/*
 * Drives the editor page for one parameter definition: it loads the definition and its setting for
 * a service, hands editing of the rule option to a data-type-specific view model, and saves
 * definition and setting through the param def client. LoadAsync calls SetParamDefAsync, which
 * fills SelectedItem, DataTypes, SelectedDataType and ResultConstants; the view then calls
 * SetDataTypeVMAsync, whose attached IDataTypeViewModel returns the BaseOption kept in Option.
 * That view model's option-changed, save-request and property-changed events flow back into
 * verification service loading, CheckSaveAsync and UnsavedChanged. Verification services are
 * linked as Service entries in Option.Services and resolved into VerificationServices by fetching
 * each one's definition. NavigationParameter carries Project, ServiceId, PD and Setting between
 * these steps.
 */
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;

using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using Syncfusion.UI.Xaml.Grid;

using Microsoft.UI.Windowing;
using IdentityModel.OidcClient;
using System.Collections.Immutable;
using static BrilaTro.UI.ViewModels.ParamDefViewModel;
using System.Text.Json;
using System.Xml.Schema;
using System.Data.Common;
using Microsoft.UI.Xaml.Documents;

namespace BrilaTro.UI.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class ParamDefViewModel : BasePersistenceSelectedViewModel<ParameterDefViewModel, ParamDefNavigation>
    {
        private bool _hasVerificationServices;
        private IDataTypeViewModel _dataTypeVM;
        private DataTypeViewModel _selecteddatatype;
        private ClassesViewModel _selectedDocClass;
        /// <summary>
        /// Starts as an empty option so Option is non-null before SetDataTypeVMAsync replaces it
        /// with the one returned by the data type view model.
        /// </summary>
        private BaseOption _option = new BaseOption();
        private List<VerificationService> _verificationServices;
        private bool _showRequirement = true;
        /// <summary>
        /// Recomputed in SetParamDefAsync from the definition's category; the initial true only
        /// holds until a definition is loaded.
        /// </summary>
        private bool _isResult = true;
        private Dictionary<int, string> _resultConstants = new();

        /// <summary>
        /// Each command forwards to a method of this class; the condition commands operate on
        /// Option.Conditions of whatever option is current when they run.
        /// </summary>
        public ParamDefViewModel() : base()
        {
            Title = "Param Def";
            RemoveDependancyCommand = new RelayCommand<DepentantValue>(DeleteCommandActionInternal);
            RemoveVerificationServiceCommand = new AsyncRelayCommand<ParameterDefViewModel>(RemoveVerificationServiceAsync);
            OpenVerificationServiceCommand = new RelayCommand<VerificationService>(OpenVerificationServiceAsync);
            InitConditionsCommand = new AsyncRelayCommand(InitConditionsAsync);
            AddConditionCommand = new AsyncRelayCommand(AddEmptyConditionAsync);
            RemoveConditionCommand = new AsyncRelayCommand<RuleFilter>(RemoveConditionAsync);
        }

        public RelayCommand<DepentantValue> RemoveDependancyCommand { get; }
        public AsyncRelayCommand<ParameterDefViewModel> RemoveVerificationServiceCommand { get; }
        public RelayCommand<VerificationService> OpenVerificationServiceCommand { get; }
        public AsyncRelayCommand InitConditionsCommand { get; }
        public AsyncRelayCommand AddConditionCommand { get; }
        public AsyncRelayCommand<RuleFilter> RemoveConditionCommand { get; }

        /// <summary>
        /// Target of RemoveDependancyCommand; removes the given dependency row from the option's
        /// input list, and that removal is only persisted by a later save.
        /// </summary>
        public void DeleteCommandActionInternal(DepentantValue d)
        {
            this.Option.Input.Remove(d);
        }

        public DataTypeViewModel SelectedDataType
        {
            get { return _selecteddatatype; }
            set { SetProperty(ref _selecteddatatype, value); }
        }
        public ClassesViewModel SelectedDocClass
        {
            get { return _selectedDocClass; }
            set { SetProperty(ref _selectedDocClass, value); }
        }
        public BaseOption Option
        {
            get { return _option; }
            set { SetProperty(ref _option, value); }
        }
        public bool ShowRequirement
        {
            get { return _showRequirement; }
            set { SetProperty(ref _showRequirement, value); }
        }
        public bool IsResult
        {
            get { return _isResult; }
            set { SetProperty(ref _isResult, value); }
        }
        public bool HasVerificationServices
        {
            get { return _hasVerificationServices; }
            set { SetProperty(ref _hasVerificationServices, value); }
        }
        public IDataTypeViewModel DataTypeVM
        {
            get { return _dataTypeVM; }
            set { SetProperty(ref _dataTypeVM, value); }
        }
        /// <summary>
        /// True only for a definition not yet created on the server, which is the case SaveAsync
        /// sends to CreateAsync; a null SelectedItem gives false because null compared with 0 is
        /// false.
        /// </summary>
        public bool IsNew => this.SelectedItem?.Id == 0;

        public List<VerificationService> VerificationServices
        {
            get { return _verificationServices; }
            set { SetProperty(ref _verificationServices, value); }
        }
        public Dictionary<int, string> ResultConstants
        {
            get { return _resultConstants; }
            set { SetProperty(ref _resultConstants, value); }
        }
        /// <summary>
        /// The base refresh runs first; when unsaved changes remain afterwards, the reload is
        /// skipped so local edits are not overwritten by server data.
        /// </summary>
        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);

            if (!UnsavedChanges)
            {
                this.SetBusy("Refresh");

                // Refetches the current definition by Id and stores it in NavigationParameter.PD,
                // so the LoadAsync below reruns the full SetParamDefAsync path with fresh data.
                NavigationParameter.PD = (await this.Context.ParamDefClient.GetAsync(this.SelectedItem.Id))?.Result;

                await LoadAsync(NavigationParameter);

                this.HideBusy();
            }
        }

        /// <summary>
        /// Unpacks the navigation parameter into SetParamDefAsync after the base load has run.
        /// </summary>
        public override async Task LoadAsync(ParamDefNavigation n)
        {
            await base.LoadAsync(n);
            await SetParamDefAsync(n.Project, n.ServiceId, n.PD, n.Setting);
        }
        /// <summary>
        /// Makes sure the owning service is loaded, resolves a setting for the definition, then
        /// fills the lookup data the page binds to; a null pd shows a toast and pops the page.
        /// </summary>
        public async Task SetParamDefAsync(API.ProjectViewModel project, int? stpdid, ParameterDefViewModel pd, ParameterDefSettingViewModel setting)
        {
            this.SetBusy("Loading Definition Data...");

            // Records the requested service id in the navigation parameter whenever the loaded
            // service is missing or belongs to a different id.
            if (this.Service == null || this.Service.Id != stpdid)
            {
                this.NavigationParameter.ServiceId = stpdid;
            }
            if (this.Service == null || this.Service.Id != stpdid)
            {
                // Loads the project's definition hierarchy for the requested service (0 when
                // stpdid is null) and pushes it into Persistence under the project id, falling
                // back to the navigation parameter's project.
                var serviceParamdef = await (this.Context.GetProjectsParamDefHierarchyAsync(project?.Id ?? this.NavigationParameter.Project.Id, stpdid.GetValueOrDefault(), false, true, true));

                this.Persistence?.UpdateService(project?.Id ?? this.NavigationParameter.Project.Id, serviceParamdef, false);
            }
            // Result and Evaluation definitions count as results; any other category, or a null
            // pd, gives false.
            this.IsResult = pd?.Category == ParameterDefinitionCategory.Result || pd?.Category == ParameterDefinitionCategory.Evaluation;
            this.Title = $"{this.Service?.Name} - {pd?.Name}";

            // Nothing to edit without a definition, so the page closes after clearing the busy
            // indicator.
            if (pd == null)
            {
                this.SendToast($"Load Parameter Definition", $"No parameter definition was supplied.");
                this.HideBusy();
                this.Pop();
                return;
            }
            // Setting lookup order: a saved definition (Id > 0) fetches its setting from the
            // server by id and the setting type derived from its category; a new definition uses
            // its first embedded setting, otherwise a freshly created one for the current user.
            if (setting == null)
            {
                try
                {
                    var settingType = Common.Tools.GetSettingType(pd.Category);

                    if (pd.Id > 0)
                    {
                        setting = await this.Context.GetSettingAsync(pd.Id, settingType);
                    }
                    else
                    {
                        if (setting == null)
                        {
                            setting = pd.Settings?.FirstOrDefault();
                        }
                        if (setting == null)
                        {
                            setting = Tools.CreateNewSetting(pd, this.UserId ?? this.CurrentUserId, settingType);
                        }
                    }

                }
                catch { }
            }
            // Any exception above is ignored, so the stored setting may still be null here and the
            // load continues.
            this.NavigationParameter.Setting = setting;

            // Only data types whose category has the Rule flag are offered, sorted by name; data
            // types with no category are excluded.
            this.DataTypes = Utilities.ToObservableCollection(this.Context.DataTypes.Where(d => d.Category.HasValue && d.Category.Value.HasFlag(DataTypeCategory.Rule)).OrderBy(d => d.Name));
            this.SelectedItem = pd;


            // Looks for engines implementing IVerificationRuleService for this project and
            // service; the flag drives whether verification services can be added.
            this.HasVerificationServices = await this.HasAvailableServicesAsync(this.NavigationParameter.Project, this.Service, "BrilaTro.Engines.IVerificationRuleService");

            // Matches the data type to the definition's ValueType; no match leaves it null, which
            // triggers the info message below.
            this.SelectedDataType = this.DataTypes?.Where(dt => dt.Id == pd?.ValueType).FirstOrDefault();
            this.SelectedDocClass = (this.Categories.Where(c => c.Id == pd.ClassId)).FirstOrDefault();

            this.ResultConstants = await Common.Tools.GetParameterConstants(Service);

            if (this.SelectedDataType == null)
            {
                this.InfoMessage = "This definition does not contain any configurable rules.";
            }
            else
            {
                this.InfoMessage = null;
            }

            this.HideBusy();
        }


        /// <summary>
        /// Attaches the data-type-specific editor; a null argument leaves the current one in place.
        /// </summary>
        public async Task SetDataTypeVMAsync(IDataTypeViewModel dtVM, Func<ParameterDefViewModel, Task> onParamDefSavedAsync = null)
        {
            if (dtVM == null)
            {
                return;
            }

            // Detaches the previous editor's handlers so it no longer calls into this page once
            // replaced.
            if (this.DataTypeVM != null)
            {
                this.DataTypeVM.OnOptionChanged -= DataTypeVM_OnOptionChanged;
                this.DataTypeVM.OnSaveChanges -= DataTypeVM_OnSaveChanges;
                this.DataTypeVM.PropertyChanged -= DataTypeVM_PropertyChanged;
            }
            this.DataTypeVM = dtVM;
            // Gives the editor a callback that applies the resolved verification service details
            // to an option.
            this.DataTypeVM.SetUpdateAction(UpdateVerificationServiceOption);
            // Removing each handler before adding it keeps exactly one subscription even when the
            // same instance is passed again.
            this.DataTypeVM.OnOptionChanged -= DataTypeVM_OnOptionChanged;
            this.DataTypeVM.OnOptionChanged += DataTypeVM_OnOptionChanged;
            this.DataTypeVM.OnSaveChanges -= DataTypeVM_OnSaveChanges;
            this.DataTypeVM.OnSaveChanges += DataTypeVM_OnSaveChanges;
            this.DataTypeVM.PropertyChanged -= DataTypeVM_PropertyChanged;
            this.DataTypeVM.PropertyChanged += DataTypeVM_PropertyChanged;

            // SelectedDataType must be set before this call; its Id is read directly to choose the
            // editor's data type and to stamp the definition's ValueType.
            this.DataTypeVM.DataType = this.DataTypes?.FirstOrDefault(dt => dt.Id == this.SelectedDataType.Id);
            this.SelectedItem.ValueType = this.SelectedDataType.Id;

            // A setting is only found or created when neither the navigation parameter nor the
            // editor already has one.
            if (this.NavigationParameter.Setting == null && this.DataTypeVM.Setting == null)
            {
                this.NavigationParameter.Setting = await this.DataTypeVM.FindCreateSettingAsync(this.SelectedItem, this.CurrentUserId);
            }
            // The option the editor builds from the definition and setting becomes Option;
            // onParamDefSavedAsync is passed through unchanged.
            Option = await DataTypeVM.SetParamDefAsync(this.SelectedItem, this.NavigationParameter.Setting, this.NavigationParameter.IsManagement, this.SelectedItem.Name ?? "", onParamDefSavedAsync);
        }


        /// <summary>
        /// Event handlers are synchronous, so the async handling is run through Utilities.Await.
        /// </summary>
        public void DataTypeVM_OnOptionChanged(object s, BaseOption o)
        {
            Utilities.Await(DataTypeVMOnOptionChangedAsync(s, o));
        }
        /// <summary>
        /// Raised with the data type view model's unsaved-changes flag whenever that flag changes.
        /// </summary>
        public event EventHandler<bool> UnsavedChanged;
        /// <summary>
        /// Forwards only changes of UnsavedChanges, reporting the editor's flag rather than this
        /// page's.
        /// </summary>
        private void DataTypeVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(UnsavedChanges))
                UnsavedChanged?.Invoke(this, DataTypeVM.UnsavedChanges);
        }
        /// <summary>
        /// A save request from the editor starts the confirm-and-save flow without awaiting it; its
        /// accept result is discarded.
        /// </summary>
        private void DataTypeVM_OnSaveChanges(object sender, EventArgs e)
        {
            _ = CheckSaveAsync();
        }
        /// <summary>
        /// Fills in any missing sub-objects of the option, then rebuilds the verification service
        /// list; option.Dictionary itself must already exist, and any exception is ignored.
        /// </summary>
        public async Task DataTypeVMOnOptionChangedAsync(object s, BaseOption o)
        {
            try
            {
                if (o.Substitution == null)
                {
                    o.Substitution = new();
                }
                if (o.RegexReplacements == null)
                {
                    o.RegexReplacements = new();
                }
                if (o.Dictionary.Options == null)
                {
                    o.Dictionary.Options = new();
                }
                // A new script setting is initialized before use rather than left empty.
                if (o.Script == null)
                {
                    o.Script = new CodeSetting();
                    o.Script.Init();
                }

                await LoadVerificationservicesAsync(o);
            }
            catch { }
        }

        /// <summary>
        /// Returns false when the name fails validation or the user declines, and true after the
        /// user confirms and SaveAsync has run.
        /// </summary>
        public async Task<bool> CheckSaveAsync(bool triggerOptionChanged = false)
        {
            // Clearing first ensures only the current name error is present before the count check
            // below.
            this.SelectedItem.ClearValidationErrors("Name");
            this.SelectedItem.AddValidationError("Name", ValidateDefintion(this.SelectedItem, "Name"));

            if (this.SelectedItem.GetErrors(nameof(this.SelectedItem.Name))?.Count() > 0)
            {
                return false;
            }

            var accept = await this.DisplayAlertAsync("Save Definition", $"Are you sure you want to save {this.SelectedItem.Name}?", "Yes", "No");
            if (accept)
            {
                await this.SaveAsync(triggerOptionChanged);
            }
            return accept;
        }
        /// <summary>
        /// Saves the definition (create or update) and then its setting, rebuilds Option from the
        /// saved state and reports the outcome by toast.
        /// </summary>
        public async Task SaveAsync(bool triggerOptionChanged = true)
        {
            this.SetBusy($"Saving Definition Setting...");

            try
            {
                // Lets listeners push pending edits before the option is read back from the
                // editor.
                this.TriggerOnBeforeSaveSelectedItem();

                if (this.DataTypeVM != null)
                    this.DataTypeVM.UpdateOptionFromVisual();

                // Fallback chain for ValueType: the selected data type, then the editor's data
                // type, then the existing value; e.g. no selection and an editor data type with Id
                // 5 gives 5.
                this.SelectedItem.ValueType = this.SelectedDataType?.Id ?? this.DataTypeVM?.DataType?.Id ?? this.SelectedItem.ValueType;
                if (this.SelectedItem.ServiceId == null)
                {
                    this.SelectedItem.ServiceId = this.NavigationParameter.ServiceId;
                }
                // With an editor attached, the setting written into the navigation parameter is
                // the one the editor returns after applying the definition.
                this.NavigationParameter.Setting = this.DataTypeVM != null ? (await this.DataTypeVM.UpdateParamDefAsync(this.SelectedItem, true))
                    : this.NavigationParameter.Setting;

                PortalResponse<ParameterDefViewModel> pResponse;

                // An Id of 0 means the definition is new; only a 2xx response copies the
                // server-assigned Id back, so the setting below is linked to the new definition.
                if (this.SelectedItem.Id == 0)
                {
                    pResponse = await this.Context.ParamDefClient.CreateAsync(this.SelectedItem);
                    if (pResponse.StatusCode >= 200 && pResponse.StatusCode < 300)
                    {
                        this.SelectedItem.Id = pResponse.Result.Id;
                    }
                }
                else // Update
                {
                    pResponse = await this.Context.ParamDefClient.UpdateAsync(this.SelectedItem);
                }
                // The setting is saved after the definition so its ParameterDefId is known; a null
                // response result keeps the local setting.
                if (this.NavigationParameter.Setting != null)
                {
                    this.NavigationParameter.Setting.ParameterDefId = this.SelectedItem.Id;
                    var settingResponse = await this.Context.ParamDefClient.CreateSettingAsync(this.CurrentUserId, this.NavigationParameter.Setting);

                    this.NavigationParameter.Setting = settingResponse?.Result ?? this.NavigationParameter.Setting;
                }
                // When triggerOptionChanged is false the option-changed handler is detached while
                // the option is rebuilt, so it does not reload verification services; callers that
                // reload them themselves pass false.
                if (!triggerOptionChanged && this.DataTypeVM != null)
                    this.DataTypeVM.OnOptionChanged -= DataTypeVM_OnOptionChanged;

                this.Option = this.DataTypeVM != null ? (await this.DataTypeVM.SetParamDefAsync(this.SelectedItem, this.NavigationParameter.Setting, this.NavigationParameter.IsManagement, this.SelectedItem.Name ?? "")) : this.Option;

                if (this.DataTypeVM != null && !triggerOptionChanged)
                    this.DataTypeVM.OnOptionChanged += DataTypeVM_OnOptionChanged;

                // Success is judged only from the definition response; the setting save does not
                // change the toast.
                if (pResponse.StatusCode >= 200 && pResponse.StatusCode < 300)
                    this.SendToast("Setting Definition Updated", $"Setting Definition Successfully Updated");
                else
                    this.SendError("Setting Definition Update Error", "Could not update the setting definition, please try again later...");

                this.TriggerOnSaveSelectedItem();

            }
            catch (Exception e)
            {
                this.AddError(e);
                this.SendException("Setting Definition Update Exception", $"An exception occurred while saving, please see the error log for more information.");
            }
            this.HideBusy();

        }
        /// <summary>
        /// Handles page command strings; unknown commands go to the base class, while Close is
        /// handled here and does nothing.
        /// </summary>
        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Save":
                case "Update":
                    await CheckSaveAsync();
                    break;
                case "AddVerification":
                    // The dialog lists verification rule services for the current project and
                    // service and is shown only when it found at least one group.
                    ServiceSelectDialog dlg = new ServiceSelectDialog("Select a verification service", "Ok", "Cancel");
                    await dlg.VM.LoadServicesAsync(this.NavigationParameter.Project, this.NavigationParameter.ServiceId, "BrilaTro.Engines.IVerificationRuleService");
                    if (dlg.VM.GroupedData.Any())
                    {
                        var result = await dlg.ShowAsync();
                        if (result == Microsoft.UI.Xaml.Controls.ContentDialogResult.Primary)
                        {
                            if (dlg.VM.SelectedItem != null)
                            {
                                await AddVerificationServiceOptionAsync(dlg.VM.SelectedItem);
                            }
                        }
                    }
                    else
                    {
                        this.SendToast("Add Verification Service", "No verification services available. Add a verification service to link it here.");
                    }
                    break;
                case "AddDependantParameter":
                    // A blank or whitespace name adds no dependency.
                    var depName = await BrilaTro.Helpers.Tools.ShowInputDialogAsync("Add Dependancy", $"Please provide a name for this dependency parameter.");
                    if (!string.IsNullOrWhiteSpace(depName))
                    {
                        this.Option.Input.Add(new DepentantValue() { Name = depName});
                    }
                    break;
                case "InitMap":
                    // The existing mapping is discarded first so InitSubstitution starts from
                    // null.
                    this.Option.Substitution = null;
                    this.Option.InitSubstitution();
                    this.SendToast("Replacement Mapping Initialized", "Replacement Mapping has been successfully initialized");
                    break;
                case "TestDictionary":
                    var search = await BrilaTro.Helpers.Tools.ShowInputDialogAsync("Test Dictionary", $"Please enter the text you want to test against the dictionary");
                    // Runs the entered text against the option's dictionary and shows the returned
                    // message.
                    var message = this.Option.DictionaryTest(search, false);
                    await this.DisplayAlertAsync("Test Results", message, "Ok");

                    break;
                case "Close":
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }

        /// <summary>
        /// Each time SelectedItem changes, the new item gets the name validator; removing before
        /// adding keeps one subscription.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(SelectedItem):
                    if (this.SelectedItem != null)
                    {
                        this.SelectedItem.OnValidateProperty -= ValidateDefintion;
                        this.SelectedItem.OnValidateProperty += ValidateDefintion;
                    }
                    break;
            }

            base.OnPropertyChanged(e);
        }
        /// <summary>
        /// A category change re-raises SelectedItem so its dependent bindings refresh; a setting
        /// change copies the setting into the navigation parameter and refreshes the page.
        /// </summary>
        protected override async Task SelectedItemPropertyChangedAsync(string propertyName)
        {
            switch (propertyName)
            {
                case nameof(this.SelectedItem.Category):
                    this.RaisePropertyChanged(nameof(SelectedItem));
                    break;
                case nameof(this.SelectedItem.Setting):
                    this.NavigationParameter.Setting = this.SelectedItem.Setting;
                    await this.RefreshAsync();
                    break;
            }

            await base.SelectedItemPropertyChangedAsync(propertyName);
        }
        /// <summary>
        /// Makes sure the processor container named settingContainerName under pd has
        /// ExecuteBeforeProcess and ExecuteAfterProcess children holding the flags as text,
        /// creating or updating each, and returns the container rather than pd.
        /// </summary>
        protected async Task<ParameterDefViewModel> CreateExecuteBeforeAfterAsync(ParameterDefViewModel pd, string settingContainerName, bool before, bool after)
        {
            // Here we need to add definitions - ExecuteBefore and ExecuteAfter to administration > classification
            var setting = Tools.GetChildOneLevel(pd, settingContainerName, ParameterDefinitionCategory.Processor)!;

            var beforesetting = Tools.GetBeforeProcessSettings(setting)?.FirstOrDefault();
            var aftersettting = Tools.GetAfterProcessSettings(setting)?.FirstOrDefault();
            // A missing child is created on the server and its result appended to the container's
            // children; an existing one only has its DefaultValue updated.
            if (beforesetting == null)
            {
                beforesetting = new ParameterDefViewModel()
                {
                    ProjectId = pd.ProjectId,
                    ParentId = setting.Id,
                    Name = "ExecuteBeforeProcess",
                    Description = "Inidicate the service must execute before the current service",
                    Category = ParameterDefinitionCategory.Processor,
                    ValueType = BrilaTro.API.ValueType.ParsedString,
                    Grouping = null,
                    ClassId = pd.ClassId,
                    DefaultValue = $"{before}",
                    ServiceTypeId = pd.ServiceTypeId
                };
                var r = await this.Context.ParamDefClient.CreateAsync(beforesetting);
                setting!.Children!.Add(r.Result);
            }
            else
            {
                // Bool interpolation gives "True" or "False", so before = true stores "True".
                beforesetting.DefaultValue = $"{before}";
                await this.Context.ParamDefClient.UpdateAsync(beforesetting);
            }

            if (aftersettting == null)
            {
                aftersettting = new ParameterDefViewModel()
                {
                    ProjectId = pd.ProjectId,
                    ParentId = setting.Id,
                    Name = "ExecuteAfterProcess",
                    Description = "Inidicate the service must execute after the current service",
                    Category = ParameterDefinitionCategory.Processor,
                    ValueType = BrilaTro.API.ValueType.ParsedString,
                    Grouping = null,
                    ClassId = pd.ClassId,
                    DefaultValue = $"{after}",
                    ServiceTypeId = pd.ServiceTypeId
                };
                var r = await this.Context.ParamDefClient.CreateAsync(aftersettting);
                setting!.Children!.Add(r.Result);
            }
            else
            {
                aftersettting.DefaultValue = $"{after}";
                await this.Context.ParamDefClient.UpdateAsync(aftersettting);
            }
            // Notifies bindings on Service because the container's children may have changed.
            this.RaisePropertyChanged(nameof(this.Service));

            return setting;
        }

        /// <summary>
        /// Opens the linked service's page without awaiting it, skipping previews and loading the
        /// summary.
        /// </summary>
        public void OpenVerificationServiceAsync(VerificationService service)
        {
            _ = OpenServiceAsync(service.Project, service.PD, false, true);
        }
        /// <summary>
        /// After confirmation, removes the Service entry whose Id equals the definition's, saves
        /// without option-changed handling, and rebuilds the list whether or not an entry was
        /// found.
        /// </summary>
        public async Task RemoveVerificationServiceAsync(ParameterDefViewModel pd)
        {
            if (pd == null)
                return;

            var accept = await this.DisplayAlertAsync("Unlink Verification Service", $"Are you sure you want to unlink {pd.Name}?", "Yes", "No");
            if (accept)
            {
                this.SetBusy($"Unlinking Service...");

                var service = this.Option?.Services?.FirstOrDefault(s => s.Id == pd.Id);
                if (service != null)
                {
                    this.Option.Services.Remove(service);
                    await this.SaveAsync(false); // Don't trigger option changed
                    this.SendToast("Verification Service Unlinked", "Verification service successfully unlinked.");
                }
                await LoadVerificationservicesAsync(this.Option);

                this.HideBusy();
            }
        }
        private void UpdateVerificationServiceOption(BaseOption option)
        {
            UpdateVerificationServiceOption(option, this.VerificationServices);
        }
        /// <summary>
        /// For every resolved verification service, each entry in option.Services with the same Id
        /// is passed with it to Utilities.AssignByProperties; a null option, service list or
        /// verification list does nothing.
        /// </summary>
        private void UpdateVerificationServiceOption(BaseOption option, List<VerificationService> verifications)
        {
            if (option == null)
            {
                return;
            }
            if (option.Services == null)
            {
                return;
            }
            if (verifications == null)
            {
                return;
            }
            foreach (var v in verifications)
            {
                foreach (var o in option.Services)
                {
                    if (o.Id == v.Id) // We have a match
                    {
                        Utilities.AssignByProperties(v, o, null, false);
                    }
                }
            }
        }

        /// <summary>
        /// Links a definition as a verification service with default settings (not final,
        /// confidence 0.8, value-match criteria), saves, then reloads the resolved list;
        /// Option.Services must already exist.
        /// </summary>
        public async Task AddVerificationServiceOptionAsync(ParameterDefViewModel pd)
        {
            if (this.Option == null)
            {
                return;
            }
            this.SetBusy("Linking verification service...");

            var service = new Service()
            {
                Id = pd.Id,
                IsFinal = false,
                Confidence = 0.8f,
                Criteria = Criteria.ValueMatch,
            };
            this.Option.Services.Add(service);
            await this.SaveAsync(false);
            await LoadVerificationservicesAsync(this.Option);

            this.HideBusy();
        }
        /// <summary>
        /// Rebuilds VerificationServices by fetching each linked service's definition; a null
        /// option yields an empty list.
        /// </summary>
        public async Task LoadVerificationservicesAsync(BaseOption? option)
        {
            List<VerificationService> verificationServices = new();

            if (option == null)
            {
                VerificationServices = verificationServices;
                return;
            }

            // A failed fetch is logged and skipped, and a missing result is skipped silently, so
            // the list can be shorter than option.Services.
            foreach (var svc in option.Services)
            {
                try
                {
                    var pdresult = await this.Context.ParamDefClient.GetAsync(svc.Id);
                    if (pdresult?.Result != null)
                    {
                        VerificationService vs = new(svc, this.NavigationParameter.Project, pdresult.Result);
                        verificationServices.Add(vs);
                    }
                }
                catch (Exception e)
                {
                    this.Debug($"Cannot get verification service {svc.Id} {e}");
                }
            }
            // Assigning a new list instance raises the change notification for bindings.
            VerificationServices = verificationServices;
        }
        /// <summary>
        /// A null project gives false; with stpd, the project's services are narrowed through
        /// Tools.GetServices before checking.
        /// </summary>
        public async Task<bool> HasAvailableServicesAsync(API.ProjectViewModel? project, ParameterDefViewModel? stpd = null, string? enginefilter = null)
        {
            if (project == null)
            {
                return false;
            }
            var services = await this.Context.ProjectClient.GetServicesAsync((this.UserId ?? this.CurrentUserId), project.Id, null, enginefilter);

            var serviceList = stpd != null ? Tools.GetServices(stpd, services.Result, null) : services.Result;

            // Grouping does not affect the outcome: the result is true exactly when serviceList
            // has at least one entry.
            return serviceList.GroupBy(st => GetGroup(st.ServiceTypeId))
                .Select((g) =>
                {
                    return new ServiceGroup(new ServiceGroupDetail(g.Key), Utilities.ToObservableCollection(g));
                }).Any();

        }
        /// <summary>
        /// Maps a service type id to its name, or "Unknown" when the types are not loaded or no
        /// type matches.
        /// </summary>
        private string GetGroup(int ServiceTypeId)
        {
            return (this.Context.ServiceTypes?.FirstOrDefault(st => st.Id == ServiceTypeId)?.Name) ?? "Unknown";
        }
        /// <summary>
        /// Uses the service from Persistence when present, otherwise loads it, then pushes a
        /// service page tab for it.
        /// </summary>
        public async Task OpenServiceAsync(API.ProjectViewModel project, ParameterDefViewModel pd, bool loadPreviews, bool loadSummary)
        {
            this.SetBusy("Loading service");

            var service = this.Persistence.GetService(project, pd.Id);
            if (service == null)
            {
                service = await Tools.LoadServiceAsync(this.Context, project, pd.Id, null, true, true, false);
            }
            this.SetBusy("Opening service");

            // The project is passed through Helpers.Tools.DeepClone before being placed in the new
            // tab's navigation parameter.
            PushTab<ServicePage, ProjectServiceNavigation>(
                 new ProjectServiceNavigation(this.UserId ?? this.CurrentUserId)
                 {
                     Project = BrilaTro.Helpers.Tools.DeepClone(ref project)!,
                     ServiceId = service?.Id,
                     LoadPreviews = loadPreviews,
                     LoadSummary = loadSummary
                 });

            this.HideBusy();

        }

        /// <summary>
        /// Validates only Name: an empty or whitespace name yields an error, other properties or a
        /// sender that is not a ParameterDefViewModel yield null.
        /// </summary>
        private ValidationResult? ValidateDefintion(object sender, string propertyName)
        {

            var pd = sender as ParameterDefViewModel;
            if (pd == null)
                return null;

            if (propertyName == nameof(SelectedItem.Name))
            {
                pd.ClearValidationErrors(nameof(SelectedItem.Name));

                if (string.IsNullOrWhiteSpace(pd.Name))
                {
                    return new ValidationResult("Definition name cannot be empty");
                }
            }

            return null;
        }

        /// <summary>
        /// Replaces any existing conditions with a new set holding one default filter.
        /// </summary>
        private async Task InitConditionsAsync()
        {
            this.Option.Conditions = new();
            await AddEmptyConditionAsync();
        }

        /// <summary>
        /// Adds a default filter: Include with NotContains, no statuses, and the Current usage type
        /// only.
        /// </summary>
        private async Task AddEmptyConditionAsync()
        {
            if (this.Option.Conditions == null)
            {
                this.Option.Conditions = new();
            }

            this.Option.Conditions.Filters.Add(new RuleFilter()
            {
                Operator = ConditionOprator.NotContains,
                Type = ConditionType.Include,
                Statuses = new List<DocumentStatus>().EnumsToInts<DocumentStatus>().ToObservableCollection(),
                Types = new List<UsageType>() { UsageType.Current }.EnumsToInts<UsageType>().ToObservableCollection()
            });

            // Awaits a completed task only so the method fits the async command signature.
            await Task.FromResult<bool>(true);
        }

        /// <summary>
        /// Does nothing when no conditions exist; removing a filter not in the list leaves it
        /// unchanged.
        /// </summary>
        private async Task RemoveConditionAsync(RuleFilter ruleFilter)
        {
            if (this.Option.Conditions == null)
            {
                return;
            }

            this.Option.Conditions.Filters.Remove(ruleFilter);

            await Task.FromResult<bool>(true);
        }

        /// <summary>
        /// Releases the page's references and disposes the attached editor before the base dispose
        /// runs.
        /// </summary>
        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            this.SelectedDataType = null;
            this.SelectedDocClass = null;
            this.Option = null!;
            this.VerificationServices?.Clear();
            this.VerificationServices = null;
            this.ResultConstants?.Clear();
            this.ResultConstants = null;
            if (this.DataTypeVM != null)
                await this.DataTypeVM.DisposeAsync();
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
