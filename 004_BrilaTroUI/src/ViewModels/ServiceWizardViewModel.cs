using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// The service wizard: the steps (Wizard) the portal gives for a service, shown one at a time.
    /// Selecting a step raises BeforeWizardLoad, on which the view hosts the step's editor and hands
    /// its view model back (GridVM, PromptVM, DataSetVM ...); that editor is then loaded for the step.
    /// </summary>
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class ServiceWizardViewModel : BaseServiceViewModel<ProjectServiceNavigation>
    {
        /// <summary>
        /// Raised before a step is shown, so the view can host the step's editor.
        /// </summary>
        public event Action<WizardViewModel> BeforeWizardLoad;

        /// <summary>
        /// Raised before the steps are loaded again for another service; the view drops its editors.
        /// </summary>
        public event AsyncEventHandler VMResetting;

        [ObservableProperty] ObservableCollection<WizardViewModel> _allWizards = [];
        [ObservableProperty] ObservableCollection<WizardViewModel> _wizards = [];
        [ObservableProperty] WizardViewModel _selectedWizard;
        [ObservableProperty] WizardViewModel _visibleWizard;
        [ObservableProperty] WizardViewModel _nextWizardStep;

        [ObservableProperty] ParamDefsViewModel _gridVM;
        [ObservableProperty] DocumentsViewModel _docsVM;
        [ObservableProperty] DocumentsViewModel _studioVM;
        [ObservableProperty] DataSetViewModel _dataSetVM;
        [ObservableProperty] LLMPromptEditorViewModel _promptVM;
        [ObservableProperty] ProjectCategoriesViewModel _classesVM;
        [ObservableProperty] ServiceParamDefsViewModel _projectParamDefsVM;

        private int? _loadedServiceId;

        public ServiceWizardViewModel() : base()
        {
            Title = "Service Wizard";
            SaveWizardCommand = new AsyncRelayCommand<WizardViewModel>(SaveWizardAsync);
        }

        /// <summary>
        /// The step's save button (each step's Command).
        /// </summary>
        public AsyncRelayCommand<WizardViewModel> SaveWizardCommand { get; }

        /// <summary>
        /// As the service parameters view decides it: simple view always uses the flat list, else
        /// the tree-view preference.
        /// </summary>
        public bool UseTreeView => UserPreferences?.UIPreferences?.UseSimpleView ?? true ? false : UserPreferences?.UIPreferences?.UseParameterDefTreeView ?? false;

        private int? ProjectId => SelectedItem?.Id ?? NavigationParameter?.Project?.Id;

        public override async Task LoadAsync(ProjectServiceNavigation n)
        {
            // Another service in the same view: the editors of the previous steps go first.
            if (_loadedServiceId is not null && _loadedServiceId != n?.ServiceId)
                await ResetWizardAsync();

            await base.LoadAsync(n);
            _loadedServiceId = NavigationParameter?.ServiceId;
            await LoadWizardsAsync();
        }

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
            if (checkUnsaved && UnsavedChanges)
                return;
            await LoadWizardsAsync();
        }

        public override bool CanCommandAction(in string p) => p switch
        {
            "Next" => NextWizardStep is not null && VisibleWizard?.CanNext == true,
            "WizardValidate" => Wizards?.Count > 0,
            _ => base.CanCommandAction(in p)
        };

        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Next":
                    SelectedWizard = NextWizardStep;
                    break;
                case "WizardValidate":
                    await ValidateWizardsAsync();
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }

        /// <summary>
        /// Loads the steps of the service; the selection stays on the step of the same type, else
        /// moves to the first step that is not complete.
        /// </summary>
        public async Task LoadWizardsAsync()
        {
            if (NavigationParameter?.ServiceId is null)
                return;

            SetBusy("Loading service wizard...");
            try
            {
                // A service picked from the catalogue is not created yet (Id 0): the wizard creates it
                // in the project and gets its steps back with it.
                var pd = NavigationParameter.ServiceId == 0 ? NavigationParameter.Project?.Services?.FirstOrDefault(s => s.Id == 0) : null;
                var res = pd is null
                    ? await Context.WizardClient.GetAllAsync(ProjectId, NavigationParameter.ServiceId, true)
                    : await Context.WizardClient.CreateServiceAsync(ProjectId, pd);
                if (pd is not null && res?.Result?.FirstOrDefault()?.STPD is { } created)
                {
                    pd.Id = created.Id;
                    _loadedServiceId = NavigationParameter.ServiceId = created.Id;
                }
                if (res?.Result is null)
                {
                    SendToast("Service Wizard", "Could not load the steps of this service.");
                    return;
                }

                var selectedType = SelectedWizard?.Type;
                AllWizards = res.Result.Select(ToWizardViewModel).ToObservableCollection();
                // Internal steps are run by the portal; the user sees the others.
                Wizards = AllWizards.Where(w => !w.IsInternal).ToObservableCollection();
                SelectedWizard = Wizards.FirstOrDefault(w => selectedType is not null && w.Type == selectedType)
                                 ?? Wizards.FirstOrDefault(w => !w.IsComplete && !w.IsHidden)
                                 ?? Wizards.FirstOrDefault();
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
            finally
            {
                HideBusy();
            }
        }

        private WizardViewModel ToWizardViewModel(Wizard w)
        {
            var vm = new WizardViewModel();
            w.AssignByMembers(vm);
            vm.IsLoading = false;
            vm.Command = SaveWizardCommand;
            return vm;
        }

        partial void OnSelectedWizardChanged(WizardViewModel value)
        {
            _ = ShowWizardAsync(value);
        }

        /// <summary>
        /// Hands the step to the view, then loads the editor the view hosted for it.
        /// </summary>
        private async Task ShowWizardAsync(WizardViewModel wizard)
        {
            if (wizard is null)
                return;

            BeforeWizardLoad?.Invoke(wizard);
            VisibleWizard = wizard;
            SetNextWizardStep();
            CommandChangeCanExecute();

            try
            {
                await LoadStepAsync(wizard);
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
        }

        private void SetNextWizardStep()
        {
            var index = Wizards?.IndexOf(VisibleWizard) ?? -1;
            NextWizardStep = index < 0 ? null : Wizards.Skip(index + 1).FirstOrDefault(w => !w.IsHidden);
        }

        private async Task LoadStepAsync(WizardViewModel wizard)
        {
            var userId = UserId ?? CurrentUserId;
            var project = (NavigationParameter.Project ?? SelectedItem).DeepClone();
            var serviceId = NavigationParameter.ServiceId;

            switch (wizard.Type)
            {
                case WizardType.Service:
                    if (GridVM is not null)
                    {
                        // The editor shows the service's hierarchy as its single root, as the fields view does.
                        var service = await Context.GetProjectsParamDefHierarchyAsync(project.Id, serviceId ?? 0, false, true, false);
                        await GridVM.LoadAsync(new BaseParamDefNavigation(userId) { Project = project, ServiceId = serviceId, PD = wizard.PD ?? Service, IsWizard = true }, [service]);
                    }
                    break;

                case WizardType.LLMPrompt:
                    if (PromptVM is not null)
                        await PromptVM.LoadAsync(new LLMPromptConfigNavigation(userId) { Project = project, ServiceId = serviceId, PD = wizard.PD, PDId = wizard.PD?.Id, IsWizard = true });
                    break;

                case WizardType.ValueTraining:
                case WizardType.ClassifierTraining:
                case WizardType.ConnectionLearning:
                case WizardType.DataSet:
                case WizardType.AddDataset:
                    if (DataSetVM is not null)
                        await DataSetVM.LoadAsync(new DataSetNavigation(userId) { Project = project, ServiceId = serviceId, DatasetPD = wizard.PD, IsWizard = true });
                    break;

                case WizardType.Classes:
                    if (ClassesVM is not null)
                        await ClassesVM.LoadAsync(new CategoriesNavigation(userId) { Project = project, ServiceId = serviceId });
                    break;

                case WizardType.UploadLayoutAnalysisDocs:
                case WizardType.UploadDefinitionDocs:
                case WizardType.UploadTrainingDocs:
                    if (DocsVM is not null)
                    {
                        var usage = wizard.Type == WizardType.UploadTrainingDocs ? UsageType.Training : UsageType.Definition;
                        await DocsVM.LoadAsync(new DocumentsNavigation(userId)
                        {
                            Project = project,
                            ServiceId = serviceId,
                            FilterUsage = usage,
                            IsTraining = usage == UsageType.Training,
                            Info = wizard.DocsHeader,
                        });
                    }
                    break;

                case WizardType.Verification:
                    if (ProjectParamDefsVM is not null)
                        await ProjectParamDefsVM.LoadAsync(new BaseParamDefNavigation(userId) { Project = project, ServiceId = serviceId, IsWizard = true });
                    break;

                case WizardType.CustomLabelling:
                    if (StudioVM is not null)
                        await StudioVM.LoadAsync(new DocumentsNavigation(userId) { Project = project, ServiceId = serviceId, IsStudio = true, FilterUsage = UsageType.CustomLabelling });
                    break;
            }
        }

        /// <summary>
        /// Saves one step; the portal's answer replaces the step's values.
        /// </summary>
        private async Task SaveWizardAsync(WizardViewModel wizard)
        {
            if (wizard is null)
                return;

            wizard.IsLoading = true;
            try
            {
                // The Service step keeps its fields and the prompt step its prompts in the editor: their changes are
                // saved before the step, the fields when their editor holds unsaved changes (as its own Save).
                if (wizard.Type == WizardType.Service && GridVM?.UnsavedChanges == true && !await GridVM.SaveAsync())
                    return;
                if (wizard.Type == WizardType.LLMPrompt && PromptVM is not null && !await PromptVM.SaveAsync())
                    return;
                var res = await Context.WizardClient.SaveAsync(ProjectId, wizard);
                if (res?.Result is not null)
                {
                    res.Result.AssignByMembers(wizard, true, nameof(WizardViewModel.IsLoading));
                    SetNextWizardStep();
                    CommandChangeCanExecute();
                }
                else
                    SendToast("Service Wizard", $"Could not save the step {wizard.Name}.");
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
            finally
            {
                wizard.IsLoading = false;
            }
        }

        /// <summary>
        /// Has the portal check every step; each step takes its state, errors and warnings from the answer.
        /// </summary>
        public async Task ValidateWizardsAsync()
        {
            if (Wizards is null || Wizards.Count == 0)
                return;

            SetBusy("Validating service wizard...");
            try
            {
                var res = await Context.WizardClient.ValidateMultiAsync(ProjectId, Wizards.Cast<Wizard>().ToList());
                foreach (var validated in res?.Result ?? [])
                {
                    var wizard = Wizards.FirstOrDefault(w => w.Type == validated.Type && w.Index == validated.Index);
                    if (wizard is not null)
                        validated.AssignByMembers(wizard, true, nameof(WizardViewModel.IsLoading), nameof(WizardViewModel.Command));
                }
                SetNextWizardStep();
                CommandChangeCanExecute();
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
            finally
            {
                HideBusy();
            }
        }

        private async Task ResetWizardAsync()
        {
            if (VMResetting is not null)
            {
                foreach (AsyncEventHandler h in VMResetting.GetInvocationList())
                    await h(this, EventArgs.Empty);
            }

            GridVM = null;
            DocsVM = null;
            StudioVM = null;
            DataSetVM = null;
            PromptVM = null;
            ClassesVM = null;
            ProjectParamDefsVM = null;
            VisibleWizard = null;
            NextWizardStep = null;
            SelectedWizard = null;
            Wizards = [];
            AllWizards = [];
        }
    }
}
