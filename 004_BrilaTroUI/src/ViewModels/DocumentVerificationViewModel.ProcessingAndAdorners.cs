using BrilaTro.Common;
using BrilaTro.Common.Views;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Common;
using BrilaTro.UI.Models;
using BrilaTro.UI.Views;
using ColorCode.Compilation.Languages;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.Win32;
using Newtonsoft.Json;
using Syncfusion.Pdf;
using Syncfusion.XlsIO;
using FontFamily = Microsoft.UI.Xaml.Media.FontFamily;
using Windows.Foundation;
using System.Web;
using TextBlock = Microsoft.UI.Xaml.Controls.TextBlock;
using Path = System.IO.Path;
using File = System.IO.File;
using Microsoft.UI.Xaml.Controls.Primitives;
using BrilaTro.API;
using Orientation = Microsoft.UI.Xaml.Controls.Orientation;
using System.ComponentModel.Design;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DorsaFen;
using BlockInfo = BrilaTro.UI.Models.BlockInfo;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
    {
        // Processes the document and updates the verification document if it has been changed
        internal async Task ProcessDocumentAsync(DocumentViewModel doc)
        {
            // Definition documents are used as passed; any other usage is swapped for the document
            // the verification service links to this page before the options are built.
            if (doc.Usage != UsageType.Definition)
            {
                // Get the document that is connected to the relevant page
                var latestDocs = await BrilaTro.Common.Tools.GetVerificationDocsAsync(Context, UserId, Project, Service, null, doc);

                doc = latestDocs.tdoc.GetDocumentViewModel();
            }

            // Create a list of options for training/reprocessing
            ProcessOptionsPopup opt = new ProcessOptionsPopup("Process Documents", "Process", "Cancel", new ProcessOptionsNavigationParameter()
            {
                PEP = new ProcessExecutionParameter()
                {
                    ProjectId = NavigationParameter.Project.Id,
                    StpdId = NavigationParameter.ServiceId ?? Service?.Id ?? default,
                    UserId = UserId ?? Context.CurrentUserId,
                    Force = true,
                    DocIds = new List<int>()
                {
                    doc.Id
                }
                },
                InfoText = $"Please select the options to process {Service.Name} on {NavigationParameter.Project.Name}"
            });

            ContentDialogResult r = await opt.ShowAsync();

            // Anything other than the primary button, including closing the dialog, leaves the
            // document, the verification doc and the view untouched.
            if (r == ContentDialogResult.Primary)
            {
                await Tools.ProcessDocumentsAsync(Context, opt.VM.SelectedItem, "Reprocess Documents");
                // Reloads after processing so that the second document of the result, not the one
                // shown before, becomes the verification document for the refresh.
                var latestDocs = await BrilaTro.Common.Tools.GetVerificationDocsAsync(Context, UserId, Project, Service, doc, null);

                NavigationParameter.VerificationDoc = latestDocs.vdoc.GetDocumentViewModel();
                await RefreshAsync(true);
            }
        }

        // Takes the user to the documents page where they can select options to process
        internal async Task ProcessDocumentsAsync(DocumentViewModel doc)
        {
            // Keeps the method awaitable for callers although every step is synchronous.
            await Task.FromResult(true);

            // When the page belongs to the navigation document, the tab opens on that master
            // document instead of the page.
            if (doc.MasterId == NavigationParameter.Doc.Id)
            {
                doc = NavigationParameter.Doc;
            }

            // Project and document are deep clones, so edits made in the new tab do not reach this
            // view's navigation state.
            PushTab<DocumentsHierarchyPage, DocumentsNavigation>(new DocumentsNavigation(UserId ?? CurrentUserId)
            {
                Project = NavigationParameter?.Project.DeepClone(),
                ServiceId = NavigationParameter.ServiceId,
                Doc = doc.DeepClone()
            });
        }

        // Copies the serialized document parameters and document sizes to the clipboard
        internal async Task ShareDocumentParamsAsync(IList<DocumentParameterViewModel> docParams, IList<(int? pageIndex, double? width, double? height, int? resolution, Point? imageOffset)> docSizes)
        {
            string docParamsStr = docParams.SerializeObject();
            // Sizes are optional; a null list is copied as an empty string while the parameters
            // are always serialized.
            string docSizesStr = docSizes != null ? docSizes.SerializeObject() : string.Empty;

            BrilaTro.Helpers.Tools.CopyTextToClipboard<IList<DocumentParameterViewModel>>(docParamsStr, docSizesStr);

            await Task.FromResult(true);
        }

        /// <summary>
        /// Applies a changed adorner shape to the field's BlockInfo, marks the field for training, toggles
        /// intersecting fields and updates the field's value. The same is then done for each child field
        /// that has an adorner.
        /// </summary>
        internal async Task DoAdornerInfoChangeAsync(FieldInfoHierarchy field, BasicPoly shape, bool skipToggleFields, double scale, bool isNestedCall = false)
        {
            // Only fields with both a record and an adorner take part; the recursion below applies
            // the same rule to each child.
            if (field?.Rec == null || field.Adorner == null)
            {
                return;
            }

            // Marks the view dirty once; later shape changes find it already set and skip the
            // call.
            if (!UnsavedChanges)
            {
                SetUnsavedChanges();
            }

            // Update the block info of the field with the new shape
            if (field.Rec.BlockInfo == null)
            {
                // A field without block info gets one on its own page; an existing one keeps its
                // page and only takes the shape when it differs.
                field.Rec.BlockInfo = new BlockInfo(field.Rec.PageIndex, shape);
            }
            else if (!field.Rec.BlockInfo.Shape.Equals(shape))
            {
                field.Rec.BlockInfo.Shape = shape;
            }

            if (!field.Rec.IsTraining)
            {
                // Flags the field for training before any value changes; RaiseChanges lets the
                // edit field show the training state.
                field.Rec.AddVerificationTraining(forceNew: false);
                field.Rec.RaiseChanges(); // So IsTrainingVisible updated on EditField
            }

            List<FieldInfoHierarchy>? relatedFields = null;

            // Determine whether we are to also toggle the related fields for the field that is getting its BlockInfo changed
            if (!skipToggleFields)
            {
                // If the field has not been trained yet, add a verification training for the current value
                if (!field.Rec.IsTrained)
                {
                    // Records the current value as verified before intersecting fields are
                    // toggled, so training holds a value even if a toggle replaces it.
                    field.Rec.AddVerificationTraining(field.Rec.Value, false);
                }

                // Toggle fields in other groupings that are currently set to the same region defined on this field
                relatedFields = await ToggleIntersectingFieldsAsync(field, NavigationParameter.SelectableForIntersectingLayouts, NavigationParameter.IntersectingValueGroupings);
            }

            // Updating the value of the field when no toggled field was updated already
            if (relatedFields == null || relatedFields.Count == 0)
            {
                switch (field.Rec.Layout)
                {
                    case Common.Layout.Table:
                    case Common.Layout.Cluster:
                    {
                        // Tables and clusters take their value from the latest verification of
                        // their parameter instead of reading text under the shape.
                        field.Rec.Value = field.Rec.Parameter.LatestVerification?.Value;
                        field.Rec.Parameter.Value = field.Rec.Value;
                        field.Rec.AddVerificationTraining(field.Rec.Value, false);
                        field.Rec.RaiseBlockInfoChanges();
                    }
                    break;
                    case Common.Layout.Row:
                    case Common.Layout.Column:
                    {
                        // A row or column inside a table behaves like the table; standalone ones
                        // read the text under the new shape.
                        if (field.Parent?.Rec?.Layout == Common.Layout.Table)
                        {
                            field.Rec.Value = field.Rec.Parameter.LatestVerification?.Value;
                            field.Rec.Parameter.Value = field.Rec.Value;
                            field.Rec.AddVerificationTraining(field.Rec.Value, false);
                        }
                        else
                        {
                            await SetFieldTextAsync(field, shape, field.Rec.BlockInfo?.PageIndex ?? field.Rec.PageIndex, true);
                        }

                        // Nested calls skip raising block info changes; the top-level call raises
                        // them once for its own field.
                        if (!isNestedCall)
                        {
                            field.Rec.RaiseBlockInfoChanges();
                        }
                    }
                    break;
                    // Image and signature fields have no text value, so only their shape and
                    // training state change.
                    case Common.Layout.Image:
                    case Common.Layout.Signature:
                    break;
                    default:
                    {
                        Common.Layout? parentLayout = field.Parent?.Rec?.Layout;
                        // Fields under a table, row or column pass true to SetFieldTextAsync, as
                        // standalone rows and columns do.
                        bool isInGrouping = parentLayout == Common.Layout.Table || parentLayout == Common.Layout.Column || parentLayout == Common.Layout.Row;

                        await SetFieldTextAsync(field, shape, field.Rec.BlockInfo?.PageIndex ?? field.Rec.PageIndex, isInGrouping);

                        if (!isNestedCall)
                        {
                            field.Rec.RaiseBlockInfoChanges();
                        }
                    }
                    break;
                }
            }

            // Children reuse their own adorner shape, not the parent's, and inherit
            // skipToggleFields, so toggling runs for each child unless the caller turned it off.
            foreach (var item in field)
            {
                if (item.Adorner != null)
                {
                    await DoAdornerInfoChangeAsync(item, item.Adorner.Shape, skipToggleFields, scale, true);
                }
            }
        }
    }
}
