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
        static Point GetPageOffsetPoint(Point point, in ICollection<BrilaTro.Common.ViewModels.DocumentDataViewModel> pages, int pageIndex)
        {
            // Converts a document-wide Y into a page-local Y by subtracting the heights of every
            // page whose Index is lower than pageIndex. Pages are matched by their Index, not by
            // their position in the collection. For example, with pages of height 1000 and 1000
            // and pageIndex 2, Y 2300 becomes 300. X is never changed.
            return new Point(point.X, point.Y - pages.Where(p => p.Index < pageIndex).Sum(p => p.Height) ?? 0);
        }


        /// <summary>
        /// Only anchor parameters have children placed this way, and each child is given the
        /// anchor's size.
        /// </summary>
        public void DrawAnchorChildren(FieldInfoHierarchy f)
        {
            if (VM.GetParameterDefinition(in f).Grouping != GroupingType.Anchor)
                return;

            // Place the first child field to the right of the anchor field
            var anchorPoly = new BasicPoly(new Rect(f.Rec.BlockInfo.Shape.Right + 10, f.Rec.BlockInfo.Shape.Top,
                f.Rec.BlockInfo.Shape.Width, f.Rec.BlockInfo.Shape.Height));

            foreach (var childDefinition in VM.GetParameterDefinition(in f).Children)
            {
                // The first child sits 10 units to the right of the anchor and each later child
                // sits directly below the one before it. For example, an anchor with right 200,
                // top 50 and size 80x20 gives children at (210,50), then (210,70).
                DrawField(VM.FindCreateNewField(in anchorPoly, childDefinition?.Id, "", null, null, false, null, false, f), true, true, true);

                // Stack each following child field below the previous one
                anchorPoly = new BasicPoly(new Rect(anchorPoly.Left, anchorPoly.Bottom, anchorPoly.Width, anchorPoly.Height));
            }
        }

        public async Task<(ObservableCollection<DocumentParameterViewModel> docParams, List<(int? Index, double? Height, double? Width, int? Id, Point? Offset)> docSizes)?> CopyDocumentParametersAsync
            (DocumentViewModel? doc = null, DocumentViewModel? parentdoc = null)
        {
            // Every early return below calls HideBusy so the blocking indicator is never left on.
            SetBusyBlocking("Retrieving Available Documents...");

            if (doc == null)
            {
                // Prompt the user to select a previously trained document
                var (selectedParentDoc, selectedDoc) = await VM.PickPreviouslyTrainedDocument();
                doc = selectedDoc;

                if (doc == null)
                {
                    HideBusy();
                    // Returning default gives a null tuple, which callers treat as a cancelled
                    // selection.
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


            // Only top-level parameters are kept, because children are reached through their
            // parents.
            var parameters = (await Context.GetDocumentParamsHierarhyAsync(doc.Id, VM.Service?.Id))?.ToObservableCollection()
                 .Where(p => p.ParentId == null).ToObservableCollection();

            // Page sizes prefer the height and width stored in the parameters and fall back to the
            // document data. The Id and Offset slots are always null here.
            var docSizes = docData.Result.Select(d => (d.Index, DocumentVerificationViewModel.GetParameterHeight(parameters, d.Index ?? 0, GroupingType.Page) ?? d.Height,
                DocumentVerificationViewModel.GetParameterWidth(parameters, d.Index ?? 0, GroupingType.Page) ?? d.Width, (int?)null, (Point?)null)).ToList();

            return (parameters, docSizes);
        }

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


        public async Task<(FieldInfoHierarchy, List<(int?, double?, double?, int?, Point?)>)?> CopyDocumentFieldsAsync(DocumentViewModel? doc = null, DocumentViewModel? parentdoc = null)
        {
            var copiedParameters = await CopyDocumentParametersAsync(doc, parentdoc);

            if (copiedParameters == null)
                return null;

            var fields = await GetCopyDocumentFieldsAsync(copiedParameters.Value.docParams);

            return (fields, copiedParameters.Value.docSizes);
        }

        public async Task CopyParametersToClipboardAsync(List<DocumentParameterViewModel>? parameters, DocumentViewModel? doc = null)
        {

            if (parameters == null)
            {
                HideBusy();
                return;
            }

            // Fetch the data
            var docData = await Context.DocumentClient
                .GetDataAsync(doc.Id, new List<DocumentDataType?> { DocumentDataType.TRAIN });

            // Sizes are taken from the current field set first and fall back to the document's
            // page size.
            var docSizes = docData.Result.Select(d => ((int?)d.Index, (double?)VM.Fields.GetHeight(d.Index ?? 0, Layout.Page) ?? d.Height,
                (double?)VM.Fields.GetWidth(d.Index ?? 0, Layout.Page) ?? d.Width, (int?)null, (Point?)null)).ToList();

            SetBusyBlocking("Copying Custom Labels to clipboard...");
            await DocumentVerificationViewModel.CopyDocParamsToClipboardAsync(parameters, docSizes);
            HideBusy();

            SendToast("Copy Document Labels", "Successfully Copied Document Labels to clipboard");
        }

        public async Task CopyDocumentFieldsToClipboardAsync(DocumentViewModel? doc = null, DocumentViewModel? parentdoc = null)
        {

            var docParams = VM.GetTrainedParameters(VM.Fields, false);
            await DocumentVerificationViewModel.RebuildParametersAsync(docParams, VM.FieldDefinitions);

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

        public async Task PasteClipboardFieldsToCurrentDocAsync(bool fullReset = false)
        {
            var clipboardContent = Clipboard.GetContent();
            // Non-text clipboard content gives null. Deserializing null throws, so it ends in the
            // generic format-error toast.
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

                    // The reset runs before the merge so that a full reset does not clear the
                    // pasted fields.
                    if (fullReset)
                        await DispatcherQueue.EnqueueAsync(() => VM.ResetFieldsAsync(false));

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


        private bool isHeaderTable => false;

        public async Task<bool> ManipulateTableAsync(FieldInfoHierarchy field, Rect rect, Rect? originalRect,string action)
        {
            if (!VM.GetParameterDefinition(field).IsTableField)
                return false;

            // Handle actions based on the provided action string
            switch (action)
            {
                case "UPDATED":
                    // If the table has no children, exit
                    if (field.Children.Count < 1)
                        break;

                    // Determine if rows are already generated for child fields
                    var rowsGenerated = field.Children.FirstOrDefault()?.Children.Count > 0;
                    Task? superTask = null;

                    // Update column headers on the UI thread
                    await RunOnUIThread(async () =>
                    {
                        superTask = VM.UpdateColumnHeaders(); 
                    });

                    // Iterate through each child field to update its actual position
                    foreach (var child in field.Children)
                    {
                        // Await the UpdateColumnHeaders task if it has been initiated
                        if (superTask != null)
                            await superTask;

                        // Get the column header for the current child field
                        var columnHeaders = VM.GetColumnHeaders().Where(h => child.HasCommonAncestor(h) || h.HasCommonAncestor(child) || h.Overlaps(child));
                        
                        // Attempt to clone the actual header rectangle of the current child field
                        var column = columnHeaders
                            .OrderBy(h => h.BlockInfo?.DifferenceTo(child.OriginalRectangle) ?? float.PositiveInfinity).FirstOrDefault()?.CopiedClone();
                        
                        // If no corresponding column header is found, skip to the next child
                        if (column == null)
                            continue;
                        
                        // Update the child field's size and position based on the actual header's new position and original offsets
                        child.FromView(new BasicPoly(rect.Left + originalRect.Value.X - column.X, rect.Top, 0, rect.Height, new Point(originalRect.Value.X - column.X, 0)));
                        
                        // Skip updating the rows if rows are already generated for this child
                        if (rowsGenerated) 
                            continue;

                        // Cells without block info are skipped because they have no position to
                        // shift.
                        var cellChildren = child.Children
                            .Where(f => f.Rec.BlockInfo != null).ToList();

                        // Otherwise iterate through the children of the current child field, to update its virtual rows/cells
                        foreach (var cell_child in cellChildren)
                        {
                            // Attempt to clone the virtual rectangle of the current rows/cells field
                            var cellChildClone = cell_child.CopiedClone();

                            // The column is grown so it always covers every cell that has been
                            // moved. For example, a column bottom of 300 and a cell moved to
                            // bottom 340 leave the column bottom at 340.
                            var cellChildBottom = rect.Top + cellChildClone.Bottom - column.Bottom;
                            var cellChildRight = rect.Left + cellChildClone.Right - column.Right; 

                            column.Bottom = Math.Max(column.Bottom, cellChildBottom);
                            column.Right = Math.Max(column.Right, cellChildRight); 

                            // Update the position of the cloned row
                            cell_child.FromView(new BasicPoly(rect.Left + cellChildClone.Left - column.Left, 
                                rect.Top + cellChildClone.Top - column.Top, 0, rect.Height, 
                                new Point(cellChildClone.Left - column.Left, cellChildClone.Top - column.Top), isPage: cellChildClone.PageIndex),
                                scalingActive: false);

                            Debug.WriteLine($"Updated child {child.Index} cell {cell_child.Index} with height from {originalRect.Value.Height} to {rect.Height} and width from {originalRect.Value.Width} to {rect.Width}");
                        }
                    }
                    break;

                case "UNDO":
                    // Headers that belong to none of this table's columns are reset to their
                    // original rectangle. They never shrink below the size they had before the
                    // undo.
                    var tableMissedHeaders = VM.GetColumnHeaders().Where(h => field.Children.All(f2 => !f2.HasCommonAncestor(h) && !h.HasCommonAncestor(f2)));

                    foreach (var header in tableMissedHeaders)
                    {
                        var headerClone = header.CopiedClone();
                        header.FromView(header.OriginalRectangle);

                        header.Bottom = Math.Max(headerClone.Bottom, header.Bottom);
                        header.Right = Math.Max(headerClone.Right, header.Right);
                    }

                    // Get the layout type of the parent for custom table row detection
                    var layout = field?.Parent?.Rec.ParameterDef.TableRowDetection ?? TableRowDetection.BY_INTERVAL;

                    if (layout == TableRowDetection.CUSTOM)
                    {
                        // Iterate through each child field to update its original position
                        foreach (var child in field.Children.Select(WithField))
                        {
                            // Retrieve the column header associated with the current field
                            var columnHeaders = VM.GetColumnHeaders().Where(h => child.f1.HasCommonAncestor(h) || h.HasCommonAncestor(child.f1) || h.Overlaps(child.f1));

                            // Clone the actual bounds of the column header
                            var column = columnHeaders
                                .OrderBy(h => h.BlockInfo?.DifferenceTo(child.f1.OriginalRectangle) ?? float.PositiveInfinity).FirstOrDefault()?.CopiedClone();

                            // If no column header is found, skip to the next child
                            if (column == null) continue;

                            // Columns and their parents are moved onto the table's page before
                            // cells are reassigned. AssignCellsToTable can then match them on the
                            // same page.
                            child.f1.PageIndex = field.PageIndex;
                            if (child.f1.Parent != null) child.f1.Parent.PageIndex = field.PageIndex;

                            // Apply selection info to the child field based on the column header's original position
                            child.f1.Selection = new BasicPoly(rect.Left + originalRect.Value.X - column.X, rect.Top, 0, rect.Height);
                        }

                        // In CUSTOM mode the cells are reassigned from the restored column
                        // selections. A null task means there was nothing to wait for.
                        var task = VM.AssignCellsToTable(field);

                        // If a task is returned, await its completion
                        if (task != null) await task;
                    } else
                    {

                        // Iterate through each child field to update its original position
                        foreach (var child in field.Children.Select(WithField))
                        {
                            // Retrieve the column header associated with the current field
                            var columnHeaders = VM.GetColumnHeaders().Where(h => child.f1.HasCommonAncestor(h) || h.HasCommonAncestor(child.f1) || h.Overlaps(child.f1));

                            // Clone the actual bounds of the column header
                            var column = columnHeaders
                                .OrderBy(h => h.BlockInfo?.DifferenceTo(child.f1.OriginalRectangle) ?? float.PositiveInfinity).FirstOrDefault()?.CopiedClone();

                            // If no column header is found, skip to the next child
                            if (column == null)
                                continue;

                            child.f1.PageIndex = field.PageIndex;
                            if (child.f1.Parent != null) child.f1.Parent.PageIndex = field.PageIndex;
                        }

                    }

                    // Update the column headers and test the document if needed
                    var supertask = VM.UpdateColumnHeaders();

                    // If a task is returned, await its completion
                    if (supertask != null) await supertask;

                    // Column headers are refreshed first so that the table test runs against the
                    // restored layout.
                    TestTableDocs(field, true, false);
                    break;
            }

            return true;
        }
    }
}
