/*
 * Exports verification results to an Excel file the user picks, and manages a per-document
 * "IsTesting" marker: a document parameter tied to an "IsTesting" parameter definition under the
 * service's "Setting" node. Flagging, unflagging and status loading each look up the "Setting"
 * child of Service. When it is absent, they call LoadServiceDefsAsync to refresh Service.Children
 * from the project hierarchy, then call themselves again with retry set to false, so the reload
 * happens at most once per call. Flag and unflag create the definition when it is missing, loop
 * over the documents, log per-document failures with AddError and keep going, and update each
 * DocumentViewModel.IsTesting locally. Verifications can also be rerun for selected documents, and
 * a document can be reclassified by hand and optionally copied for training.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml.Controls;
using System.Diagnostics;
using System.Linq;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentsViewModel : BasePersistenceDataViewModel<DocumentViewModel, DocumentsNavigation>
{
    /// <summary>
    /// Requests the export for the current navigation filters, asks for a destination, streams the
    /// response into it and offers to open it. The finally block clears the busy state on every
    /// path; there is no catch, so exceptions reach the caller.
    /// </summary>
    public async Task ExportVerificationResultsAsync()
    {
        SetBusy("Exporting verification results... Please Wait...");
        SendToast("Export", "Please wait while exporting data.");

        try
        {
            // The response is disposed when the try block ends, so its Stream must be fully copied
            // before then. The literal false sits positionally between the filter end and the page
            // index.
            using var excelresp = await Context.ParametersClient.ExportToExcelAsync(
                NavigationParameter.Project.Id,
                NavigationParameter.ServiceId,
                NavigationParameter.FilterStart,
                NavigationParameter.FilterEnd,
                false,
                NavigationParameter.PageIndex,
                NavigationParameter.PageSize,
                NavigationParameter.FilterUsage,
                NavigationParameter.FilterStatuses);

            // Only an exact 200 with a non-null stream counts as success; any other status,
            // including other 2xx codes, goes to the failure toast.
            if (excelresp.StatusCode == 200 && excelresp.Stream != null)
            {
                SendToast("Export", "Downloading, please select a destination file...");

                var file = await BrilaTro.Helpers.Tools.GetExcelExportDocumentAsync("Export");
                // A null file means the save picker was dismissed, so nothing is written.
                if (file != null)
                {
                    using (var filestream = await file.OpenStreamForWriteAsync())
                    {
                        // Truncating first matters when overwriting an existing file; otherwise a
                        // shorter export would leave the old file's trailing bytes after the new
                        // content.
                        filestream.SetLength(0);
                        SendToast("Export", "Saving data...");
                        await excelresp.Stream.CopyToAsync(filestream);
                        SendToast("Export", "Done");

                        if (await DisplayAlertAsync(
                            "Open",
                            "Do you want to open the exported document in Excel?",
                            "Yes",
                            "No"))
                        {
                            await BrilaTro.Helpers.Tools.OsOpenFileAsync(file);
                        }
                    }
                }
                else
                {
                    SendToast("Export", "Cancelled");
                }
            }
            else
            {
                SendToast("Export failed", "Please select a document to delete.");
            }
        }
        finally
        {
            HideBusy();
        }
    }


    /// <summary>
    /// Ensures the IsTesting definition exists, then gives each document without a matching
    /// parameter a new one. The early returns call HideBusy themselves; other paths reach the
    /// HideBusy after the catch.
    /// </summary>
    public async Task FlagForTestingAsync(List<DocumentViewModel> docs, bool retry = true)
    {
        SetBusy("Flagging selected documents...");

        try
        {
            var serviceSettings = Tools.GetChildOneLevel(Service, "Setting", ParameterDefinitionCategory.Setting);

            // With retry false this is the final exit. With retry true the services are reloaded
            // and the method runs once more; that inner call sets and hides its own busy state, so
            // this path returns without HideBusy.
            if (serviceSettings == null && !retry)
            {
                HideBusy();
                SendToast("Flag for Testing", "Could not retrieve service settings, please try again later.");
                return;
            }
            else if (serviceSettings == null)
            {
                await LoadServiceDefsAsync();
                await FlagForTestingAsync(docs, false);
                return;
            }

            var isTestingDef = Tools.GetChildOneLevel(serviceSettings, "IsTesting", ParameterDefinitionCategory.Setting);
            if (isTestingDef == null)
            {
                // The definition is a string-valued, optional Setting, parented to the settings
                // node and scoped to the project. Only the server's returned copy is kept.
                isTestingDef = new ParameterDefViewModel
                {
                    ParentId = serviceSettings.Id,
                    Name = "IsTesting",
                    Description = "Flag document for testing",
                    ProjectId = NavigationParameter.Project.Id,
                    ClassId = null,
                    Category = ParameterDefinitionCategory.Setting,
                    ValueType = BrilaTro.API.ValueType.String,
                    Grouping = null,
                    Availability = null,
                    Required = RequiredOption.Optional
                };

                // A missing response, a non-2xx status or an empty result stops here; otherwise the
                // returned Result is used as the definition, and its Id becomes the ParamDefId of
                // every document parameter created below.
                var paramDefResponse = await Context.ParamDefClient.CreateAsync(isTestingDef);
                if (paramDefResponse == null || paramDefResponse.StatusCode < 200 || paramDefResponse.StatusCode >= 300 || paramDefResponse.Result == null)
                {
                    HideBusy();
                    SendToast("Flag for Testing", "Could not create required parameter definition, please try again later.");
                    return;
                }

                isTestingDef = paramDefResponse.Result;
                // Adding the server result to the cached children lets later GetChildOneLevel
                // lookups find it, so the next call does not create a second definition.
                serviceSettings.Children.Add(isTestingDef);
            }

            foreach (var doc in docs)
            {
                DocumentParameterViewModel docTestingParameter = null;
                try
                {
                    // An exception here is swallowed, which leaves docTestingParameter null, so a
                    // failed lookup leads straight to creating a parameter.
                    var docparamresp = await Context.ParametersClient.GetAsync(doc.Id, NavigationParameter.ServiceId, null, null, true);
                    docTestingParameter = BrilaTro.Common.Tools.FindDocumentParameterByParamDef(docparamresp?.Result, isTestingDef);
                }
                catch (Exception ex)
                {
                }
                // Create the testing parameter
                if (docTestingParameter == null)
                {
                    // The stored value is a fixed marker. LoadDocumentsTestingStatusAsync treats
                    // any parameter returned for this definition as flagged.
                    docTestingParameter = new DocumentParameterViewModel
                    {
                        DocumentId = doc.Id,
                        ParamDefId = isTestingDef.Id,
                        Value = "IsTesting" // Indicating this document is for testing
                    };

                    var response = await Context.ParametersClient.CreateAsync(docTestingParameter);
                    // On failure the error is logged and doc.IsTesting stays as it was. Documents
                    // that already had a matching parameter skip this block, and their IsTesting
                    // is not touched.
                    if (response == null || response.StatusCode < 200 || response.StatusCode >= 300 || response.Result == null)
                    {
                        AddError($"Could not create testing parameter for document with Id {doc.Id}. Status code: {response?.StatusCode}");
                        continue;
                    }
                    doc.IsTesting = true; // Update local document status
                }
                docTestingParameter = null;
            }
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Flag for Testing", "An exception occurred during the operation, please check the error log for details.");
        }

        HideBusy();
    }

    /// <summary>
    /// Mirrors FlagForTestingAsync: the same settings lookup, single retry and definition creation.
    /// Then, for each document, it fetches its Setting-category parameters and deletes the one
    /// matching the definition.
    /// </summary>
    public async Task UnflagForTestingAsync(List<DocumentViewModel> docs, bool retry = true)
    {
        SetBusy("Unflagging selected documents...");

        try
        {
            var serviceSettings = Tools.GetChildOneLevel(Service, "Setting", ParameterDefinitionCategory.Setting);

            if (serviceSettings == null && !retry)
            {
                HideBusy();
                SendToast("Unflag for Testing", "Could not retrieve service settings, please try again later.");
                return;
            }
            else if (serviceSettings == null)
            {
                await LoadServiceDefsAsync();
                await UnflagForTestingAsync(docs, false);
                return;
            }

            var isTestingDef = Tools.GetChildOneLevel(serviceSettings, "IsTesting", ParameterDefinitionCategory.Setting);
            if (isTestingDef == null)
            {
                // The definition is created even when unflagging, so later lookups in flag, unflag
                // and status loading find it under the settings node.
                isTestingDef = new ParameterDefViewModel
                {
                    ParentId = serviceSettings.Id,
                    Name = "IsTesting",
                    Description = "Flag document for testing",
                    ProjectId = NavigationParameter.Project.Id,
                    ClassId = null,
                    Category = ParameterDefinitionCategory.Setting,
                    ValueType = BrilaTro.API.ValueType.String,
                    Grouping = null,
                    Availability = null,
                    Required = RequiredOption.Optional
                };

                var paramDefResponse = await Context.ParamDefClient.CreateAsync(isTestingDef);
                if (paramDefResponse == null || paramDefResponse.StatusCode < 200 || paramDefResponse.StatusCode >= 300 || paramDefResponse.Result == null)
                {
                    HideBusy();
                    SendToast("Unflag for Testing", "Could not create required parameter definition, please try again later.");
                    return;
                }

                isTestingDef = paramDefResponse.Result;
                serviceSettings.Children.Add(isTestingDef);
            }

            foreach (var doc in docs)
            {
                // Only Setting-category parameters are fetched. An empty list is treated like a
                // failed call, so a document with no settings parameters produces an error entry
                // rather than a silent skip.
                var response = await Context.ParametersClient.GetAsync(doc.Id, NavigationParameter.ServiceId, ParameterDefinitionCategory.Setting, null, null);
                if (response == null || response.StatusCode < 200 || response.StatusCode >= 300 || response.Result == null || response.Result.Count == 0)
                {
                    AddError($"Could not retrieve document parameters for document with Id {doc.Id}. Status code: {response?.StatusCode}");
                    continue;
                }
                var testingParam = BrilaTro.Common.Tools.FindDocumentParameterByParamDef(response.Result, isTestingDef);

                if (testingParam != null)
                {
                    var delresp = await Context.ParametersClient.DeleteAsync(testingParam.Id);
                    // Success needs a 2xx status and a non-null Result; only then is IsTesting
                    // cleared. A document with no matching parameter is left unchanged and logs no
                    // error.
                    if (delresp == null || delresp.StatusCode < 200 || delresp.StatusCode >= 300 || delresp.Result == null)
                    {
                        AddError($"Could not remove testing parameter from document with Id {doc.Id}. Status code: {delresp?.StatusCode}");
                        continue;
                    }
                    doc.IsTesting = false;
                }
            }

        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Unflag for Testing", "An exception occurred during the operation, please check the error log for details.");
        }

        HideBusy();
    }


    /// <summary>
    /// Issues one batched usage query for all documents and marks each document found as testing.
    /// It never sets IsTesting to false, so unmatched documents keep their earlier value. Every
    /// failure returns quietly, and a missing definition is not created here.
    /// </summary>
    private async Task LoadDocumentsTestingStatusAsync(IList<DocumentViewModel> documents, bool retry = true)
    {
        try
        {
            if (documents == null)
                return;
            if (Service == null)
                return;

            var serviceSettings = Tools.GetChildOneLevel(Service, "Setting", ParameterDefinitionCategory.Setting);

            if (serviceSettings == null && !retry)
                return;

            if (serviceSettings == null)
            {
                await LoadServiceDefsAsync();
                await LoadDocumentsTestingStatusAsync(documents, false);
                return;
            }

            var testingDef = Tools.GetChildOneLevel(serviceSettings, "IsTesting", ParameterDefinitionCategory.Setting);
            if (testingDef == null)
                return;

            // Example: for documents with Ids 4, 7 and 9, if usage returns parameters for
            // documents 7 and 9, those two get IsTesting true and document 4 is untouched.
            var response = await Context.ParametersClient.GetUsageAsync(testingDef.Id, documents.Select(d => d.Id).ToList());
            if (response == null || response.StatusCode < 200 || response.StatusCode >= 300)
                return;

            foreach (var testingParam in response.Result)
            {
                // FirstOrDefault means that if the list holds the same Id twice, only the first
                // entry is updated.
                var doc = documents.FirstOrDefault(d => d.Id == testingParam.DocumentId);
                if (doc != null)
                {
                    doc.IsTesting = true; // Update local document status
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Fetches the project's parameter-definition hierarchy for the current service and swaps it
    /// into Service.Children. The retry paths above depend on this to populate the "Setting" node.
    /// </summary>
    private async Task LoadServiceDefsAsync()
    {
        try
        {
            if (NavigationParameter?.ServiceId == null)
                return;
            // The null check above guarantees ServiceId has a value here, so the fallback to 0 is
            // never reached.
            var defs = await Context.GetProjectsParamDefHierarchyAsync(NavigationParameter.Project.Id, NavigationParameter.ServiceId ?? 0, false, true, false);
            if (defs == null)
                return;

            if (Service == null)
                return;

            // Replacement is decided by count alone. A cache of 3 children is replaced by a server
            // list of 5, but a cache of 5 is kept when the server also returns 5.
            if (Service?.Children == null || Service?.Children?.Count < defs.Children.Count)
            {
                Service.Children = defs.Children;
            }
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    /// <summary>
    /// Shows a three-button dialog with four post-processing toggles, each defaulting to its stored
    /// field or true. The primary button restarts verification, the secondary continues it, and no
    /// choice cancels.
    /// </summary>
    public async Task RerunAllVerificationsAsync(ICollection<DocumentViewModel> documents)
    {
        var result = await DisplayAlertAsync(
            "Rerun Document Verification",
            $"Are you sure you want to rerun all verifications for all the selected documents?",
            "Yes, restart",
            "Yes, continue",
            "No",
            [
               new(_customCodeOnPublish??true, "Run any post processing code"),
               new(_workflowCodeOnPublish??true, "Run any post processing workflow code"),
               new(_utilitiesOnPublish??true, "Run any post processing services"),
               new(_webhooksOnPublish??true, "Run any post processing webhooks")]);

        if(result.result == Microsoft.UI.Xaml.Controls.ContentDialogResult.None)
            return; // Cancelled
        // The primary button is "Yes, restart", so restart is true; the secondary "Yes, continue"
        // gives false.
        var restart = result.result == Microsoft.UI.Xaml.Controls.ContentDialogResult.Primary;

        var action_message = restart?"Restarting": "Continuing";

        SetBusy($"{action_message} document verification");
        try
        {
            foreach (var document in documents)
            {

                // Each document is resolved to its verification source and destination, and the
                // rerun targets the destination's Id. Options 0 to 3 follow the order of the four
                // toggles. An exception stops the loop for the remaining documents.
                var (srcdoc, destdoc) = await BrilaTro.Common.Tools.GetVerificationDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, NavigationParameter.Doc, document);
                var response = await Context.VerificationClient.RerunAllAsync(destdoc.Id, restart, result.options[0].Enabled, result.options[1].Enabled, result.options[2].Enabled, result.options[3].Enabled, false);
                Debug(action_message + " verification completed", NotificationArea.All, NotificationEvent.General, NotificationLevel.Verbose);
            }
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Rerun Failed!", "Please see error log!");
        }
        // The busy state is hidden and the list refreshed even after a failure, because both run
        // after the catch.
        HideBusy();
        await RefreshAsync(true);
    }

    /// <summary>
    /// Lets the user pick an Estimation or Dynamic category, confirms it, and saves the document
    /// with the new class, Completed status and an appended comment. A second confirmation then
    /// copies it as training data.
    /// </summary>
    private async Task ClassifyDocumentAsync(BrilaTro.API.DocumentViewModel doc)
    {
        // When navigation carries no project, it is fetched for the current user by the document's
        // ProjectId.
        var project = NavigationParameter.Project ?? (await Context.ProjectClient.GetUserProjectAsync(UserId ?? CurrentUserId, doc.ProjectId)).Result;
        (var name, var cls) = await BrilaTro.Common.Tools.PickClassAsync(Categories, "Please select a category for " + doc.Filename + ".", "Cancel", null, ClassType.Estimation, ClassType.Dynamic);
        if (cls == null)
        { 
            SendToast("Category", "Category selection cncelled.");
            return;
        }

        if (!await DisplayAlertAsync("Category", $"Are you sure you want to update document {doc.Filename} to {cls.Name}?", "Yes", "No"))
            return;
        doc.ClassId = cls.Id;
        doc.Status = DocumentStatus.Completed;
        // The newline is always prepended, so an empty or null comment ends up starting with a
        // line break.
        doc.Comment += Environment.NewLine + "Manually Classified";
        await Context.DocumentClient.UpdateAsync(doc);

        if (!await DisplayAlertAsync("Category", $"Do you want to use the new category for training {doc.Filename} to {cls.Name}?", "Yes", "No"))
            return;

        // The document is copied within the same project and service as Cleaned, Training-usage
        // data. Each returned copy gets its comment replaced and is saved one at a time.
        var dcs = await Context.DocumentClient.CopyAsync(Service.ProjectId, NavigationParameter.ServiceId, DocumentStatus.Cleaned, UsageType.Training, true, [doc.Id]);
        foreach (var d in dcs.Result)
        {
            d.Comment = "Manually Classified for Training";
            await Context.DocumentClient.UpdateAsync(d);
        }
       
    }
    
}
