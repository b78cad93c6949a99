/*
 * Handles three jobs for the document verification view model: choosing another labeled document
 * to copy custom labels from, deleting checked pages, and finding parameter definitions. Page
 * deletion goes through the document client. On success it removes the pages from the bound Data
 * list, and cached document folders are cleared afterwards. The lookup helpers walk two kinds of
 * tree, document parameters (whose definition sits in ParamDef) and definitions themselves,
 * matching by id, name or grouping; GetParentPDAsync chains these lookups into a fallback order.
 * Parameter lists travel through the clipboard as a JSON object whose two properties hold further
 * JSON strings, so the copy method and both read methods must agree on those property names.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.UI.Xaml.TreeGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using BrilaTro.UI.Models;
using Tesseract;
using Syncfusion.Data;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
namespace BrilaTro.UI.ViewModels;

public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
{
    /// <summary>
    /// Lets the user choose a document in the category that has custom labels and confirm the copy.
    /// It returns the pair of view models built from the label docs fetched for that choice. It
    /// returns (null, null) after a toast when nothing is found, the user cancels, or the choice
    /// cannot be matched back to a document.
    /// </summary>
    public async Task<(DocumentViewModel copyFrom, DocumentViewModel copyTo)> PickPreviouslyTrainedDocument()
    {
        var traineddocs = await GetPreviouselyTrainedDocumentsAsync();
        // Excludes the verification document's master and any document with no trained parameters;
        // each entry is written as "Filename | Id" so GetSelectedDocId can read the id back from
        // the chosen text.
        var actions = traineddocs.Where(d => d.Id != NavigationParameter.VerificationDoc.MasterId && d.TrainedParametersCount > 0)
                                        .Select(d => $"{d.Filename} | {d.Id}").ToArray();
        if (actions.Count() == 0)
        {
            SendToast("No labeled documents", $"Could not find any documents in category {NavigationParameter.FilterCategory.Name} with custom labels");
            return (null, null);
        }
        var actionResponse = await DisplayActionSheetAsync("Select Document", "Cancel", null, actions);
        // An empty response and the cancel button text (matched case-insensitively) both count as
        // cancelling.
        if (string.IsNullOrEmpty(actionResponse) || actionResponse.Equals("cancel", StringComparison.InvariantCultureIgnoreCase))
        {
            SendToast("Copy Document Custom Labels", "Copy Document Custom Labels Cancelled");
            return (null, null);
        }
        var confirmed = await DisplayAlertAsync("Copy Document Custom Labels", $"Are you sure you want to copy the selected document's custom labels ({actionResponse})?\nThis may replace any existing custom labels.", "Yes", "No");
        if (!confirmed)
        {
            SendToast("Copy Document Custom Labels", "Copy Document Custom Labels Cancelled");
            return (null, null);
        }
        var selectedDocId = GetSelectedDocId(actionResponse);
        if (selectedDocId == 0)
        {
            SendToast("Copy Document Custom Labels", "Failed to find the document to copy custom labels from.");
            return (null, null);
        }
        // The parsed id is looked up again in the fetched list, so an id that parses but is not
        // among the trained documents still ends with the failure toast.
        var selectedDoc = traineddocs.FirstOrDefault(d => d.Id == selectedDocId);
        if (selectedDoc == null)
        {
            SendToast("Copy Document Custom Labels", "Failed to find the document to copy custom labels from.");
            return (null, null);
        }
        SetBusy("Retrieving Document's Custom Labels...");
        // UserId falls back to CurrentUserId when it is null.
        var docs = await BrilaTro.Common.Tools.GetLabelDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, null, selectedDoc);
        return (docs.tdoc.GetDocumentViewModel(), docs.vdoc.GetDocumentViewModel());
    }

    /// <summary>
    /// Returns 0 for null text, text without a pipe, or text after the last pipe that is not a
    /// valid int (including values out of int range); callers treat 0 as not found. Using the last
    /// pipe keeps a filename containing '|' from breaking the parse: "a|b.pdf | 42" slices to "
    /// 42", and int.TryParse accepts the surrounding whitespace, giving 42.
    /// </summary>
    public static int GetSelectedDocId(string actionResponse)
    {
        if (actionResponse == null)
            return 0;
        var span = actionResponse.AsSpan();
        // Find the last '|' in the string
        int pipeIndex = span.LastIndexOf('|');
        if (pipeIndex == -1)
            return 0;

        // Slice from after the pipe
        var idSpan = span.Slice(pipeIndex + 1);

        if (int.TryParse(idSpan, out int result))
            return result;

        return 0;
    }

    /// <summary>
    /// Checks only one level: the top-level custom training definitions when parent is null,
    /// otherwise the parent's direct children, comparing names case-insensitively. A null
    /// collection yields false.
    /// </summary>
    public bool FieldDefinitionExists(string fieldName, in ParameterDefViewModel parent = null)
    {
        var pd = (parent == null ? CustomTrainingDefinitions : parent.Children)?.FirstOrDefault(f => string.Equals(f.Name, fieldName, StringComparison.InvariantCultureIgnoreCase));
        if (pd is null)
            return false;
        return true;
    }

    /// <summary>
    /// Deletes the checked pages on the server for the master document, or for the document itself
    /// when it has no master, then updates the local page list.
    /// </summary>
    public async Task DeleteSelectedPagesAsync()
    {
        SetBusy("Deleting Pages...");
        try
        {

            var selectedPages = GetChecked();
            // Refuses when every page is checked, so the document keeps at least one page; this
            // also returns early when Data is empty and nothing is checked.
            if (selectedPages.Count == Data.Count)
            {
                SendToast("Pages Not Deleted", "Cannot delete all pages.");
                HideBusy();
                return;
            }

            // Index is expected on every checked page; if one is missing, the Value access throws
            // and the catch below reports the failure.
            var pages = selectedPages.ConvertAll(c => c.Index!.Value);

            var response = await Context.DocumentClient.DeletePagesAsync((NavigationParameter.VerificationDoc.MasterId ?? NavigationParameter.VerificationDoc.Id), UsageType.Label, DocumentStatus.Waiting, OperationOption.Full, pages);

            if (response.StatusCode >= 200 && response.StatusCode < 300)
            {
                foreach (var page in selectedPages)
                    Data.Remove(page);

                // If the current selection was among the deleted pages, selection moves to the
                // first remaining page.
                if (selectedPages.Contains(SelectedItem))
                    SelectedItem = Data.FirstOrDefault();

                SendToast("Pages Deleted", "Successfully deleted selected pages.");
            }
            else
                SendToast("Pages Not Deleted", "Could not delete selected pages, please try again later.");

            // Cache folders for the master, the document and each deleted page's document are
            // cleared whether or not the server call succeeded.
            BrilaTro.Helpers.Tools.ClearDocumentsChacheFolder(NavigationParameter.VerificationDoc.MasterId);
            BrilaTro.Helpers.Tools.ClearDocumentsChacheFolder(NavigationParameter.VerificationDoc.Id);
            foreach (var doc in selectedPages)
                BrilaTro.Helpers.Tools.ClearDocumentsChacheFolder(doc.DocumentId);
        }
        catch
        {
            SendToast("Pages Not Deleted", "Could not delete selected pages, please try again later.");
        }
        // Reached after both the normal and the exception path, so the busy indicator is hidden in
        // either case; the all-pages branch hides it itself before returning.
        HideBusy();
    }

    public bool IsSelectableField(in FieldInfoHierarchy field) => FieldInfoHierarchy.IsSelectableField(field, NavigationParameter.SelectableForTrainingLayouts, null);

    /// <summary>
    /// Works on a new list holding the same parameter objects, so the caller's list keeps its
    /// membership while its items may still be changed. A null input starts from an empty list.
    /// </summary>
    public static async Task<List<DocumentParameterViewModel>> ResetParameterDefinitionsAsync(int projectId, int serviceId, int serviceTypeId, IList<DocumentParameterViewModel> parameters, List<ParameterDefViewModel> paramDefs, int? classId, ParameterDefViewModel oldParentParam = null, bool fullReset = false)
    {
        var newParameters = parameters is not null ? parameters.ToList() : [];
        await ResetParameterDefinitionsAsync(newParameters, projectId, serviceId, serviceTypeId, paramDefs, classId, fullReset, oldParentParam);
        return newParameters;
    }

    /// <summary>
    /// Searches a parameter tree for the definition with the given id. At each level the whole list
    /// is checked first, then each item's children are searched in order, so a match nearer the top
    /// wins over a deeper one. Returns null for a null list, a null id or no match.
    /// </summary>
    public static async Task<ParameterDefViewModel> GetPDAsync(IList<DocumentParameterViewModel> parameters, int? pdId)
    {
        if (parameters is null || pdId is null)
            return null;

        ParameterDefViewModel pd = null;
        foreach (var p in parameters)
        {
            pd = parameters.FirstOrDefault(p => p.ParamDefId == pdId)?.ParamDef;
            if (pd != null)
                break;
            pd = await GetPDAsync(p.Children, pdId);
            if (pd != null)
                break;
        }
        return pd;
    }

    /// <summary>
    /// Same search over definition trees, matching on each definition's own Id.
    /// </summary>
    public static async Task<ParameterDefViewModel> GetPDAsync(IList<ParameterDefViewModel> parameters, int? pdId)
    {
        if (parameters is null || pdId is null)
            return null;
        ParameterDefViewModel pd = null;
        foreach (var p in parameters)
        {
            pd = parameters.FirstOrDefault(p => p.Id == pdId);
            if (pd != null)
                break;
            pd = await GetPDAsync(p.Children, pdId);
            if (pd != null)
                break;
        }
        return pd;
    }

    /// <summary>
    /// Name matching is ordinal and ignores case; each parameter's ParamDef is dereferenced to read
    /// the name.
    /// </summary>
    public static async Task<ParameterDefViewModel> GetPDByNameAsync(IList<DocumentParameterViewModel> parameters, string name)
    {
        if (parameters is null || name is null)
            return null;
        ParameterDefViewModel pd = null;
        foreach (var p in parameters)
        {
            pd = parameters.FirstOrDefault(p => p.ParamDef.Name.Equals(name, StringComparison.OrdinalIgnoreCase))?.ParamDef;
            if (pd != null)
                break;
            pd = await GetPDByNameAsync(p.Children, name);
            if (pd != null)
                break;
        }
        return pd;
    }

    public static async Task<ParameterDefViewModel> GetPDByNameAsync(IList<ParameterDefViewModel> parameters, string name)
    {
        if (parameters is null || name is null)
            return null;
        ParameterDefViewModel pd = null;
        foreach (var p in parameters)
        {
            pd = parameters.FirstOrDefault(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (pd != null)
                break;
            pd = await GetPDByNameAsync(p.Children, name);
            if (pd != null)
                break;
        }
        return pd;
    }

    /// <summary>
    /// Finds the first definition with the given grouping, using the same level-first order as the
    /// id search.
    /// </summary>
    public static async Task<ParameterDefViewModel> GetPDByGroupAsync(IList<DocumentParameterViewModel> parameters, GroupingType? groupingType)
    {
        if (parameters is null || groupingType is null)
            return null;
        ParameterDefViewModel pd = null;
        foreach (var p in parameters)
        {
            pd = parameters.FirstOrDefault(p => p.ParamDef.Grouping == groupingType)?.ParamDef;
            if (pd != null)
                break;
            pd = await GetPDByGroupAsync(p.Children, groupingType);
            if (pd != null)
                break;
        }
        return pd;
    }

    public static async Task<ParameterDefViewModel> GetPDByGroupAsync(IList<ParameterDefViewModel> parameters, GroupingType? groupingType)
    {
        if (parameters is null || groupingType is null)
            return null;
        ParameterDefViewModel pd = null;
        foreach (var p in parameters)
        {
            pd = parameters.FirstOrDefault(p => p.Grouping == groupingType);
            if (pd != null)
                break;
            pd = await GetPDByGroupAsync(p.Children, groupingType);
            if (pd != null)
                break;
        }
        return pd;
    }

    /// <summary>
    /// Picks a parent definition by falling back in order: the given id, then the given name, then
    /// the first Table-grouped definition, then the first List-grouped one, and finally the first
    /// top-level parameter's definition. For example, with no id or name and only a List group
    /// present, the Table search returns null and the List match is used.
    /// </summary>
    public static async Task<ParameterDefViewModel> GetParentPDAsync(IList<DocumentParameterViewModel> parameters, int? parentId = default, string parentName = default)
    {
        ParameterDefViewModel pd = null;
        if (parentId is not null && pd is null)
            pd = await GetPDAsync(parameters, parentId);

        if (!string.IsNullOrEmpty(parentName) && pd is null)
            pd = await GetPDByNameAsync(parameters, parentName);

        // The ??= runs the Table search only when nothing has been found yet; if that still yields
        // null, the List search follows.
        if ((pd ??= await GetPDByGroupAsync(parameters, GroupingType.Table)) is null)
            pd = await GetPDByGroupAsync(parameters, GroupingType.List);

        if (pd is null)
            pd = parameters.FirstOrDefault()?.ParamDef;
        return pd;
    }

    /// <summary>
    /// Definition-tree counterpart of the method above, with the same fallback order and ending
    /// with the first top-level definition.
    /// </summary>
    public static async Task<ParameterDefViewModel> GetParentPDAsync(IList<ParameterDefViewModel> parameters, int? parentId = default, string parentName = default)
    {
        ParameterDefViewModel pd = null;
        if (parentId is not null && pd is null)
            pd = await GetPDAsync(parameters, parentId);

        if (!string.IsNullOrEmpty(parentName) && pd is null)
            pd = await GetPDByNameAsync(parameters, parentName);

        if ((pd ??= await GetPDByGroupAsync(parameters, GroupingType.Table)) is null)
            pd = await GetPDByGroupAsync(parameters, GroupingType.List);

        if (pd is null)
            pd = parameters.FirstOrDefault();
        return pd;
    }

    /// <summary>
    /// Re-binds each parameter's ParamDef, recursing through children, by looking up its ParamDefId
    /// in the given definitions. Items change in place and the same list is returned; null or empty
    /// input comes back unchanged.
    /// </summary>
    public static async Task<IList<DocumentParameterViewModel>> RebuildParametersAsync(IList<DocumentParameterViewModel> parameters, List<ParameterDefViewModel> fieldDefinitions = null)
    {
        if (parameters is null || parameters.Count == 0)
            return parameters;
        foreach (var param in parameters)
        {
            param.ParamDef = Tools.GetParameterDefinition(param.ParamDefId, fieldDefinitions);
            await RebuildParametersAsync(param.Children, fieldDefinitions);
        }
        await Task.FromResult(true);
        return parameters;
    }

    /// <summary>
    /// The overloads chain from field to record to parameter to id. The definition is looked up by
    /// id in the given definitions or in FieldDefinitions, and when that lookup gives null the
    /// object's own ParamDef is used instead. For example, a parameter whose ParamDefId is not in
    /// FieldDefinitions returns its existing ParamDef.
    /// </summary>
    public ParameterDefViewModel GetParameterDefinition(in FieldInfoHierarchy field) => field == null ? null : GetParameterDefinition(field.Rec) ?? field.Rec?.Parameter?.ParamDef;

    public ParameterDefViewModel GetParameterDefinition(in FieldInfoRec rec) => rec == null ? null : GetParameterDefinition(rec.Parameter) ?? rec.Parameter?.ParamDef;

    public ParameterDefViewModel GetParameterDefinition(in DocumentParameterViewModel dp) => dp == null ? null : GetParameterDefinition(dp.ParamDefId) ?? dp.ParamDef;

    public ParameterDefViewModel GetParameterDefinition(int? id, in ICollection<ParameterDefViewModel> fieldDefs = null) => Tools.GetParameterDefinition(id, fieldDefs ?? FieldDefinitions);

    /// <summary>
    /// Each list is serialized to its own JSON string, and both strings are wrapped in one object.
    /// The clipboard therefore holds JSON whose docParamsJson and docSizesJson properties are
    /// themselves JSON text, and the readers below depend on those property names. Nothing is
    /// awaited, so the method completes synchronously.
    /// </summary>
    public static async Task CopyDocParamsToClipboardAsync(IList<DocumentParameterViewModel> docParams, IList<(int? RowId, double? OriginalWidth, double? OriginalHeight, int? Page, Point? TopLeft)> docSizes = null)
    {
        var docParamsJson = docParams.SerializeJson();
        var docSizesJson = docSizes.SerializeJson();
        var jsonData = new
        {
            docParamsJson,
            docSizesJson
        };
        BrilaTro.Helpers.Tools.CopyTextToClipboard(jsonData.SerializeJson());
    }

    /// <summary>
    /// Reads only the parameter list from the clipboard and ignores the sizes; returns null when
    /// the clipboard text is empty or has no docParamsJson.
    /// </summary>
    public static async Task<IList<DocumentParameterViewModel>> GetParamsFromClipboardAsync()
    {
        var json = await BrilaTro.Helpers.Tools.GetTextFromClipboardAsync();
        if (string.IsNullOrEmpty(json))
            return null;
        // Read into a dynamic object so the string properties can be taken by name without a
        // declared type.
        var jsonObject = json.DeserializeJson<dynamic>();
        string docParamsJson = jsonObject.docParamsJson;
        if (docParamsJson is null)
            return null;

        return docParamsJson.DeserializeJson<IList<DocumentParameterViewModel>>();
    }

    /// <summary>
    /// Returns both lists only when both properties are present and both deserialize to non-null
    /// lists; otherwise the whole result is null.
    /// </summary>
    public static async Task<(IList<DocumentParameterViewModel> docParams, IList<(int? RowId, double? OriginalWidth, double? OriginalHeight, int? Page, Point? TopLeft)> docSizes)?> GetDocParamsFromClipboardAsync()
    {
        var json = await BrilaTro.Helpers.Tools.GetTextFromClipboardAsync();
        if (string.IsNullOrEmpty(json))
            return null;
        var jsonObject = json.DeserializeJson<dynamic>();
        string docParamsJson = jsonObject.docParamsJson;
        string docSizesJson = jsonObject.docSizesJson;
        if (docParamsJson is null || docSizesJson is null)
            return null;

        var docParams = docParamsJson.DeserializeJson<IList<DocumentParameterViewModel>>();
        var docSizes = docSizesJson.DeserializeJson<IList<(int? RowId, double? OriginalWidth, double? OriginalHeight, int? Page, Point? TopLeft)>>();
        if (docParams is null || docSizes is null)
            return null;
        return (docParams, docSizes);
    }

}
