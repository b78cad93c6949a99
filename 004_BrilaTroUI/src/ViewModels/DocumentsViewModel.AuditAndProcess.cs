/*
 * Adds three actions to the documents list: opening an audit-trail tab for one document, and
 * processing either the checked documents or a single one. Both processing paths run the shared
 * Tools.ProcessDocumentsAsync helper. Each processed document is then fetched again from the
 * document client and copied into its matching row in Data, so the grid shows the new status
 * without a full reload. The busy indicator is set before that refresh and hidden once it
 * finishes.
 */
using System.Collections.ObjectModel;
using BrilaTro.API;
using System.Text.Json;
using BrilaTro.Common.Views;
using Syncfusion.UI.Xaml.Grid;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using static BrilaTro.Tools;
using Windows.Storage.Streams;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.Views;
using BrilaTro.Helpers;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml.Media.Animation;
using Syncfusion.Pdf;
using System.Reflection.Metadata;
using Syncfusion.Licensing;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentsViewModel : BasePersistenceDataViewModel<DocumentViewModel, DocumentsNavigation>
    {
        public async Task AuditTrail_Click(API.DocumentViewModel selectedDoc)
        {
            // If either document of the returned pair is null, the method shows a toast and stops;
            // SetBusy comes after this check.
            var (doc, newDoc) = await Common.Tools.GetVerificationDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, NavigationParameter.Doc, selectedDoc);
            if (newDoc is null || doc is null)
            {
                SendToast("Audit Trail", "Cannot open Audit Trail for this document");
                return;
            }
            SetBusy($"Open Audit Trail for {newDoc.Filename}");
            var currentProject = NavigationParameter.Project;
            // If DeepClone of the navigation project gives null, the project is loaded from the
            // project client using the document's ProjectId.
            var project = Helpers.Tools.DeepClone(ref currentProject) ?? (await Context.ProjectClient.GetUserProjectAsync(UserId ?? CurrentUserId, newDoc.ProjectId)).Result;
            var allCategories = NavigationParameter.AllCategories;
            // The tab receives the same user-id fallback, service id and simple-view flag as this
            // page, with the fresh document converted to a common view model.
            PushTab<DocumentAuditTrailPage, DocumentAuditTrailNavigation>(new DocumentAuditTrailNavigation { UserId = UserId ?? CurrentUserId, Project = Helpers.Tools.DeepClone(ref project), AllCategories = Helpers.Tools.DeepClone<ObservableCollection<ClassesViewModel>>(ref allCategories), ServiceId = NavigationParameter.ServiceId, Doc = BrilaTro.Common.Tools.GetDocumentViewModel(newDoc) }, null, NavigationParameter.IsSimpleView);
        }

        public async Task ProcessAllAsync()
        {
            // A null list and an empty list are handled the same way: a toast, then return.
            List<DocumentViewModel>? docs = GetChecked();
            if (docs == null || docs.Count == 0)
            {
                SendToast("Process Documents", "Please check documents to process them.");
                return;
            }
            // StpdId falls back from the navigation ServiceId to Service's Id, then to 0; UserId
            // falls back to Context.CurrentUserId.
            var popup = new ProcessOptionsPopup("Process Documents", "Process", "Cancel", new ProcessOptionsNavigationParameter { PEP = new ProcessExecutionParameter() { ProjectId = NavigationParameter.Project.Id, StpdId = NavigationParameter.ServiceId ?? Service?.Id ?? 0, UserId = UserId ?? Context.CurrentUserId, Force = true, DocIds = docs.Select(d => d.Id).ToList() }, InfoText = $"Please select the options to process {this.Service.Name} on {NavigationParameter.Project.Name}" });
            var r = await popup.ShowAsync();
            // Only the Process button continues; Cancel leaves everything unchanged.
            if (r == ContentDialogResult.Primary)
            {
                // The value passed is the popup's selected item, as edited in the dialog, rather
                // than the parameter object built above.
                await Tools.ProcessDocumentsAsync(Context, popup.VM.SelectedItem, "Process documents", true);
                SetBusy("Retrieving document results...");
                foreach (var doc in docs)
                {
                    // Documents are fetched one at a time; a non-200 status or a null result
                    // leaves that row as it was.
                    var response = await Context.DocumentClient.GetDocumentAsync(doc.Id);
                    if (response.StatusCode == 200 && response.Result != null)
                    {
                        var d = Data.FirstOrDefault(y => y.Id == doc.Id);
                        if (d != null)
                        {
                            // Values are copied onto the existing row object instead of replacing
                            // it in Data, so the grid keeps the same item.
                            Helpers.Tools.AssignByMembers(Common.Tools.GetDocumentViewModel(response.Result), d, true, ["UX"]);
                            // ClassName and CanVerify are computed locally, so they are set again
                            // after the copy.
                            d.ClassName = GetClassName(d.ClassId);
                            d.CanVerify = Tools.CanDoDocument(Context, this, NavigationParameter, d, UserId ?? CurrentUserId, "Process");
                            // These notifications are raised explicitly so bindings to these three
                            // properties refresh.
                            d.RaisePropertyChanged("Usage");
                            d.RaisePropertyChanged("Status");
                            d.RaisePropertyChanged("LatestChildStatus");
                        }
                    }
                }
                HideBusy();
            }
        }

        public async Task ProcessDocument(API.DocumentViewModel doc)
        {
            // Answering No skips processing and the refresh.
            if (await DisplayAlertAsync("Process", $"Are you sure you want to process document {doc.Filename}?", "Yes", "No"))
            {
                try
                {
                    // The parameter is built here for this one document, with no options popup.
                    await Tools.ProcessDocumentsAsync(Context, new ProcessExecutionParameter { ProjectId = NavigationParameter.Project.Id, StpdId = NavigationParameter.ServiceId ?? Service?.Id ?? 0, UserId = UserId, Force = true, DocIds = [doc.Id] }, "Process documents", true);
                    SetBusy("Retrieving document results...");
                    var response = await Context.DocumentClient.GetDocumentAsync(doc.Id);
                    if (response.StatusCode == 200 && response.Result != null)
                    {
                        var d = Data.FirstOrDefault(y => y.Id == doc.Id);
                        if (d != null)
                        {
                            Helpers.Tools.AssignByMembers(Common.Tools.GetDocumentViewModel(response.Result), d, true, ["UX"]);
                            d.ClassName = GetClassName(d.ClassId);
                            d.CanVerify = Tools.CanDoDocument(Context, this, NavigationParameter, d, UserId ?? CurrentUserId, "Process");
                            d.RaisePropertyChanged("Usage");
                            d.RaisePropertyChanged("Status");
                            d.RaisePropertyChanged("LatestChildStatus");
                        }
                    }
                }
                catch (Exception exc)
                {
                    // A failure in processing or in the refresh is logged and reported with a
                    // toast; the grid row is not updated.
                    AddError(exc);
                    this.Debug($"ProcessDocument {doc?.Id} {doc?.Filename} Exception {exc}", NotificationArea.Document, NotificationEvent.Processing, NotificationLevel.Error);
                    SendException("Process Document", "Document processing failed with errors, please see the error log for more information.");
                }
                // Placed after the try/catch, so the busy indicator is cleared on both success and
                // failure.
                HideBusy();
            }
        }
    }
}
