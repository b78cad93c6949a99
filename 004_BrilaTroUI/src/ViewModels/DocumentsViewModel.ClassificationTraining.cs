/*
 * Adds classification-training actions to the documents list view model. Training the checked
 * documents shows an options popup, runs training with the chosen options, then refetches each
 * document and merges it into the matching entry in Data. Opening training resolves a trained and
 * untrained document pair and pushes a verification tab for creating labels. Saving files turns
 * them into training documents and uploads them, optionally under a class fetched by id. Each
 * action brackets its work with SetBusy and HideBusy.
 */
using DorsaFen;
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage;
using BrilaTro.UI.Views;
using BrilaTro.Common;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentsViewModel : BasePersistenceDataViewModel<DocumentViewModel, DocumentsNavigation>
    {
        #region Classification Logic

        public async Task<bool> DoTrainingForClassificationAsync()
        {
            bool ret = false;
            // The checked documents both seed DocIds for the popup and are the set refreshed after
            // training.
            List<DocumentViewModel> docs = GetChecked();
            // StpdId falls back from the navigation ServiceId to Service's Id, then to 0. Force,
            // LayoutAnalysis and CustomLabelling start false, and the popup's VM.SelectedItem
            // carries the user's final choice into training.
            TrainOptionsViewPopup notifier = new TrainOptionsViewPopup("Train Documents", "Process", "Cancel", new TrainOptionsNavigationParameter()
            {
                TEP = new TrainExecutionParameter
                {
                    ProjectId = NavigationParameter.Project.Id,
                    StpdId = NavigationParameter.ServiceId ?? Service?.Id ?? 0,
                    UserId = UserId ?? Context.CurrentUserId,
                    Force = false,
                    LayoutAnalysis = false,
                    CustomLabelling = false,
                    DocIds = docs?.Select(d => d.Id).ToList(),
                },
                InfoText = $"Please select the training options for {Service.Name} on {NavigationParameter.Project.Name}",
                ServiceTypeId = Service.ServiceTypeId
            });
            ContentDialogResult res = await notifier.ShowAsync(null, 0, true);
            // Only the primary "Process" button trains. Cancel or dismissal falls through to the
            // final HideBusy and returns false.
            if (res == ContentDialogResult.Primary)
            {
                await Tools.TrainDocumentsAsync(Context, "Train Classification", notifier.VM.SelectedItem);
                // The result becomes true once training returns, whether or not any document is
                // refreshed afterwards.
                ret = true;

                SetBusy("Retrieving document results...");
                foreach (DocumentViewModel doc in docs)
                {
                    PortalResponse<API.DocumentViewModel> res2 = await Context.DocumentClient.GetDocumentAsync(doc.Id);
                    // A document whose fetch is not 200 or has no result keeps its current values
                    // in Data.
                    if (res2.StatusCode == 200 && res2.Result != null)
                    {
                        DocumentViewModel foundItem = Data.FirstOrDefault(d => d.Id == doc.Id);
                        if (foundItem != null)
                        {
                            // Server values are copied onto the existing object in Data rather
                            // than replacing it. Derived fields are then recomputed, because the
                            // class name and verify permission depend on the new values.
                            BrilaTro.Helpers.Tools.AssignByMembers(Common.Tools.GetDocumentViewModel(res2.Result), foundItem, true, new string[] { "UX" });
                            foundItem.ClassName = GetClassName(foundItem.ClassId);
                            foundItem.CanVerify = Tools.CanDoDocument(Context, this, NavigationParameter, foundItem,
                                UserId ?? CurrentUserId, "Process");
                            // These three properties are announced explicitly so bound views pick
                            // up the new values.
                            foundItem.RaisePropertyChanged("Usage");
                            foundItem.RaisePropertyChanged("Status");
                            foundItem.RaisePropertyChanged("LatestChildStatus");
                        }
                    }
                }
                HideBusy();
            }
            // This also clears the busy state on the cancel path. On success it follows the
            // HideBusy above.
            HideBusy();
            return ret;
        }

        public async Task OpenTraining(API.DocumentViewModel selectedDoc)
        {
            (API.DocumentViewModel, API.DocumentViewModel) foundDocs = await Common.Tools.GetTrainingDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, NavigationParameter.Doc,
                selectedDoc);
            API.DocumentViewModel trainedDoc = foundDocs.Item1;
            API.DocumentViewModel doc = foundDocs.Item2;
            // If either document of the pair is missing, a toast asks for pre-training and the
            // method returns before SetBusy, so no busy state is left open.
            if (doc == null || trainedDoc == null)
            {
                SendToast("Train document", "This document cannot be trained, please run pre-training step");
                return;
            }
            SetBusy($"Open Training for {doc.Filename}");
            // If the clone yields null, the project is fetched for the user using the document's
            // ProjectId.
            BrilaTro.API.ProjectViewModel project = NavigationParameter.Project.DeepClone();
            if (project == null)
            {
                PortalResponse<BrilaTro.API.ProjectViewModel> res = await Context.ProjectClient.GetUserProjectAsync(UserId ?? CurrentUserId, doc.ProjectId);
                project = res.Result;
            }
            // The tab receives deep clones, so edits on the verification page do not touch this
            // view model's objects. Doc holds the trained document and VerificationDoc holds the
            // other one.
            PushTab<DocumentVerificationPage, VerificationNavigation>(new VerificationNavigation
            {
                UserId = UserId ?? CurrentUserId,
                Project = project.DeepClone(),
                AllCategories = NavigationParameter.AllCategories.DeepClone(),
                ServiceId = NavigationParameter.ServiceId,
                Doc = BrilaTro.Common.Tools.GetDocumentViewModel(trainedDoc.DeepClone()),
                PrevDoc = PrevSelectedItem.DeepClone(),
                VerificationDoc = BrilaTro.Common.Tools.GetDocumentViewModel(doc.DeepClone()),
                Info = "Create custom training labels",
                IsSimpleView = NavigationParameter.IsSimpleView
            });
            HideBusy();
        }

        public async Task SaveAndTrainAsync(IReadOnlyList<StorageFile> files, int? docClassId = null)
        {
            // A null file list does nothing and sets no busy state.
            if (files != null)
            {
                SetBusy("Reading files...");
                List<FileData> fileData = await BrilaTro.Helpers.Tools.ConvertStorageFilesToFileDataAsync(files, (count, total, percentage) => 
                    SetProgress(percentage, $"Uploading document {count} of {total}"));
                // Null conversion output ends the operation after clearing the busy indicator.
                if (fileData == null)
                {
                    HideBusy();
                    return;
                }
                // Each file becomes a document marked for training use with Saved status, carrying
                // docClassId when one is given.
                List<(string, API.DocumentViewModel)> docs = await Common.Tools.ConvertFileDataToDocsAsync(fileData, UserId ?? CurrentUserId, NavigationParameter.Project.Id,
                    NavigationParameter.ServiceId ?? Service?.Id ?? 0, UsageType.Train,
                    DocumentStatus.Saved, docClassId);
                if (!docClassId.HasValue)
                    await UploadDocumentsAsync(docs, null); // if not specified upload as user selects
                else
                {
                    // The class is looked up by id, and its Result is handed to the upload as the
                    // class for every document.
                    PortalResponse<ClassesViewModel> docClassRes = await Context.ClassesClient.GetAsync(docClassId.Value);
                    await UploadDocumentsAsync(docs, docClassRes.Result);
                }
                HideBusy();
            }
        }

        #endregion
    }
}
