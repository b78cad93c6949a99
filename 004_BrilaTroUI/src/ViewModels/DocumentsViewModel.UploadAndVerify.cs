/*
 * Uploads documents a user picks for a service, and opens a verification tab for a chosen
 * document. UploadFilesAsync checks that uploading is allowed and that a service is set, may ask
 * for a category, and lets the user pick files unless the caller passes them. After a confirmation
 * it drops repeated filenames, sends the rest in one upload call, and puts the returned documents
 * at the top of Data. VerifyDocAsync resolves the document pair, loads the matching project if
 * needed, and pushes a verification page.
 */
using System.Text;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Media.Animation;

namespace BrilaTro.UI.ViewModels;

/// <inheritdoc />
/// <summary>
/// View model for documents
/// </summary>
public partial class DocumentsViewModel : BasePersistenceDataViewModel<BrilaTro.Common.ViewModels.DocumentViewModel, DocumentsNavigation>
{
    /// <summary>
    /// task as an asynchronous operation.
    /// </summary>
    public async Task UploadFilesAsync(UsageType usage, DocumentStatus status, ClassesViewModel docclass = null, List<(string, BrilaTro.API.DocumentViewModel)> docs = null)
    {
        if (!CanUpload)
            return;

        if (Service == null)
        {
            SendToast("Document Upload", "To upload documents you must be working in a service.\nPlease select one from your projects and try again.");
            return;
        }

        var serviceType = Context.GetServiceType(Service.ServiceTypeId);
        if (docclass == null)
        {
            // && binds tighter than ||, so classification assessment prompts only for usages other
            // than NewReport and ModifyReport. Property upload or image processing prompts for
            // every usage.
            if (BrilaTro.Common.Tools.IsServiceOption(serviceType, ServiceOptions.AllowDocClassificationAssessment) &&
                usage != UsageType.NewReport && usage != UsageType.ModifyReport ||
                BrilaTro.Common.Tools.IsServiceOption(serviceType, ServiceOptions.AllowPropertyUpload) ||
                BrilaTro.Common.Tools.IsServiceOption(serviceType, ServiceOptions.AllowImageProcessing))
            {
                // With two or more categories the user picks one. With exactly one, it is used
                // without asking. With none or a null list, docclass stays null.
                if (Categories?.Count > 1)
                {
                    var allowed = API.Tools.GetClassTypes(usage);
                    var required = API.Tools.GetClassRequired(usage);
                    var retVal = await BrilaTro.Common.Tools.PickClassAsync(Categories,
                        $"Please select {(required ? "a required" : "an optional")} category to upload to {usage}.",
                        "Cancel", required ? null : "No selection", allowed.ToArray());
                    // Cancel always aborts. The "No selection" button exists only when the
                    // category is optional and returns a null class. The check on the next line
                    // still ends the upload if a required pick comes back null.
                    if (string.Equals(retVal.Item1, "cancel", StringComparison.InvariantCultureIgnoreCase))
                        return;
                    if (retVal.Item2 == null && required)
                        return;
                    docclass = retVal.Item2;
                }
                else
                {
                    if (Categories?.Count > 0)
                    {
                        docclass = Categories.FirstOrDefault();
                    }
                }
            }
        }

        // A caller that passes docs skips the file picker. The service id falls back from the
        // navigation parameter to Service, then to 0.
        if (docs == null)
        {
            var userid = UserId ?? CurrentUserId;
            docs = await BrilaTro.Common.Tools.SelectFilesAsync(userid,
               NavigationParameter.Project.Id,
                NavigationParameter.ServiceId ?? Service?.Id ?? 0,
                usage,
                status,
                docclass?.Id);
        }

        if (docs == null || docs.Count == 0)
        {
            SendToast($"{usage} Document Selection", "You did not select any documents.  Please try again.");
            return;
        }

        var rest = docclass != null ? $"\nThe document category is {docclass.Name}." : null;
        var result = await DisplayAlertAsync($"{usage} Document Selection",
            $"You selected {docs.Count} documents(s) for {status} status.{rest}\nDo you want to upload the documents to the server?", "Yes", "No");
        if (!result)
            return;
        SetBusy($"Uploading {usage} documents, please wait...");
        try
        {

            // For the names a.pdf, a.pdf and b.pdf there is one group for a.pdf. The first a.pdf
            // goes into good and the second into bad, so a.pdf and b.pdf are uploaded once each.
            var dupfiles = docs.GroupBy(g => g.Item2.Filename).Where(g => g.Count() > 1).ToList();
            var good = dupfiles.Select(g => g.FirstOrDefault()).ToList();
            var bad = dupfiles.SelectMany(g => g).Except(good).ToList();
            // Every remaining document's Data entries are merged into one dictionary keyed by
            // Text. A Text value seen twice makes ToDictionary throw, and the catch block below
            // handles it.
            var images = docs.Except(bad).SelectMany(d => d.Item2.Data).ToDictionary(k => k.Text, v => v.Data);
            var retval = await Context.DocumentClient.UploadAdvAsync(images,
                NavigationParameter.ServiceId ?? Service?.Id ?? 0, UserId ?? CurrentUserId, NavigationParameter.Project.Id,
                docclass?.Id, status, usage, NavigationParameter.Doc?.Id);
            SendToast("Document Upload", "The document upload is complete...");
            // The upload has already finished, so the skipped duplicates are only reported here,
            // using each entry's Item1.
            if (bad.Count > 0)
            {
                var sb = new System.Text.StringBuilder();
                bad.ForEach(f => sb.Append($"{f.Item1}{Environment.NewLine}"));
                await DisplayAlertAsync("Duplicate documents found", $"Only the first file in each group of documents in the below list of duplicate file names has been uploaded:{Environment.NewLine}{Environment.NewLine}{sb.ToString()}{Environment.NewLine}{Environment.NewLine}Please try uploading these files again.", "OK");
            }
            SetBusy("Refreshing...");
            // Each returned document gets its class name and a CanVerify flag checked against the
            // "Process" action. Inserting at index 0 puts new uploads above the existing items.
            foreach (var doc in retval)
            {
                var vm = BrilaTro.Common.Tools.GetDocumentViewModel(doc);
                vm.ClassName = GetClassName(vm.ClassId);
                vm.CanVerify = Tools.CanDoDocument(Context, this, NavigationParameter, vm, UserId ?? CurrentUserId, "Process");

                if (Data.Count > 0)
                    Data.Insert(0, vm);
                else
                    Data.Add(vm);
            }
            // This runs once, after all new items are in Data.
            TriggerOnSaveSelectedItem();
        }
        catch (Exception ex)
        {
            // The failure is logged and shown, then control falls through to HideBusy.
            AddError(ex);
            SendToast("Documents Upload Error", $"Document upload failed with the following error: {ex.Message}");
        }
        HideBusy();
    }
    /// <summary>
    /// Verify the selected document
    /// </summary>
    /// <param name="selectedDoc">The selected document.</param>
    public async Task VerifyDocAsync(BrilaTro.API.DocumentViewModel selectedDoc)
    {
        try
        {
            // Both documents must come back. If either is null, a toast is shown and the method
            // returns before any busy state is set.
            var (doc, vdoc) = await BrilaTro.Common.Tools.GetVerificationDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project,
                Service, NavigationParameter.Doc, selectedDoc);
            if (doc == null || vdoc == null)
            {
                SendToast("Verify document", "This document cannot be verified");
                return;
            }

            SetBusy($"Open Verification for {vdoc.Filename}");
            var project = NavigationParameter.Project;
            var prj = BrilaTro.Helpers.Tools.DeepClone(ref project);
            // If the cloned project is missing or differs from the verification document's
            // project, that project is fetched for the user instead.
            if (prj == null || prj.Id != vdoc.ProjectId)
            {
                var retval = await Context.ProjectClient.GetUserProjectAsync(UserId ?? CurrentUserId, vdoc.ProjectId);
                prj = retval.Result;
            }
            var allCategories = NavigationParameter.AllCategories;
            // The page receives DeepClone results for the categories and both documents, and uses
            // the verification document's service id rather than the current one.
            PushTab<DocumentVerificationPage, VerificationNavigation>(new VerificationNavigation
            {
                UserId = UserId ?? CurrentUserId,
                Project = prj,
                AllCategories = BrilaTro.Helpers.Tools.DeepClone(ref allCategories),
                ServiceId = vdoc.ServiceId,
                Doc = BrilaTro.Common.Tools.GetDocumentViewModel(BrilaTro.Helpers.Tools.DeepClone(ref doc)),
                VerificationDoc = BrilaTro.Common.Tools.GetDocumentViewModel(BrilaTro.Helpers.Tools.DeepClone(ref vdoc)),
                Info = "Please verify the document information",
                IsSimpleView = NavigationParameter.IsSimpleView
            });
        }
        catch (SwaggerException sex)
        {
            // SwaggerException is caught first so its Response text can be shown. Any other
            // exception points the user to the error log.
            AddError(sex);
            SendException("Verify Document", $"An exception has occurred.\n {sex.Response}.");
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Verify Document", "An exception has occurred. Please see the error log for more information.");
        }
        HideBusy();
    }
}
