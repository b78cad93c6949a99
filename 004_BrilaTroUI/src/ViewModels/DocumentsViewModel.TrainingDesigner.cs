/*
 * Connects the documents grid (Data) and preview list (DocPreviews) to the training designer in
 * BuilderVM. Opening the designer looks up a training and verification document pair for
 * SelectedItem with Tools.GetLabelDocsAsync and passes both to BuilderVM.LoadAsync along with the
 * current navigation settings; if either document is missing, a toast is shown instead. Training
 * commands forward to BuilderVM, and the event info some of them return goes to
 * RefreshCustomTraining. That method either removes a deleted document from both lists or copies
 * new trained counts onto the matching grid and preview items. Sorting, record updates and
 * child-document lookup also work from NavigationParameter.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.ApplicationModel.Core;
using Windows.UI.Core;
using static BrilaTro.Common.ViewModels.DocumentViewModel;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentsViewModel : BasePersistenceDataViewModel<BrilaTro.Common.ViewModels.DocumentViewModel, DocumentsNavigation>
{
    /// <summary>
    /// The selectedDoc argument only supplies the busy text; the label documents are looked up for
    /// SelectedItem.
    /// </summary>
    private async Task TrainDocumentAsync(API.DocumentViewModel selectedDoc)
    {
        this.SetBusy($"Open Training for {selectedDoc.Filename}");

        var docsResult = await Tools.GetLabelDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, null, SelectedItem);
        if (docsResult.vdoc == null || docsResult.tdoc == null)
        {
            // Busy was set before the lookup, so this early return has to hide it itself.
            HideBusy();
            SendToast("Train document", "This document cannot be trained, please run pre-training step");
            return;
        }

        // Here tdoc becomes Doc and vdoc becomes VerificationDoc.
        await BuilderVM.LoadAsync(new()
        {
            UserId = UserId ?? CurrentUserId,
            Project = NavigationParameter.Project,
            AllCategories = NavigationParameter.AllCategories,
            FilterCategory = NavigationParameter.FilterCategory,
            ServiceId = NavigationParameter.ServiceId,
            Doc = BrilaTro.Common.Tools.GetDocumentViewModel(docsResult.tdoc),
            PrevDoc = (PrevSelectedItem),
            VerificationDoc = BrilaTro.Common.Tools.GetDocumentViewModel(docsResult.vdoc),
            Info = "Create custom training labels",
            IsPreviewsExpand = false,
            IsStudio = true
        });

       HideBusy();
    }
    public bool SortByField(string fieldName, string fieldSortDirection)
    {
        // ClassId and ClassName both sort by Class, and any unrecognised column name sorts by DTC.
        SortField sortField = fieldName switch
        {
            "Id" => SortField.Id,
            "Filename" => SortField.Filename,
            "DTC" => SortField.DTC,
            "Status" => SortField.Status,
            "ClassId" => SortField.Class,
            "ClassName" => SortField.Class,

            _ => SortField.DTC,
        };

        var sortDir = DorsaFen.Utilities.GetEnum<SortDirection>(fieldSortDirection);

        // When neither field nor direction changes, no notification is raised; every path returns
        // true.
        if (NavigationParameter.SortByField == sortField && NavigationParameter.SortByDirection == sortDir)
            return true;

        // Both sort properties are assigned between DisableNavPropertyChanges and
        // EnableNavPropertyChanges, and a single SortByDirection notification follows for the
        // pair.
        DisableNavPropertyChanges();

        NavigationParameter.SortByField = sortField;
        NavigationParameter.SortByDirection = sortDir;
        
        EnableNavPropertyChanges();

        RaiseNavigationPropertyChanged("SortByDirection");

        return true;
    }

    private async Task ResetDesignerAsync()
    {
        if (BuilderVM != null)
            await BuilderVM.ResetAllAsync();
    }

    private async Task LoadDesignerAsync()
    {
        // The reset runs first, so the designer is cleared even when nothing is selected or the
        // simple editor applies and no new document is loaded.
        await ResetDesignerAsync();

        if (SelectedItem == null)
            return;

        if (IsSimpleDocumentEditor())
            return;

        var docs = await Tools.GetLabelDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, null, SelectedItem);
        var sampleDoc = docs.vdoc;
        var selectedDoc = docs.tdoc;

        if (selectedDoc == null || sampleDoc == null)
        {
            SendToast("Train document", "This document cannot be trained, please run pre-training step");
            return;
        }

        // Busy is set only after every early return, so none of them needs HideBusy.
        this.SetBusy($"Open Training for {selectedDoc.Filename}");

        // Unlike TrainDocumentAsync, this call passes vdoc as Doc and tdoc as VerificationDoc.
        await BuilderVM.LoadAsync(new()
        {
            UserId = UserId ?? CurrentUserId,
            Project = NavigationParameter.Project,
            AllCategories = NavigationParameter.AllCategories,
            FilterCategory = NavigationParameter.FilterCategory,
            ServiceId = NavigationParameter.ServiceId,
            Doc = BrilaTro.Common.Tools.GetDocumentViewModel(sampleDoc),
            PrevDoc = PrevSelectedItem, 
            VerificationDoc = BrilaTro.Common.Tools.GetDocumentViewModel(selectedDoc),
            Info = "Create custom training labels",
            IsPreviewsExpand = false,
            IsStudio = true
        });

        HideBusy();
    }

    public async Task FlagAllTrainedAsync()
    {
        // Yes (Primary) flags all fields, Force All (Secondary) reflags them, and Cancel or
        // closing the dialog does nothing.
        var response= await this.DisplayAlertAsync("Flag All Trained", "Are you sure you want to flag all fields as trained?", "Yes", "Force All", "Cancel");
        if (response == ContentDialogResult.Primary)
        {
            await BuilderVM?.FlagAllTrainedAsync();
        }
        else if (response == ContentDialogResult.Secondary)
        {
            await BuilderVM?.ReflagAllTrainedAsync();
        }
    }

    public async Task SaveTrainingLabelsAsync()
    {
        // The returned event info lets the grid and previews show the new training counts.
        var e = await BuilderVM?.SaveTrainingAsync();
        RefreshCustomTraining(e);
    }

    public async Task DeleteTrainingDocumentAsync()
    {
        var e = await BuilderVM?.DeleteTrainingDocumentAsync();
        RefreshCustomTraining(e);
    }

    public async Task DeleteTrainingLabelsAsync()
    {
        var e = await BuilderVM?.DeleteAllCustomTrainingAsync();
        RefreshCustomTraining(e);
    }

    public async Task AnalyzeDocumentAsync()
    {
        await BuilderVM?.AnalyzeDocumentAsync();
    }

    public async Task TrainDocumentAsync()
    {
        await BuilderVM?.TrainDocumentAsync();
    }

    public async Task TrainDocumentCategoryAsync()
    {
        // Trains using the Doc ids of every entry currently in DocPreviews.
        await BuilderVM?.TrainDocumentAsync(DocPreviews.Select(d => d.Doc.Id).ToList());
    }

    /// <summary>
    /// A null e does nothing: the deleted check is false and the TrainingFields check returns.
    /// </summary>
    private void RefreshCustomTraining(CustomTrainingEventInfo e)
    {
        // refresh data grid items if a training document has been deleted
        if (e?.Doc.Status == DocumentStatus.Deleted)
        {
            // After removal, the item at the same index is selected, clamped to the last item. For
            // example, deleting index 4 of 5 selects new index 3; deleting the only item leaves
            // Count 0, index clamps from -1 to 0, and SelectedItem becomes null.
            var selectedDoc = Data?.FirstOrDefault(d => d.Id == e.Doc.Id);
            if (selectedDoc != null)
            {
                int index = Data.IndexOf(selectedDoc);
                Data.Remove(selectedDoc);
                if (index >= Data.Count)
                    index = Data.Count - 1;
                if (index < 0)
                    index = 0;
                if (index >= 0 && index < Data.Count)
                    SelectedItem = Data[index];
                else
                    SelectedItem = null;
                RaisePropertyChanged("Data");
            }
            // Previews are matched by LayoutDoc.Id against e.Result.Id, not by the deleted Doc id.
            var selectedPrev = DocPreviews?.FirstOrDefault(d=> d.LayoutDoc.Id == e.Result.Id);
            if (selectedPrev != null)
            {
                int index = DocPreviews.IndexOf(selectedPrev);
                DocPreviews.Remove(selectedPrev);
                if (index >= DocPreviews.Count)
                    index = DocPreviews.Count - 1;
                if (index < 0)
                    index = 0;
                if (index >= 0 && index < DocPreviews.Count)
                    SelectedPreview = DocPreviews[index];
                else
                    SelectedPreview = null;
                RaisePropertyChanged("DocPreviews");
            }
            // A deletion skips the count update below.
            return;
        }



        if (e?.TrainingFields == null || Data == null)
            return;

        // Any exception while counting or applying values is caught and discarded, keeping
        // whatever updates happened before it.
        try
        {
            var trainingFieldCount = e.TrainingFields.Count;

            // Counts parameters across the whole tree, excluding the list, icon and barcode
            // groupings. A parameter counts when it has at least one Training verification with
            // non-empty BlockInfoString whose Status carries the Corrected flag.
            var trainedParametersCount = GetAllParameters(e.Parameters).Count(p =>
                p.ParamDef.Grouping != GroupingType.ReferenceList &&
                p.ParamDef.Grouping != GroupingType.NonReferenceList &&
                p.ParamDef.Grouping != GroupingType.ReferenceIcon &&
                p.ParamDef.Grouping != GroupingType.Barcode &&
                p.Verifications?.LastOrDefault(v => v.Type == VerificationType.Training && !string.IsNullOrEmpty(v.BlockInfoString) && v.Status.HasFlag(VerificationStatus.Corrected)) != null);

            // set data grid item values
            var selDoc = Data.FirstOrDefault(d => d.Id == e.Doc.Id);
            if (selDoc != null)
            {
                // The document is marked Trained as soon as one parameter counts.
                selDoc.TrainingFieldCount = trainingFieldCount;
                selDoc.TrainedParametersCount = trainedParametersCount;
                selDoc.Trained = trainedParametersCount > 0;
                RaisePropertyChanged("Data");
            }

            // set preview item values
            if (SelectedPreview != null && SelectedPreview.Doc.Id== e.Doc.Id)
            {
                SelectedPreview.Doc.TrainingFieldCount = trainingFieldCount;
                SelectedPreview.Doc.TrainedParametersCount = trainedParametersCount;
                SelectedPreview.Doc.Trained = trainedParametersCount > 0;
                SelectedPreview.LayoutDoc.TrainingFieldCount = trainingFieldCount;
                SelectedPreview.LayoutDoc.TrainedParametersCount = trainedParametersCount;
                SelectedPreview.LayoutDoc.Trained = trainedParametersCount > 0;
            }
            // Looks first by LayoutDoc against e.Result, then falls back to Doc against e.Doc.
            // This preview may be the same object as SelectedPreview above.
            var selPrev= DocPreviews.FirstOrDefault(d => d.LayoutDoc.Id == e.Result.Id);
            if (selPrev == null)
                selPrev = DocPreviews.FirstOrDefault(d => d.Doc.Id == e.Doc.Id);
            if (selPrev!=null)
            {
                selPrev.Doc.TrainingFieldCount = trainingFieldCount;
                selPrev.Doc.TrainedParametersCount = trainedParametersCount;
                selPrev.Doc.Trained = trainedParametersCount>0;
                selPrev.LayoutDoc.TrainingFieldCount = trainingFieldCount;
                selPrev.LayoutDoc.TrainedParametersCount = trainedParametersCount;
                selPrev.LayoutDoc.Trained = trainedParametersCount > 0;
                // Notifications are raised on the preview itself so bindings on Doc and LayoutDoc
                // re-read the counts changed inside them.
                selPrev.RaisePropertyChanged(nameof(DocumentPreviewViewModel.Doc));
                selPrev.RaisePropertyChanged(nameof(DocumentPreviewViewModel.LayoutDoc));
            }
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Flattens the tree depth-first, with each parent before its children.
    /// </summary>
    private List<API.DocumentParameterViewModel> GetAllParameters(ICollection<API.DocumentParameterViewModel> parameters)
    {
        var result = new List<API.DocumentParameterViewModel>();

        if (parameters == null)
            return result;

        foreach (var param in parameters)
        {
            result.Add(param);

            // A null Children gives null != 0, which is true, and the recursive call then returns
            // an empty list for the null input.
            if (param.Children?.Count != 0)
            {
                result.AddRange(GetAllParameters(param.Children));
            }
        }

        // Keeps the first parameter seen for each Id, so a parent's position wins over later
        // duplicates.
        return result.DistinctBy(p=> p.Id).ToList();
    }

    public async Task UpdateDocumentRecordAsync(API.DocumentViewModel document)
    {
        // A null document returns before busy is shown.
        if (document == null)
            return;

        SetBusy("Updating Document...");

        var response = await Context.DocumentClient.UpdateAsync(document);

        // Busy is hidden before the status is checked, so both toasts appear with the busy state
        // cleared.
        HideBusy();

        // Any 2xx status counts as success; for example 204 reports the update as done.
        if (response.StatusCode >= 200 && response.StatusCode < 300)
        {
            SendToast("Document Updated", "Document Successfully Updated");
        }
        else
        {
            SendToast("Document Not Updated", "Document could not be updated, please try again later...");
        }
    }

    public async Task<ObservableCollection<API.DocumentViewModel>> GetChildrenDocsAsync(API.DocumentViewModel doc, UsageType? usage)
    {
        var result = new ObservableCollection<API.DocumentViewModel>();

        // For Result usage, Result documents come first, followed by Label documents; a null from
        // either lookup adds nothing.
        if (usage.HasValue && usage.Value == UsageType.Result)
        {
            var tempDocs = new List<API.DocumentViewModel>(); 

            var result1 = await Tools.GetResultDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, doc, UsageType.Result) ;
            tempDocs = result1 != null ? result1.ToList() : [];

            var result2 = await Tools.GetResultDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, doc, UsageType.Label);
            tempDocs.AddRange(result2 ?? []);

            result = tempDocs.ToObservableCollection();
        }
        else
        {
            // Any other usage value, including null, is ignored here in favour of
            // NavigationParameter.FilterUsage.
            result = await Tools.GetResultDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, doc, NavigationParameter.FilterUsage);
        }

        return result;
    }
}
