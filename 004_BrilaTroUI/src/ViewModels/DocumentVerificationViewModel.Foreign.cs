// Members of DocumentVerificationViewModel written against another product's API (FeedbackProvider, DebugPopup,
// DocumentKeyViewModel, DataGridCollectionView, VerificationPopup.GetSelectedAlternate, Layout objects with Id/Name …);
// held out, moved here with their lines kept. Each has a built counterpart of this program, named at its top.
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentVerificationViewModel
{
    // Cases of CommandActionAsync (.CommandActions); the built CommandActionAsync hands these commands to HandleCommand (.HandleCommand).
    private async Task CommandActionForeignAsync(string p)
    {
        // The view copies and pastes the fields itself for CopyFields, CopyFieldsToClipboard and
        // CopyFieldsFromClipboard(AsNew) (DocumentVerificationView.EventsAndSelection.cs OnVMOnCommandAction).
        switch (p)
        {
            // The popup opens when PDId is 0 or when the server returns usage for a non-zero PDId.
            // A 0 becomes a null id, no usage is fetched, and the popup gets a null key view
            // model. A non-zero PDId whose usage comes back empty ends the command without a
            // popup.
            case "ParamDefUsage":
                int? pdid = null;
                
                DocumentKeyViewModel keyViewModel = null;

                // For some weird reason the binding returns Text="" rather than null in WinUI3 for the cell
                pdid = PDId == 0 ? null : PDId;

                // Only a non-zero id is looked up, with the id cast from int? to int for
                // GetUsageAsync.
                if (pdid != null)
                {
                    if (pdid == 0)
                        keyViewModel = null;
                    else 
                        keyViewModel = (await Context.ParamDefClient.GetUsageAsync((int)pdid))?.Result;

                    // The command stops here when the usage call gave no result, so a
                    // ParameterDefUsageViewModel is never built for an id the server returned
                    // nothing for.
                    if (keyViewModel == null)
                    {
                        await Task.CompletedTask; 
                        return;
                    }
                }

                // The object line prints the raw PDId next to the resolved id. With PDId 0 it
                // reads "Parameter def id: 0, … resolved id: " with nothing after it, since C#
                // interpolates a null int? as an empty string.
                var usage = new DebugPopup(new DebugPopupNavigationParameter()
                {
                    ViewModel = new ParameterDefUsageViewModel(Context, keyViewModel),
                    PopupName = "ParamDef Usage: ",
                    ObjectType = $"Parameter def id: {PDId}, column title: {PropertyName}, resolved id: {pdid}"
                });

                await usage.ShowAsync();
                break;

            // Accept and Undo share one body and both pass the command name to
            // UpdateFieldStatusAsync. Only the toast text differs. A field that is neither
            // Suspicious nor has pending VerificationUpdates is left alone, with no busy text and
            // no toast.
            case "Accept":
            case "Undo":
            {
                var field = SelectedField;

                if (field == null)
                    break;

                // Either test can only pass when Rec is not null, because the second uses ?.. This
                // is why the lines inside can dereference field.Rec directly.
                if ((field.Rec != null && field.Rec.VerificationStatus == VerificationStatus.Suspicious) ||
                    (field.Rec?.VerificationUpdates != null && field.Rec.VerificationUpdates.Count > 0))
                {
                    var name = field.Rec.Parameter?.ParamDef?.Name;

                    SetBusy("Accept field...");

                    if (p == "Accept")
                    {

                        await UpdateFieldStatusAsync(in field, p, false, false, false);

                        // The toast prefers the custom training value over the parameter value.
                        // Line breaks become spaces so the toast stays on one line: "12\r\nMain
                        // St" shows as "12  Main St", because \r and \n each turn into a space.
                        var val = field.Rec.CustomTrainingValue ?? field.Rec.Parameter?.Value;
                        SendToast("Accepted", $"{(string.IsNullOrEmpty(name) ? "" : "Parameter " + name + ": ")}{val?.Replace("\r", " ").Replace("\n", " ")}");
                    }
                    else
                    {
                        await UpdateFieldStatusAsync(in field, p, false, false, false);

                        // Undo reports CustomTrainingValue only for trained parameters and the
                        // parameter value otherwise. Its name prefix is " name: ", without the
                        // "Parameter " word that Accept uses.
                        if (field.Rec.IsTrainedParameter)
                            SendToast("Undone", $"{(string.IsNullOrEmpty(name) ? "" : " " + name + ": ")}{field.Rec.CustomTrainingValue?.Replace("\r", " ").Replace("\n", " ")}");
                        else
                            SendToast("Undone", $"{(string.IsNullOrEmpty(name) ? "" : " " + name + ": ")}{field.Rec.Parameter?.Value?.Replace("\r", " ").Replace("\n", " ")}");
                    }

                    // The status refresh runs after the field update and before the busy text is
                    // hidden, so the indicator covers both awaits.
                    await UpdateStatusAsync();

                    HideBusy();
                }
                break;
            }

            // The field tree is formatted only down to FieldDepth and shown in a tree debug popup.
            // With no fields the command does nothing.
            case "FieldsDebug":
                if (Fields == null)
                    break;

                var fieldsString = DebugPopupNavigationParameter.FormattedFieldInfo(Fields, depth: FieldDepth);

                await DebugPopup.TreeDebug(fieldsString, "Formatted Document Fields");

                break;

            case "ShowDocumentKeys":
                // The keys popup is opened for the navigation parameter's current document, not
                // for the selected field.
                _debugDocumentKeysPopup.Show<DocumentKeysObserveView, DocumentKeyViewModel, DocumentKeyViewModel>(doc: NavigationParameter.Doc);
                break;

            // The selected fields go to the clipboard as objects. A null or empty selection does
            // nothing and shows no toast. A clipboard failure is shown as an alert instead of
            // being thrown on.
            case "CopyFields":
                var fields = Selected.GetSelectedFields();

                if (fields != null && fields.Count > 0)
                {
                    try
                    {
                        await Clipboard.SetContentAsync(fields);
                        SendToast("Copy Fields", "Done", TimeSpan.FromSeconds(3));
                    }
                    catch (Exception e)
                    {
                        await DisplayAlertAsync("Error", $"Error copy fields: \n\n{e.Message}");
                    }
                }
                break;

            case "CopyFieldsToClipboard":
                // This toast is sent before the copy starts, so it announces the attempt rather
                // than its result.
                SendToast("Copied", $"Copying selected parameters to clipboard...");
                await CopyRowsToClipboards(Selected);
                break;

            case "CopyFieldsFromClipboard":
            case "CopyFieldsFromClipboardAsNew":
                // Pasting only proceeds when the clipboard holds an
                // IList<DocumentParameterViewModel>; any other content is ignored without a
                // message.
                if (BrilaTro.Helpers.Tools.ClipboardContainsType(typeof(IList<DocumentParameterViewModel>)))
                {
                    try
                    {
                        SetBusy("Pasting Fields...");

                        var collection = await Clipboard.GetContentAsync<IList<DocumentParameterViewModel>>();
                        if (collection != null)
                        {
                            // For the AsNew variant every pasted row loses its Name and gets Id 0
                            // before it is attached. Copy_Attach_Fields therefore receives rows
                            // without the ids they were copied with.
                            if (p == "CopyFieldsFromClipboardAsNew")
                            {
                                foreach (var row in collection)
                                {
                                    row.Name = null;
                                    row.Id = 0;
                                }
                            }

                            await Copy_Attach_Fields(collection);

                            HideBusy();
                        }
                        else
                        {
                            // A type match whose content reads back as null still clears the busy
                            // state, with a message that no rows were selected.
                            HideBusy("No Selected Rows");
                        }
                    }
                    catch (Exception e)
                    {
                        await DisplayAlertAsync("Error", $"Error copy fields: \n\n{e.Message}");
                    }
                }
                break;
        }
    }

    // From .DefinitionLookup; the built FieldsDebug command opens DebugField (.Dialogs).
    public async Task ShowFieldsViewPopupAsync()
    {
        // Once FieldDefinitions has been stored, later calls reopen the popup on it without
        // fetching fields or layouts again.
        if (FieldDefinitions is not null)
        {
            await DisplayFieldsViewPopupAsync(new DataGridCollectionView(FieldDefinitions), LoadingTrainingFile_Status, TrainingLoadingFile_Progress, AddField_Click, DeleteField_Click);
            return;
        }
        // The list is created up front because the loop adds to it and the training check below
        // enumerates it.
        if (NavigationParameter.SelectableForTrainingLayouts == null)
            NavigationParameter.SelectableForTrainingLayouts = new();
        SetBusy("Retrieving Fields...", TimeSpan.FromMilliseconds(500));
        var fields = await Tools.GetAllFieldsForProjectAsync(Context, ProjectId, UserId, NavigationParameter.IsEarlyAccess);
        var fdefs = new List<ParameterDefViewModel>();

        // Each field's definition is resolved from the navigation parameter's definitions. The
        // lookup uses ParamDefId when set, otherwise ParamDef.Id, and then also fills ParamDefId.
        // A field without ParamDefId must therefore already carry a ParamDef.
        foreach (var field in fields)
        {
            if (field.Parameter.ParamDefId is not null)
            {
                var pd = Tools.GetParameterDefinition(field.Parameter.ParamDefId, NavigationParameter.FieldDefinitions);
                if (pd is not null)
                    field.Parameter.ParamDef = pd;
            }
            else
            {
                var pd = Tools.GetParameterDefinition(field.Parameter.ParamDef.Id, NavigationParameter.FieldDefinitions);
                if (pd is not null)
                {
                    field.Parameter.ParamDef = pd;
                    field.Parameter.ParamDefId = pd.Id;
                }
            }
            bool isSelectableField = IsSelectableField(field);
            // Each layout that holds a selectable field is recorded once, keyed by LayoutId, so
            // the action sheet below lists it a single time.
            if (isSelectableField && NavigationParameter.SelectableForTrainingLayouts.FirstOrDefault(l => l.Id == field.LayoutId) is null)
                NavigationParameter.SelectableForTrainingLayouts.Add(new LayoutViewModel { Id = field.LayoutId, Name = field.LayoutName });

            // Only fields with both a RowId and a LayoutId, whose RowId is not yet among the
            // collected definitions, get past this test. Non-selectable ones among them are
            // skipped. The rest have their definition read from the server by RowId, and that
            // definition replaces ParamDef only when data comes back.
            if (field.RowId != default && field.LayoutId != default && !fdefs.Any(f => f.Id == field.RowId))
            {
                if (!isSelectableField)
                    continue;

                var fd = await Context.PageDefinitionsClient.ReadParameterDefinitionAsync(field.RowId, true);

                if (fd.Data is not null)
                    field.Parameter.ParamDef = fd.Data;

                fdefs.Add(field.Parameter.ParamDef);
            }
        }
        // The layout choice is offered only once: IsForTraining is set before the sheet opens.
        // Choosing Close or nothing returns before FieldDefinitions is stored, so the next call
        // fetches again but skips the sheet.
        if (NavigationParameter.IsForTraining == false && NavigationParameter.SelectableForTrainingLayouts.Any())
        {
            NavigationParameter.IsForTraining = true;
            HideBusy();
            var selectLayout = await DisplayActionSheetAsync("Selectable Layouts Found", "Close", null, NavigationParameter.SelectableForTrainingLayouts.ConvertAll(l => l.Name).ToArray());
            if (string.IsNullOrEmpty(selectLayout) || selectLayout.Equals("close", StringComparison.InvariantCultureIgnoreCase))
                return;

            // Names are matched case-insensitively and First takes the earliest layout, so two
            // layouts with the same name always resolve to the first one.
            var selectedLayout = NavigationParameter.SelectableForTrainingLayouts.First(l => l.Name.Equals(selectLayout, StringComparison.InvariantCultureIgnoreCase));
            SetBusy($"Loading Layout {selectedLayout.Name}...");
            var selectedLayoutData = await Tools.GetLayoutAsync(Context, (int)selectedLayout.Id!);
            if (selectedLayoutData != null)
            {
                // When the layout loads, its selectable parameters replace the collected
                // definitions, with duplicates by Id dropped. When it comes back null, the
                // definitions gathered from the fields are kept.
                fdefs.Clear();
                foreach (var field in selectedLayoutData.SelectableParameters)
                {
                    if (!fdefs.Any(f => f.Id == field.Id))
                        fdefs.Add(field);
                }
            }
        }
        HideBusy();
        // The definitions are reset with an empty first list and the collected ones before being
        // cached. The null-forgiving casts require a selected service with an id.
        await ResetParameterDefinitionsAsync(NavigationParameter.SelectedProject.Id, (int)NavigationParameter.SelectedService!.Id!, (int)NavigationParameter.VerificationDoc.ServiceType, [], fdefs, NavigationParameter.VerificationDoc.ClassId);
        FieldDefinitions = fdefs;

        // The verification document's parameter tree is walked depth first. AddTagDefinition is
        // called for every parameter that still has no definition, at any depth, before the popup
        // opens.
        async Task setPDAsync(IList<DocumentParameterViewModel> parameters)
        {
            foreach (var field in parameters)
            {
                if (field.ParamDef == null)
                    AddTagDefinition(field);
                if (field.Children.Count > 0)
                    await setPDAsync(field.Children);
            }
        }
        await setPDAsync(NavigationParameter.VerificationDoc.Parameters);
        await DisplayFieldsViewPopupAsync(new DataGridCollectionView(FieldDefinitions), LoadingTrainingFile_Status, TrainingLoadingFile_Progress, AddField_Click, DeleteField_Click);
    }


    // From .CommandActions; the built Definition command opens LoadFieldDefinitionsAsync (.FieldVerification).
    #region Verification Popup

    public async Task DoVerificationPopupAsync(FieldInfoHierarchy f)
    {
        // A field without a record has nothing to verify.
        if (f.Rec == null)
            return;

        // When either the alternates or the updates are missing, the record is reset from its
        // parameter. The check is repeated below because the popup needs both.
        if (f.Rec.VerificationAlternates == null || f.Rec.VerificationUpdates == null)
            f.Rec.ResetNotAccepted(f.Rec.Parameter);

        if (f.Rec.VerificationAlternates != null &&
            f.Rec.VerificationUpdates != null)
        {
            // The title prefers the definition's description and falls back to its name. It is
            // empty when the parameter has no definition.
            var title = $"{f.Rec.Parameter.ParamDef?.Description ?? f.Rec.Parameter.ParamDef?.Name}";

            // The chosen alternate's Model is cast to Result. A closed popup, or a model of
            // another type, yields null and nothing is saved.
            var selected = (await VerificationPopup.GetSelectedAlternate(WithVerificationCommand,
                f.Rec.VerificationUpdates,
                f.DisplayText,
                f.Rec.GetAlternates(),
                f.Rec.VerificationAlternates,
                Service,
                title: title, region: f.Rec.Region, info: f.Rec.Info))?.Model as Result;

            if (selected != null)
            {
                var resp = await Context.ParametersClient.UpdateAsync(SelectedField.Rec.Parameter,
                    selected.BaseViewModel);

                // The field changes only when the server answers Ok with a result. The parameter
                // is replaced by the server's copy, the region is taken from the chosen alternate,
                // and the record is marked Accepted and changed before the status update runs.
                if (resp.Result != null && resp.Status == Status.Ok)
                {
                    SelectedField.Rec.Parameter = resp.Result;
                    SelectedField.Rec.Region = selected.Region;
                    SelectedField.Rec.VerificationStatus = VerificationStatus.Accepted;
                    SelectedField.Rec.VerificationChanged = true;

                    var fields = await UpdateFieldStatusAsync(in f, "VerificationCommand", false, false, false);
                }
            
            }
        }
    }
    #endregion


    // From .CommandActions; the built AnalyzeDocumentAsync is the layout-analysis dialog of .PopupHandlers.
    public async Task AnalyzeDocumentAsync(List<int> docids = null)
    {
        // Store any labelled parameters in cache.
        var fields = NavigationParameter.Data.GetTrainingFields();
        // The labelling is saved before any analysis, because the later paths clear the loaded
        // data and pages.
        await SaveTrainingAsync("Saving custom labelling...");

        // Page ids come from the given document ids through the server when any are passed.
        // Otherwise they come from the selected pages. docids win even when a selection exists.
        var pageids = new List<int>();
        if (docids != null && docids.Count > 0)
        {
            SetBusy("Fetching pages...");
            var result = await Context.DocPageClient.GetDocumentPageIdListAsync(docids);

            if (result.Data != null && result.Data.Count > 0)
                foreach (var page in result.Data)
                    pageids.Add(page.Id);
        }
        else if (Selected != null && Selected.Count > 0)
        {
            SetBusy("Fetching pages...");
            foreach (var page in Selected)
                pageids.Add(page.PageInfo.Page.Id);
        }

        // With no page ids nothing is analyzed, and only the message is shown.
        if (pageids.Count > 0)
        {
            SetBusy("Analyze pages...");
            var resp = await Context.DocPageClient.AnalyzeAsync(pageids, Service.Id, AnalysisFlags.Standard);

            if (resp.Status == Status.Ok)
            {
                try
                {
                    // A single analyzed page rebuilds every source from the analysis result.
                    // Overlays, view model data, pages and training layouts are cleared, then
                    // reset from the returned documents. Default selection runs once with custom
                    // off before the overlays are updated from the first page of the first
                    // document, and once more with defaults afterwards.
                    if (pageids.Count == 1)
                    {
                        if (resp.Result != null && resp.Result.Count > 0)
                        {
                            var id = resp.Result.First().Doc.Id;

                            // Clear Existing
                            FeedbackProvider?.Feedback?.ClearHiddenRegions();
                            FeedbackProvider?.Feedback?.ClearParameterDefinitions();
                            FeedbackProvider?.Feedback?.ClearHighlightRegions();
                            FeedbackProvider?.Feedback?.ClearClassRegions();

                            Clear();
                            Data.Clear();
                            Page?.Clear();

                            NavigationParameter.SelectableForTrainingLayouts.Clear();

                            var docs = new CoreCollection<DocumentViewModel>(from d in resp.Result
                                                                             select d.ToDocumentViewModel());

                            var pages = new ObservableCollection<DocumentPageViewModel>(docs.SelectMany(x => x.Pages));

                            SetCoreSource(docs, NotifyCollectionChangedAction.Reset);
                            Data.SetObservableModelSource(docs, NotifyCollectionChangedAction.Reset);
                            Page.SetObservableModelSource(pages, NotifyCollectionChangedAction.Reset);

                            await SelectDefaultDocumentAndPageAsync(false);

                            SelectionChangedProcessDefault(custom: false);

                            FeedbackProvider?.Feedback?.UpdateControlAnalysis(NavigationParameter.Layout, docs.First().Pages.First(), SelectedField, FieldDefinitions);

                            SetLayoutAnalysisImages(NavigationParameter.Layout);

                            SelectionChangedProcessDefault();

                            FeedbackProvider?.UpdateLabelClasses();
                        }
                    }
                    else if (NavigationParameter.Doc != null)
                    {
                        // With several pages, only the returned document whose id matches the
                        // navigation parameter's document is rebuilt. Its pages are replaced by
                        // the analysis read back for its own page ids.
                        foreach (var d in resp.Result)
                        {
                            if (d.Id == NavigationParameter.Doc.Id)
                            {
                                var pageids2 = new List<int>();
                                foreach (var page in d.Pages)
                                    pageids2.Add(page.Id);

                                SetBusy("Fetch page data...");
                                await Context.DocPageClient.GetAnalysisAsync(pageids);

                                var pp = await Context.DocPageClient.GetAnalysisAsync(pageids2); ;

                                d.Pages = pp.Result;

                                SetBusy("Analysis test...");

                                Data.Clear();
                                Clear();

                                // Collection-change and UX property handlers are detached while
                                // the sources are cleared and reset, and reattached afterwards.
                                // Without this, the rebuild would fire them on half-filled
                                // collections.
                                ClearCollectionChangedEvent(false);
                                UXPropertyChanged -= D_UXPropertyChanged;

                                Page?.Clear();

                                NavigationParameter.SelectableForTrainingLayouts.Clear();

                                SetCoreSource(new CoreCollection<DocumentViewModel>() { d.ToDocumentViewModel() });

                                Data.SetObservableModelSource(NavigationParameter.Doc.Parent);
                                Page.SetObservableModelSource(NavigationParameter.Doc.Pages);

                                UXPropertyChanged += D_UXPropertyChanged;
                                SetCollectionChangeEvent(false);

                                var node = DocumentKeyViewModel.CreateOrGetRegionDocumentStructure(VirtualRoot.KeysFolder, VirtualRoot.DocumentsFolder, Doc);

                                // The document's region structure node is put in place of the
                                // first data entry (index 0) as a Replace change.
                                Data.ApplyCollectionChange(new List<DocumentDataViewModel>() { node as DocumentDataViewModel }, NotifyCollectionChangedAction.Replace, 0);

                                await SelectDefaultDocumentAndPageAsync(false);

                                SelectionChangedProcessDefault(custom: false);

                                FeedbackProvider?.Feedback?.UpdateControlAnalysis(NavigationParameter.Layout, NavigationParameter.Page, SelectedField, FieldDefinitions);

                                SetLayoutAnalysisImages(NavigationParameter.Layout);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Analysis errors are shown as an alert, and the busy state is still hidden
                    // afterwards.
                    await DisplayAlertAsync("Analyze Pages", ex.Message);
                }
            }

            HideBusy();
        }
        else
        {
            HideBusy("No pages to analyze");
        }

        // The verification document is refreshed and the changed state is reset in every outcome,
        // including when there were no pages or the analysis failed.
        await NavigationParameter.VerificationDoc.RefreshAsync(Context);

        ResetChanged();

        
    }

}
