/*
 * Loads a document's pages for verification, chooses the page to show and, when that page is a
 * View page, loads the document's parameter hierarchy, resolves label definitions and renders the
 * overlay. LoadDocumentsImagesAsync reports progress from 20 to 50 and then hands off to
 * LoadDocumentParametersByPage, which continues from 60 to 80 and hides the busy indicator itself
 * on that path. UpdateParametersAsync merges parameters returned by custom training into the
 * current Parameters. RebuildCustomTrainingDefsRecursively trims a definition tree to the entries
 * usable for custom training. The methods share view-model state such as Data, ResultData,
 * SelectedItem, SelectedPageIndex, AllParameters and Parameters.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using static BrilaTro.Tools;
using System.Linq;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DorsaFen;
using ServiceOptions = BrilaTro.API.ServiceOptions;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
    {
        #region Private Methods

        /// <summary>
        /// Loads the document images and ground truth data asynchronously.
        /// </summary>
        private async Task LoadDocumentsImagesAsync(bool isRefresh = false)
        {
            try
            {
                SetProgress(20, "Fetching document data...");

                // In Performance mode only a first load fetches anything; a refresh keeps the
                // existing ResultData and Data, and QA data is never requested.
                if (ServiceType.IsServiceOption(ServiceOptions.Performance))
                {
                    if (!isRefresh)
                    {
                        var doc = NavigationParameter.VerificationDoc;

                        ResultData = await this.GetDocumentDataAsync(doc, new List<DocumentDataType?>
                        {
                                DocumentDataType.Input,
                                DocumentDataType.View
                        });

                        SetProgress(40, "Fetching document preview images...");

                        // There are three outcomes: with View rows the preview images become Data;
                        // a null ResultData reports an error, leaves the page and stops; a
                        // non-null result without View rows leaves Data unassigned.
                        if (ResultData?.Any(r => r.Type == DocumentDataType.View) is true)
                        {
                            Data = await Tools.LoadPreviewImagesAsync(ResultData, new List<DocumentDataType?> { DocumentDataType.View });
                        }
                        else if (ResultData == null)
                        {
                            SendError("Load Document Data", "Failed to load document data. Please try again later or contact support.");

                            Pop();
                            HideBusy();
                            return;
                        }
                    }
                }
                else
                {
                    // Other modes also request QA data, and QA rows, when present, are shown
                    // directly instead of loading View previews.
                    var doc = NavigationParameter.VerificationDoc;

                    ResultData = await this.GetDocumentDataAsync(doc, new List<DocumentDataType?>
                    {
                        DocumentDataType.Input,
                        DocumentDataType.View,
                        DocumentDataType.QA
                    });

                    if (ResultData?.Any(r => r.Type == DocumentDataType.QA) is true)
                    {
                        Data = ResultData.Where(r => r.Type == DocumentDataType.QA).ToObservableCollection();
                    }
                    else
                    {
                        Data = await Tools.LoadPreviewImagesAsync(ResultData, new List<DocumentDataType?> { DocumentDataType.View });
                    }
                }

                // Every page in Data is subscribed, including the pages kept from an earlier load
                // on a Performance refresh.
                foreach (var d in Data)
                {
                    d.UXPropertyChanged += D_UXPropertyChanged;
                }

                SetProgress(50, "Fetching custom label definitions...");

                // Only when Service is not set are the parameter definitions fetched and handed to
                // Persistence; Service itself is not assigned here.
                if (Service == null)
                {
                    var def = await Context.GetProjectsParamDefHierarchyAsync(NavigationParameter.Project.Id, (int)NavigationParameter.ServiceId);

                    if (def is not null)
                    {
                        Persistence?.UpdateService(NavigationParameter.Project.Id, def);
                    }
                }

                // Selection falls back in order: the page at SelectedPageIndex, then the first
                // page in Data, then the first Input entry in ResultData. For example, with
                // SelectedPageIndex 3 and pages 0 to 2, page 0 is chosen and SelectedPageIndex
                // becomes 0.
                SelectedItem = Data?.FirstOrDefault(d => d.Index == SelectedPageIndex);

                if (isRefresh)
                {
                    // This lookup runs before the fallbacks, so on refresh PrevSelectedItem stays
                    // null when the old index no longer exists.
                    PrevSelectedItem = Data?.FirstOrDefault(d => d.Index == SelectedPageIndex);
                }

                if (SelectedItem == null)
                {
                    SelectedItem = Data?.FirstOrDefault();
                    SelectedPageIndex = SelectedItem?.Index ?? default;
                }

                if (SelectedItem == null)
                {
                    SelectedItem = ResultData.FirstOrDefault(f => f.Type.Equals(DocumentDataType.Input));
                    SelectedPageIndex = SelectedItem?.Index ?? default;
                }

                if (SelectedItem != null)
                {
                    // Only View pages carry an overlay, and LoadDocumentParametersByPage hides the
                    // busy indicator itself (on its early exit or once the overlay is rendered), so
                    // this path returns before the HideBusy below.
                    if (SelectedItem.Type == DocumentDataType.View)
                    {
                        await LoadDocumentParametersByPage(SelectedItem);
                        return;
                    }
                }

                this.HideBusy();
            }
            catch (Exception ex)
            {
                // Any failure is reported and logged, the busy indicator is hidden and the page is
                // left.
                SendException("Load Document Data", "An exception occurred while loading document data. Please check the error log for more information.");

                AddError(ex);
                HideBusy();
                Pop();
            }
        }

        /// <summary>
        /// Sets _labelledDocCount to the number of training documents for the category, and leaves
        /// it unchanged on each early exit below.
        /// </summary>
        private async Task LoadCategoryLabelledCount(int? categoryId = default)
        {
            if (categoryId == null)
            {
                return;
            }

            if (NavigationParameter.Project == null
                || Service == null)
            {
                return;
            }

            if (Categories == null
                && NavigationParameter.AllCategories == null)
            {
                return;
            }

            // The category is looked up in Categories, then in AllCategories, then in
            // FilterCategory if its Id matches; when nothing matches, a null name is passed to the
            // count.
            var selectedCategory = Categories?.FirstOrDefault(
                c => c.Id == categoryId) ?? NavigationParameter.AllCategories?.FirstOrDefault(
                    c => c.Id == categoryId) ?? (NavigationParameter.FilterCategory?.Id == categoryId ? NavigationParameter.FilterCategory : null);

            _labelledDocCount = await BrilaTro.Common.Tools.GetTrainingDocumentsCount(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, selectedCategory?.Name);
        }

        private async Task LoadDocumentParametersByPage(DocumentDataViewModel selectedPageImage)
        {
            // The guard checks SelectedItem rather than the argument, and hides the busy indicator
            // because the caller returns without doing so.
            if (SelectedItem == null)
            {
                HideBusy();
                return;
            }

            SetProgress(60, "Loading document overlay...");

            // The labelled count for the document's class is loaded before the parameters.
            await LoadCategoryLabelledCount(NavigationParameter.VerificationDoc.ClassId);

            AllParameters = await Context
                .GetDocumentParamsHierarhyAsync(NavigationParameter.VerificationDoc.Id, Service?.Id);

            // An empty list disables the verification controls and ends the load with a warning. A
            // null AllParameters does not match this check and continues.
            if (AllParameters?.Count == 0)
            {
                // The flag is cleared while VerificationControls is switched off and set again
                // afterwards, so the switch happens with the flag false.
                PropertyChangeTriggerEditorChange = false;
                if (VerificationControls)
                {
                    VerificationControls = false;
                }
                PropertyChangeTriggerEditorChange = true;
                HideBusy();
                SendWarning("Load Document Overlay", "Document contains no structured results. Cannot load overlay.");

                return;
            }

            SetProgress(70, "Loading custom label definitions...");

            // Custom training is loaded for Studio or custom-usage documents, and otherwise only
            // when the service's result definitions are missing, empty or include a Hidden
            // category.
            var loadCustomTraining = false;
            if (NavigationParameter.IsStudio
                || NavigationParameter.VerificationDoc.Usage == UsageType.Custom)
            {
                loadCustomTraining = true;
            }
            else
            {
                var definitions  = BrilaTro.Tools.GetChildrenView(Service.Children, categories: Tools.ResultsCategories);

                if (definitions == null || definitions.Count == 0 || definitions.Any(d => d.Category == ParameterDefinitionCategory.Hidden))
                {
                    loadCustomTraining = true;
                }
                else
                {
                    // Otherwise CustomTrainingDefinitions takes the children of the first
                    // definition that has any, or the flat definition list when none has children.
                    CustomTrainingDefinitions = definitions.FirstOrDefault(d => d.Children?.Count > 0)?.Children;

                    CustomTrainingDefinitions ??= definitions;
                }
            }

            SetProgress(80, "Finalizing load...");

            // Only top-level parameters, those whose ParentId is null, are kept; children stay
            // reachable through their parents.
            var parameters = AllParameters?.ToList()
                .Where(p => p.ParentId == null).ToObservableCollection();

            Service.PopulateParameterDefs(parameters);
            // LoadParameterDefinitions receives Parameters as it stands before the next line
            // replaces it with the newly ordered set.
            FieldDefinitions = await LoadParameterDefinitions(Parameters, FieldDefinitions);
            Parameters = Common.Tools.OrderDocumentParameterChildrenByVerificationStatus(parameters);

            await RenderOverlayAsync(true);

            // LoadCustomTrainingAsync adds the custom definitions to FieldDefinitions, so it starts
            // once the overlay has built them. It is not awaited: the overlay is shown while the
            // custom definitions load.
            if (loadCustomTraining)
            {
                // LoadCustomTrainingAsync starts only after the overlay has built FieldDefinitions
                // and is not awaited, so the overlay is shown while the custom definitions load.
                LoadCustomTrainingAsync();
            }
        }

        public async Task UpdateParametersAsync(CustomTrainingEventInfo customTrainingResults)
        {
            // Results that are null or that belong to another document are ignored. The parameters
            // are merged first, then the service's definitions are updated from the training
            // fields.
            if (customTrainingResults == null)
            {
                return;
            }

            if (NavigationParameter.VerificationDoc.Id != customTrainingResults.Result.Id)
            {
                return;
            }

            await UpdateParametersAsync(customTrainingResults.Parameters);
            await BrilaTro.Common.Tools.UpdateServiceParameterDefinitionsAsync(customTrainingResults.TrainingFields, Service, false);
        }

        public async Task UpdateParametersAsync(ObservableCollection<DocumentParameterViewModel> parameters)
        {
            if (parameters == null)
            {
                return;
            }

            // A deep copy of the current parameters is rebuilt against FieldDefinitions before the
            // fields are reset, so the reset does not alter this snapshot.
            var originalParameters = Parameters.DeepClone().ToList();

            originalParameters = (await RebuildParametersAsync(originalParameters, FieldDefinitions)).ToList();
            await ResetFieldsAsync(false);

            parameters = parameters.OrderBy(p => p.Id).ToObservableCollection();

            // Both sets drop entries with Renamed status before merging, and the incoming
            // parameters, sorted by Id, are passed to the merge first.
            var originalParamsClean = BrilaTro.Common.Tools.CleanDocumentParametersByStatus(originalParameters, new List<VerificationStatus> { API.VerificationStatus.Renamed });
            var parameterParamsClean = BrilaTro.Common.Tools.CleanDocumentParametersByStatus(parameters, new List<VerificationStatus> { API.VerificationStatus.Renamed });

            var clean = BrilaTro.Common.Tools.MergeDocumentParameters(parameterParamsClean, originalParamsClean).ToObservableCollection();

            // Parameters is assigned null and then a deep copy of the merged set, so it holds a
            // copy and not the merge result itself.
            Parameters = null;

            Parameters = clean.DeepClone();

            parameters = null;
            originalParamsClean = null;
            parameterParamsClean = null;
            clean = null;
        }

        public async Task<ObservableCollection<ClassesViewModel>> GetClassesAsync(int? projectId)
        {
            // Any exception, including SwaggerException, is swallowed, so callers receive null on
            // failure and must handle it.
            ObservableCollection<ClassesViewModel> classes = null;

            try
            {
                classes = await Context.GetClassesAsync(projectId);
            }
            catch (SwaggerException)
            {
            }
            catch (Exception)
            {

            }

            return classes;
        }

        public ObservableCollection<ParameterDefViewModel> RebuildCustomTrainingDefsRecursively(IList<ParameterDefViewModel> trainingDefs)
        {
            // A definition is kept only if its Grouping is not System, Hidden, Default or
            // BarcodeType and its Availability is Document or Training; duplicates are removed
            // with Distinct.
            ObservableCollection<ParameterDefViewModel> customTrainingDefinitions = trainingDefs
                .Where(r => r.Grouping != GroupingType.System
                    && r.Grouping != GroupingType.Hidden
                    && r.Grouping != GroupingType.Default
                    && r.Grouping != GroupingType.BarcodeType
                    && (r.Availability == Availability.Document
                    || r.Availability == Availability.Training))
                .Distinct().ToObservableCollection();

            // Each kept definition has its Children replaced by the filtered list, so the input
            // nodes are changed in place. Children of dropped definitions are never visited. For
            // example, a Document group holding a Hidden field and a Training field keeps only the
            // Training field.
            foreach (var child in customTrainingDefinitions)
            {
                if (child.Children != null
                    && child.Children.Count > 0)
                {
                    child.Children = RebuildCustomTrainingDefsRecursively(child.Children);
                }
            }

            return customTrainingDefinitions;
        }

        #endregion
    }
}
