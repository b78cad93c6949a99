/*
 * Prepares the document verification view before it is shown. InitializeAsync fills in default
 * filter groupings, resolves the project, categories and service from the navigation parameter,
 * and sets the title. It then awaits LoadWorkflowConfig before LoadDocumentsImagesAsync.
 * LoadWorkflowConfig fetches the service's parameter hierarchy when it has no setting children,
 * then copies publish flags from the service settings into private fields.
 * LoadParameterDefinitions is a static helper that walks a parameter tree recursively, gathering
 * definitions into one shared list and detaching saved definitions from their parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using static DorsaFen.Utilities;
using ValueType = BrilaTro.API.ValueType;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using static BrilaTro.Helpers.Tools;
namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
    {
        public async Task InitializeAsync() 
        {
            if (FilterGroupings == null)
            {
                // The lines below use FilterGroupings without a null check, so they depend on this
                // call leaving it populated.
                UserPreferences.DocumentDesignerPreferences.AddFilterGroupings(Service.ServiceTypeId);
            }
            if (FilterGroupings.FilterGroupingsControls == null)
            {
                // Missing control groupings default to every GroupingType value, and the canvas
                // groupings below default the same way.
                var defaultValues = GetEnumValues<GroupingType>().ToObservableCollection();
                FilterGroupings.FilterGroupingsControls = defaultValues;
            }
            if (FilterGroupings.FilterGroupingsCanvas == null)
            {
                var defaultValues = GetEnumValues<GroupingType>().ToObservableCollection();
                FilterGroupings.FilterGroupingsCanvas = defaultValues;
            }
            if (NavigationParameter.Doc != null && NavigationParameter.VerificationDoc != null)
            {
                // Studio sessions and training documents only get a "Training" title; they skip
                // the project, category and service loading in the else branch.
                if (NavigationParameter.IsStudio || NavigationParameter.Doc.Usage == UsageType.Train)
                {
                    Title = "Training " + NavigationParameter.VerificationDoc.Filename;
                }
                else
                {
                    if (NavigationParameter.Project == null && NavigationParameter.Doc != null)
                    {
                        // The project is looked up from the document's ProjectId for the current
                        // user and stored back on the navigation parameter, so later steps in this
                        // method can use it.
                        var pr = await Context.ProjectClient.GetUserProjectAsync(CurrentUserId, NavigationParameter.Doc.ProjectId);
                        NavigationParameter.Project = pr.Result;

                    }
                    // Categories?.Count == 0 is false when Categories is null, so this branch only
                    // fills an existing empty collection; the later project block also handles the
                    // null case.
                    if (Categories?.Count == 0 && NavigationParameter.Project != null)
                    {
                        var service = Persistence;
                        // Persistence and _instanceId are captured before the await, so the update
                        // goes to the instance that started the load.
                        var instanceId = _instanceId;
                        var cats = await GetClassesAsync(NavigationParameter.Project?.Id);
                        service.UpdateCategoriesByInstance(instanceId, cats);
                    }
                    if (Service == null)
                    {
                        // The service id is taken from Doc and falls back to VerificationDoc when
                        // Doc has none.
                        Persistence.UpdateService(NavigationParameter.Project.Id, NavigationParameter.Project.GetService(NavigationParameter.Doc?.ServiceId ?? NavigationParameter.VerificationDoc?.ServiceId), false);
                    }
                    Title = "Verify " + NavigationParameter.VerificationDoc.Filename;
                }
            }
            if (NavigationParameter.Project != null)
            {
                SetProgress(70, "Loading categories " + Service.Name);
                if (Categories == null || Categories.Count == 0)
                {
                    // Categories are written through the persistence service rather than the
                    // property, so RaisePropertyChanged is raised afterwards to refresh bindings.
                    HookPersistence();
                    var service = Persistence;
                    var instanceId = _instanceId;
                    var cats = await Context.GetClassesAsync(NavigationParameter.Project.Id);
                    service.UpdateCategoriesByInstance(instanceId, cats);
                    RaisePropertyChanged(nameof(Categories));
                }
            }
            InfoMessage = NavigationParameter.Info;
            // The workflow config is awaited first, so the verified status and publish flags are
            // set before document images load.
            await LoadWorkflowConfig();
            await LoadDocumentsImagesAsync();
        }
        
        private async Task LoadWorkflowConfig()
        {
            try
            {
                // Comparing with false means the fetch runs only when Service and Children are
                // non-null and no child is a Setting; a null Service or Children gives null, which
                // skips the fetch.
                if (Service?.Children?.Any(c => c.Category == ParameterDefinitionCategory.Setting) == false)
                {
                    var rs = await Context.ParamDefClient.GetHierachyAsync(NavigationParameter.Project?.Id, Service?.Id, false, true, true, null, null, null);
                    if (Persistence != null) Persistence.UpdateServiceByInstance(_instanceId, rs.Result, false);
                }
                // An empty or missing setting leaves its field unchanged. For boolean settings, a
                // value that fails bool.TryParse, such as "yes", also leaves the field unchanged,
                // while "True" or "false" parse without regard to case.
                var settingValue = BrilaTro.Tools.GetSetting(Service, "WorkFlowVerifiedDocStatus", ValueType.Text, null as string);
                if (!string.IsNullOrEmpty(settingValue))
                    _verifiedStatus = GetEnum<DocumentStatus>(settingValue);
                settingValue = BrilaTro.Tools.GetSetting(Service, "PublishRerunRules", ValueType.Boolean, null as string);
                if (!string.IsNullOrEmpty(settingValue) && bool.TryParse(settingValue, out var verifyOnPublish))
                    _verifyOnPublish = verifyOnPublish;
                settingValue = BrilaTro.Tools.GetSetting(Service, "PublishExecuteCustomCode", ValueType.Boolean, null as string);
                if (!string.IsNullOrEmpty(settingValue) && bool.TryParse(settingValue, out var customCodeOnPublish))
                    _customCodeOnPublish = customCodeOnPublish;
                settingValue = BrilaTro.Tools.GetSetting(Service, "PublishExecuteWorkFlowCode", ValueType.Boolean, null as string);
                if (!string.IsNullOrEmpty(settingValue) && bool.TryParse(settingValue, out var workflowCodeOnPublish))
                    _workflowCodeOnPublish = workflowCodeOnPublish;
                settingValue = BrilaTro.Tools.GetSetting(Service, "PublishExecuteUtilities", ValueType.Boolean, null as string);
                if (!string.IsNullOrEmpty(settingValue) && bool.TryParse(settingValue, out var utilitiesOnPublish))
                    _utilitiesOnPublish = utilitiesOnPublish;
                settingValue = BrilaTro.Tools.GetSetting(Service, "PublishExecuteWebHooks", ValueType.Boolean, null as string);
                if (!string.IsNullOrEmpty(settingValue) && bool.TryParse(settingValue, out var webhooksOnPublish))
                    _webhooksOnPublish = webhooksOnPublish;
            }
            catch (Exception e)
            {
                // Any exception, including a failed enum conversion, is passed to AddError and
                // stops the settings that follow it, so those flags keep their earlier values.
                AddError(e);
            }
        }

       
        
        
        /// <summary>
        /// Returns the definitions used by a parameter tree. With clearExistingDefs, the list
        /// passed in is dropped and a new one is built. With clearNewDefs, unsaved definitions (Id
        /// &lt;= 0) are removed from the list passed in. Recursive calls pass false for both flags,
        /// so child definitions are added to the caller's list.
        /// </summary>
        public static async Task<List<ParameterDefViewModel>> LoadParameterDefinitions(IList<DocumentParameterViewModel> parameters,
            List<ParameterDefViewModel> fieldDefinitions = null, bool clearExistingDefs = true, bool clearNewDefs = false)
        {
            if (clearExistingDefs && fieldDefinitions != null)
            {
                fieldDefinitions = null;
            }

            if (fieldDefinitions == null)
            {
                fieldDefinitions = [];
            }

            if (clearNewDefs && fieldDefinitions != null)
            {
                var newParamDefs = fieldDefinitions.Where(f => f.Id <= 0).ToList();
                foreach (var fieldDefinition in newParamDefs)
                {
                    fieldDefinitions.Remove(fieldDefinition);
                }
            }

            if (parameters == null)
                return fieldDefinitions;

            foreach (var dp in parameters)
            {
                // A child parameter (ParentId set) with no ParamDef is skipped together with its
                // own children.
                if (dp.ParamDef == null && dp.ParentId.HasValue)
                    continue;

                // A copy is added only when no definition with the same id is already listed, so
                // two parameters with ParamDefId 7 add a single copy.
                if (fieldDefinitions.FirstOrDefault(f => f.Id == dp.ParamDefId) == null)
                {
                    var paramDef = new ParameterDefViewModel();
                    Utilities.AssignByProperties(dp.ParamDef, paramDef);
                    fieldDefinitions.Add(paramDef);
                }

                if (!dp.ParamDefId.HasValue)
                    dp.ParamDefId = dp.ParamDef?.Id;

                // A saved definition (Id > 0) is detached once its id has been recorded, so only
                // ParamDefId remains; unsaved definitions stay attached.
                if (dp.ParamDef?.Id > 0)
                    dp.ParamDef = null;
                
                await LoadParameterDefinitions(dp.Children, fieldDefinitions, false, false);
            }

            await Task.FromResult(true);
            // Distinct non-zero ids come first, keeping the first entry for each id, and all Id 0
            // entries follow: for example, ids [0, 5, 5, -1, 0] become [5, -1, 0, 0].
            var cat = fieldDefinitions.Where(f => f.Id != 0).DistinctBy(f => f.Id).ToList();
            cat.AddRange(fieldDefinitions.Where(f => f.Id == 0));
            return fieldDefinitions = cat;
        }
    }
}
