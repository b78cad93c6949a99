/*
 * Copies and pastes label fields between documents in the verification view. Parameters come
 * either from a trained document the user picks or from the fields already on screen, and travel
 * with a list of per-page sizes. Each page's height and width come from its page-level parameter
 * or field layout when one exists, and otherwise from the stored page data. Copy paths either
 * write parameters and sizes to the clipboard through the view model or merge fields straight into
 * the document being verified, and the paste path reads that clipboard text back and merges it the
 * same way. CopyDocumentParametersAsync leaves its busy overlay up on success, so its callers must
 * call HideBusy.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Layout = BrilaTro.Common.Layout;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;



namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentVerificationView : DocumentVerificationViewX
    {
        /// <summary>
        /// Shifts a point up by the summed heights of all pages whose Index is below pageIndex,
        /// leaving X unchanged; pages with a null height add nothing. With two earlier pages of
        /// height 1000, a point at Y 2300 with pageIndex 2 becomes Y 300.
        /// </summary>
        static Point GetPageOffsetPoint(Point point, in ICollection<BrilaTro.Common.ViewModels.DocumentDataViewModel> pages, int pageIndex)
        {
            return new Point(point.X, point.Y - pages.Where(p => p.Index < pageIndex).Sum(p => p.Height) ?? 0);
        }


        public void DrawAnchorChildren(FieldInfoHierarchy f)
        {
            // Only anchor-grouped fields get children laid out here; any other grouping returns
            // without drawing anything.
            if (VM.GetParameterDefinition(in f).Grouping != GroupingType.Anchor)
                return;

            // Place the first child field to the right of the anchor field
            var anchorPoly = new BasicPoly(new Rect(f.Rec.BlockInfo.Shape.Right + 10, f.Rec.BlockInfo.Shape.Top,
                f.Rec.BlockInfo.Shape.Width, f.Rec.BlockInfo.Shape.Height));

            // Example: an anchor at Right 200 and Top 50, sized 80 by 20, puts the first child at
            // (210, 50) and the next at (210, 70), each with the anchor's size.
            foreach (var childDefinition in VM.GetParameterDefinition(in f).Children)
            {
                // Each child is found or created from its definition's Id with the anchor as
                // parent, then drawn at once.
                DrawField(VM.FindCreateNewField(in anchorPoly, childDefinition?.Id, "", null, null, false, null, false, f), true, true, true);

                // Stack each following child field below the previous one
                anchorPoly = new BasicPoly(new Rect(anchorPoly.Left, anchorPoly.Bottom, anchorPoly.Width, anchorPoly.Height));
            }
        }

        /// <summary>
        /// Returns null when the user cancels a selection. If doc is null, the user picks a trained
        /// document. If doc is given but parentdoc is not, the label-doc picker runs with doc
        /// preselected, and both of its results are required. If both are given, no picker is
        /// shown.
        /// </summary>
        public async Task<(ObservableCollection<DocumentParameterViewModel> docParams, List<(int? Index, double? Height, double? Width, int? Id, Point? Offset)> docSizes)?> CopyDocumentParametersAsync
            (DocumentViewModel? doc = null, DocumentViewModel? parentdoc = null)
        {
            SetBusyBlocking("Retrieving Available Documents...");

            if (doc == null)
            {
                // Prompt the user to select a previously trained document
                var (selectedParentDoc, selectedDoc) = await VM.PickPreviouslyTrainedDocument();
                doc = selectedDoc;

                if (doc == null)
                {
                    HideBusy();
                    return default; // Exit if no document is selected
                }
            }
            else if (parentdoc == null)
            {
                // Prompt the user to select a previously trained document
                var (selectedParentDoc, selectedDoc) =
                    await Tools.GetLabelDocsAsync(Context, VM.UserId ?? VM.CurrentUserId, VM.NavigationParameter.Project, VM.Service,
                        null, Tools.GetDocumentViewModel(doc));

                parentdoc = BrilaTro.Common.Tools.GetDocumentViewModel(selectedParentDoc);
                doc = BrilaTro.Common.Tools.GetDocumentViewModel(selectedDoc);

                if (parentdoc == null || doc == null)
                {
                    HideBusy();
                    return default; // Exit if no document is selected
                }
            }

            
            SetBusyBlocking("Retrieving Selected Document Data...");

            var docData = await Context.DocumentClient
                .GetDataAsync(doc.Id, new List<DocumentDataType?>{ DocumentDataType.TRAIN });


            // Only root parameters, those with no ParentId, are kept in the returned collection.
            var parameters = (await Context.GetDocumentParamsHierarhyAsync(doc.Id, VM.Service?.Id))?.ToObservableCollection()
                 .Where(p => p.ParentId == null).ToObservableCollection();

            // Builds one entry per page of TRAIN data: the index, then the height and width from
            // that page's Page-grouped parameter when it has one, otherwise the page data's own
            // size. Id and offset stay null.
            var docSizes = docData.Result.Select(d => (d.Index, DocumentVerificationViewModel.GetParameterHeight(parameters, d.Index ?? 0, GroupingType.Page) ?? d.Height,
                DocumentVerificationViewModel.GetParameterWidth(parameters, d.Index ?? 0, GroupingType.Page) ?? d.Width, (int?)null, (Point?)null)).ToList();

            return (parameters, docSizes);
        }

        /// <summary>
        /// Builds a field hierarchy from the parameters using the view model's field definitions
        /// and trainable layouts, then adds virtual table overlays matched with VM.MatchPage. The
        /// work finishes synchronously despite the async signature.
        /// </summary>
        public async Task<FieldInfoHierarchy> GetCopyDocumentFieldsAsync
            (IList<DocumentParameterViewModel> docParams, bool isPage = true)
        {
            // Initialize the field hierarchy with the selected parameters
            var fields = new FieldInfoHierarchy(docParams, VM.FieldDefinitions, VM.NavigationParameter.SelectableForTrainingLayouts);

            // Generate table overlays and initialize copied fields

            fields = FieldInfoHierarchy
                .GenerateTableVirtualOverlays(fields, VM.MatchPage, VM.FieldDefinitions);

            // Simulate async completion
            await Task.FromResult(true);

            // Return the copied fields
            return fields;
        }


        /// <summary>
        /// Chains parameter retrieval and field building; a null from retrieval, as after a
        /// cancelled pick, is passed on as null.
        /// </summary>
        public async Task<(FieldInfoHierarchy, List<(int?, double?, double?, int?, Point?)>)?> CopyDocumentFieldsAsync(DocumentViewModel? doc = null, DocumentViewModel? parentdoc = null)
        {
            var copiedParameters = await CopyDocumentParametersAsync(doc, parentdoc);

            if (copiedParameters == null)
                return null;

            var fields = await GetCopyDocumentFieldsAsync(copiedParameters.Value.docParams);

            return (fields, copiedParameters.Value.docSizes);
        }

        /// <summary>
        /// A null list only clears the busy overlay. When doc is omitted it defaults to the
        /// document being verified, and it is used only for its page list. Page sizes prefer the
        /// current fields' Page layout over the stored page dimensions.
        /// </summary>
        public async Task CopyParametersToClipboardAsync(List<DocumentParameterViewModel>? parameters, DocumentViewModel? doc = null)
        {

            if (parameters == null)
            {
                HideBusy();
                return;
            }

            // Fetch the data
            doc ??= VM.NavigationParameter.VerificationDoc;
            var docData = await Context.DocumentClient
                .GetDataAsync(doc.Id, new List<DocumentDataType?> { DocumentDataType.TRAIN });

            var docSizes = docData.Result.Select(d => ((int?)d.Index, (double?)VM.Fields.GetHeight(d.Index ?? 0, Layout.Page) ?? d.Height,
                (double?)VM.Fields.GetWidth(d.Index ?? 0, Layout.Page) ?? d.Width, (int?)null, (Point?)null)).ToList();

            SetBusyBlocking("Copying Custom Labels to clipboard...");
            await DocumentVerificationViewModel.CopyDocParamsToClipboardAsync(parameters, docSizes);
            HideBusy();

            SendToast("Copy Document Labels", "Successfully Copied Document Labels to clipboard");
        }

        public async Task CopyDocumentFieldsToClipboardAsync(DocumentViewModel? doc = null, DocumentViewModel? parentdoc = null)
        {

            // Parameters come from the fields currently on screen and are rebuilt against the
            // field definitions before copying.
            var docParams = VM.GetTrainedParameters(VM.Fields, false);
            await DocumentVerificationViewModel.RebuildParametersAsync(docParams, VM.FieldDefinitions);

            // Sizes come from the view's loaded page data, with the same Page-layout-first rule as
            // the other copy paths.
            var docSizes = VM.Data.ToList()
                .Select(d => ((int?)d.Index, (double?)VM.Fields.GetHeight(d.Index ?? 0, Layout.Page) ?? d.Height,
                (double?)VM.Fields.GetWidth(d.Index ?? 0, Layout.Page) ?? d.Width, (int?)null, (Point?)null)).ToList();

            if (docParams == null) { 
                HideBusy(); 
                return; 
            }

            SetBusyBlocking("Copying Custom Labels to clipboard...");
            await DocumentVerificationViewModel.CopyDocParamsToClipboardAsync(docParams, docSizes);
            HideBusy();

            SendToast("Copy Document Labels", "Successfully Copied Document Labels to clipboard");
        }

        public async Task CopyDocumentFieldsToCurrentDocAsync(DocumentViewModel? doc = null, DocumentViewModel? parentdoc = null)
        {
            // Cancelling the pick returns here with the overlay cleared; otherwise the copied
            // fields and sizes are merged into the verification document.
            var copiedFields = await CopyDocumentFieldsAsync(doc, parentdoc);
            if (copiedFields == null)
            {
                HideBusy();
                return;
            }

            SetBusyBlocking("Copying Custom Labels...");
            await MergeCopiedFieldsAsync(VM.NavigationParameter.VerificationDoc.Id, copiedFields?.Item1, copiedFields?.Item2);
            HideBusy();

            SendToast("Copy Document Labels", "Successfully Copied Document Labels from " +
                doc?.Filename);
        }

        /// <summary>
        /// Expects clipboard text holding JSON for a pair: the fields with their page sizes, and a
        /// version string. With fullReset, the existing fields are reset on the UI dispatcher
        /// before the merge. A deserialization error shows a format toast, while JSON that yields
        /// no fields shows a no-data toast.
        /// </summary>
        public async Task PasteClipboardFieldsToCurrentDocAsync(bool fullReset = false)
        {
            var clipboardContent = Clipboard.GetContent();
            // Non-text clipboard content leaves data null, which Newtonsoft rejects with an
            // exception that lands in the catch below.
            var data = clipboardContent.Contains(StandardDataFormats.Text) ? await clipboardContent.GetTextAsync() : null;
            try
            {

                ((FieldInfoHierarchy docFields, List<(int? index, double? height, double? width, int? id, Point? offset)> docSizes)
                    clipFields, string version) =
                JsonConvert.DeserializeObject<((FieldInfoHierarchy docFields, List<(int? index, double? height, double? width, int? id, Point? offset)> docSizes) clipFields, string version)>(data);

                if (clipFields.docFields != null)
                {
                    var fields = clipFields.docFields;
                    var docSizes = clipFields.docSizes;
                    SetBusyBlocking("Copying clipboard information...");

                    if (fullReset)
                        await DispatcherQueue.EnqueueAsync(() => VM.ResetFieldsAsync(false));

                    // An empty field list skips the merge but still ends with the success toast.
                    if (fields != null && fields.Any())
                    {
                        await MergeCopiedFieldsAsync(VM.NavigationParameter.VerificationDoc.Id, fields, docSizes);
                    }
                    HideBusy();

                    SendToast("Paste Clipboard Fields", "Successfully Copied Document Labels from clipboard");
                }
                else SendToast("Paste Clipboard Error", "Unable to paste clipboard data - no valid data found. Try copying the cutoff clipboard data again.");
            }
            catch
            {
                SendToast("Paste Clipboard Error", "Unable to paste clipboard data - invalid/unrecognised format. Try copying the cutoff clipboard data again.");
            }
        }


        /// <summary>
        /// Recursively recreates a field tree under field. Each child is found or created with
        /// field as its parent, keeping its parameter definition, both indexes, its page and its
        /// virtual flag, and then its own children are filled under the new copy. Scaling applies
        /// only when both factors are given, and they are passed to Scale as width then height.
        /// </summary>
        public void FillField(in FieldInfoHierarchy field, in List<FieldInfoHierarchy> children,
            double? scaleH=null, double? scaleW=null)
        {
            // Iterate through each child of the current parameter
            foreach (var childParam in children)
            {
                // Clone the bounding polygon of the child parameter
                var childClonePoly = childParam.Rec.BlockInfo.Shape;

                // Scale the cloned bounding polygon if the vertical and horizontal scales are valid
                // This must be done before the FindCreateNewField so that an overlay is happy
                // it knows the control and the overlay are the same size and don't create two overlays.
                if (scaleH != null && scaleW != null) { childClonePoly.Scale((double)scaleW, (double)scaleH); }

                // Create or find the new field in the verification model based on the bounding polygon and parameter details
                var childCopy = VM.FindCreateNewField(in childClonePoly, childParam.Rec.Parameter.ParamDefId, null, 
                    childParam.Rec.Parameter.Index, childParam.Index, retryIfIndexResultNull: false, 
                    childParam.Rec.PageIndex, isVirtual: childParam.IsVirtual, field);

                // Recursively fill the child field with its own children, applying scaling if needed
                FillField(in childCopy, childParam.Children, scaleH, scaleW);
            }
        }


        /// <summary>
        /// Constant false; anything that reads it never sees a header table.
        /// </summary>
        private bool isHeaderTable => false;

    }
}
