/*
 * Pastes a copied field hierarchy onto a document, re-creating each eligible field in the view
 * model at the paste position and drawing it on the verification surface. The single method calls
 * itself on each child, so `tableRowCounts`, `copiedFields` and the root hierarchy are built once
 * and shared by every level. The first call asks the user how many rows to copy per table before
 * any field is created. Shapes are moved to the grid point and scaled from render size to document
 * size. Tables are rebuilt through `RedrawTable` and other fields through `FindCreateNewField`.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using Syncfusion.UI.Xaml.Grid;
using CommunityToolkit.WinUI.Controls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.Data.Pdf;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.System;
using Windows.UI;
using BrilaTro.UI.Models;
using Microsoft.VisualBasic.FileIO;
using Syncfusion.UI.Xaml.TreeView;
using Syncfusion.Data.Extensions;
using Newtonsoft.Json;
using Windows.Graphics;
using Layout = BrilaTro.Common.Layout;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView : DocumentVerificationViewX
{
    private async Task MergeCopiedFieldsAsync(int docId, FieldInfoHierarchy fields,
        IList<(int? ViewIndex, double? DisplayHeight, double? DisplayWidth, int? MinDisplayIndex, Windows.Foundation.Point? GridPoint)> docSizes,
        Dictionary<FieldInfoHierarchy, int> tableRowCounts = null, FieldInfoHierarchy parentField = null,
        List<FieldInfoHierarchy> copiedFields = null)
    {
        // Shared by every recursive call so that a field reached again through another branch is
        // not pasted twice.
        copiedFields ??= new List<FieldInfoHierarchy>();

        // Only the outermost call passes null, so the row prompt is shown once per paste.
        if (tableRowCounts == null)
        {
            tableRowCounts = new Dictionary<FieldInfoHierarchy, int>();
            fields.Recurse((f, i, d) =>
            {
                // Only tables whose children have children of their own count as tables with rows
                // here.
                if (f.Rec.Layout == Layout.Table && f.Children.Any(c => c.Children.Any()))
                {
                    tableRowCounts.Add(f, FieldInfoHierarchy.GetRowSizes(f, false).Count);
                }
            });
            if (tableRowCounts.Count > 0)
            {
                var rowInputs = new (string Name, string Value)[tableRowCounts.Count];
                var itemIndex = 0;
                foreach (var tableRows in tableRowCounts)
                {
                    var rowSizes = FieldInfoHierarchy.GetRowSizes(tableRows.Key, false);
                    rowInputs[itemIndex] = ($"{tableRows.Key.Rec.Name ?? tableRows.Key.Rec.Value} ({rowSizes.Count} Rows)", $"{rowSizes.Count}");
                    itemIndex += 1;
                }

                // Each entry's default value is the full row count, so leaving a box untouched
                // copies every row.
                var inp = await VM.DisplayInputAsync("Tables Found",
                    $"Tables were found in the copied data.{Environment.NewLine}How many rows do you want to copy per table?{Environment.NewLine}(Default = All; 0 = None)",
                    "Ok", "Cancel", rowInputs);

                itemIndex = 0;
                // A null result (Cancel) keeps the full row count for every table.
                if (inp != null)
                {
                    foreach (var tableRows in tableRowCounts.Keys)
                    {
                        // Text that does not parse leaves that table's full count in place;
                        // entries are matched to tables by position, in dictionary order.
                        if (int.TryParse(inp[itemIndex].Item2, out var rows))
                        {
                            tableRowCounts[tableRows] = rows;
                        }
                        itemIndex += 1;
                    }
                }
            }
        }

        foreach (var field in fields)
        {
            try
            {
                if (field.Rec == null)
                {
                    continue;
                }

                if (copiedFields.Contains(field))
                {
                    continue;
                }

                if (field.Rec.Layout == Layout.Form)
                {
                    continue;
                }

                if (field.Rec.Layout == Layout.Chart)
                {
                    continue;
                }

                // Fields that are not trained private params, and all List and Line fields, are
                // not created themselves; only their children are walked, with the root hierarchy
                // kept as parent.
                if (!(field.Rec.IsTrained && field.Rec.ParamDefAvailability == Availability.Private &&
                    field.Rec.Layout != Layout.List && field.Rec.Layout != Layout.Line))
                {
                    await MergeCopiedFieldsAsync(docId, field, docSizes, tableRowCounts, parentField ?? fields,
                        copiedFields);
                    continue;
                }

                if (!VM.Data.Any(d => d.Id == docId)) continue;
                // A page with no entry in `docSizes` gives a default tuple, so every value read
                // from it is null.
                var newIndex = docSizes.FirstOrDefault(d => d.ViewIndex == field.Rec.PageIndex).MinDisplayIndex;
                var newPoint = docSizes.FirstOrDefault(d => d.ViewIndex == field.Rec.PageIndex).GridPoint;

                var renderWidth = docSizes.FirstOrDefault(d => d.ViewIndex == field.Rec.PageIndex).DisplayWidth;
                var renderHeight = docSizes.FirstOrDefault(d => d.ViewIndex == field.Rec.PageIndex).DisplayHeight;

                var displayHeight = VM.Data.FirstOrDefault(d => d.Id == docId)!.Height;
                var displayWidth = VM.Data.FirstOrDefault(d => d.Id == docId)!.Width;

                // Ratio of document size to rendered size; for example, a 2000-high document
                // rendered at 1000 gives a height ratio of 2.
                var heightRatio = renderHeight == null ? null : displayHeight / renderHeight;
                var widthRatio = displayWidth == null ? null : displayWidth / renderWidth;

                if (newPoint != null)
                {
                    var horizontalOffset = imgZoom.HorizontalOffset;
                    var verticalOffset = imgZoom.VerticalOffset;

                    // Sums the heights of earlier pages times zoom and takes that from the
                    // vertical offset, giving the scroll within this page. For example, with zoom
                    // 2, offset 1500, an earlier page 500 high, a point (100, 50) and horizontal
                    // offset 20, the result is ((100+20)/2, (50+500)/2) = (60, 275).
                    var scrollableWidth = docSizes.Where(d => d.ViewIndex < field.Rec.PageIndex).Select(d => d.DisplayHeight).Sum() * VM.Zoom;
                    var scrollableHeight = verticalOffset - scrollableWidth;

                    newPoint = new Windows.Foundation.Point((newPoint.Value.X + horizontalOffset) / VM.Zoom, (newPoint.Value.Y + scrollableHeight.GetValueOrDefault()) / VM.Zoom);
                }

                BasicPoly shape = field.Rec.BlockInfo.Shape;

                // Without both ratios the shape keeps the copied coordinates unchanged.
                if (widthRatio != null && heightRatio != null)
                {
                    if (newPoint != null)
                    {
                        // The offset from the shape's top-left corner to the paste point, so the
                        // shape is moved there before it is scaled.
                        var prevX = newPoint.Value.X - shape.TopLeft.X;
                        var prevY = newPoint.Value.Y - shape.TopLeft.Y;
                        shape = shape.Translate(prevX, prevY).Scale(widthRatio.Value, heightRatio.Value);
                    }
                    else
                    {
                        shape = shape.Scale(widthRatio.Value, heightRatio.Value);
                    }
                }

                if (field.Rec.Layout == Layout.Table)
                {
                    copiedFields.Add(field);
                    // A table missing from the dictionary yields a default entry whose value is 0,
                    // so it is skipped like a table set to 0 rows.
                    var rowCount = tableRowCounts.FirstOrDefault(c => c.Key == field);
                    if (rowCount.Value == 0) continue;
                    // A table with a known param definition id is found or created through it;
                    // otherwise a new TEXT table field is created from the definition name or the
                    // field name.
                    FieldInfoHierarchy f = !((field.Rec.Parameter.ParamDef?.Id ?? field.Rec.Parameter.ParamDefId) <= 0)
                        ? VM.FindCreateNewField(shape, field.Rec.Parameter.ParamDefId,
                            field.Rec.Parameter.Value, field.Rec.Parameter.Index, field.Index,
                            true, newIndex ?? field.Rec.PageIndex, false, null, field.Parent?.Rec?.Parameter?.ParamDefId,
                            GroupingType.Value, pd: field.Rec.Parameter.ParamDefId == 0 ? field.Rec.Parameter.ParamDef : null)
                        : VM.CreateNewField(shape, field.Rec.Parameter?.ParamDef?.Name ?? field.Rec.Name, "", default,
                            0, newIndex ?? field.Rec.PageIndex, GroupingType.Value, ValueType.TEXT);
                    Canvas canvas = f.Adorner?.GetCanvas();
                    // Children of the new table are made non-virtual and detached from their
                    // transform parent, and their own children are untrained. All of them are then
                    // removed from the canvas so that `RedrawTable` can draw them again.
                    if (f.Count > 0)
                    {
                        f.ForEach(t =>
                        {
                            t.IsVirtual = false;
                            t.TransformParent = null;
                        });
                        f.ForEach(c => c?.ForEach
                            (r =>
                            {
                               r?.Rec?.UnTrain();
                               if (r != null) r.TransformParent = null;
                            }));
                        if (canvas != null)
                        {
                            f.Recurse((f, i, d) => { VerificationSurface.RemoveField(canvas, f); });
                        }
                    }

                    var control = _verificationContols?.FindControl<VerificationTableControl>(f.Rec.Parameter.Id,
                        f.Rec.Parameter.ParamDefId, f.Index, f.Rec.PageIndex, f.Rec.Layout);

                    // Removes the old table control so that a second control is not shown for the
                    // same table.
                    if (control != default(VerificationTableControl))
                    {
                        _verificationContols?.InternalItems?.Remove(control);
                    }

                    // The next index is looked up against the root hierarchy, so tables nested at
                    // any depth are numbered in the same scope.
                    var index = await GetNextIndexAsync(field, parentField ?? fields);
                    // The copied children are redrawn with the chosen row count, using the same
                    // ratios and paste point as the table shape.
                    RedrawTable(in f, field.Children, heightRatio, widthRatio, null, rowCount.Value, index, newPoint);
                    continue;
                }

                copiedFields.Add(field);


                // Tables have already been handled above, so only Cluster fields stop here, and
                // their children are not walked.
                if (field.Rec.Layout is (Layout.Table or Layout.Cluster))
                {
                    continue;
                }

                // The field is created with an empty value; only the shape, param definition,
                // index, page and virtual flag are copied.
                FieldInfoHierarchy newField = VM.FindCreateNewField(shape, field.Rec.Parameter.ParamDefId,
                    "", field.Rec.Parameter.Index, null,
                    true, newIndex ?? field.Rec.PageIndex, field.IsVirtual, null, field.Parent?.Rec?.Parameter?.ParamDefId,
                    null, pd: field.Rec.Parameter.ParamDefId == 0 ? field.Rec.Parameter.ParamDef : null);

                // Intersecting fields are toggled without waiting, so drawing goes on while that
                // task runs.
                VM.ToggleIntersectingFieldsAsync(newField,
                    VM.NavigationParameter.SelectableForIntersectingLayouts,
                    VM.NavigationParameter.IntersectingValueGroupings);

                // Fields that land on a page other than the one shown are created but not drawn
                // now.
                if ((newIndex ?? field.Rec.PageIndex) == VM.SelectedPageIndex)
                {
                    DrawField(newField);
                }

                // Walks this field's children with the same shared state after the field itself
                // has been created.
                await MergeCopiedFieldsAsync(docId, field, docSizes, tableRowCounts,
                    parentField ?? fields, copiedFields);
            }
            catch (Exception ex)
            {
                // Errors are logged for each field, so one failing field does not stop the rest of
                // the paste.
                this.AddError(ex);
            }
        }

        await Task.FromResult(true);
    }
}
