/*
 * Builds and maintains the verification panel of the document analysis screen. The panel is a grid
 * in vwContent with a title row, a search box, separators, the field control tree and a list of
 * unused training definitions. DrawVerificationControlsAsync(bool) rebuilds the panel from
 * VM.Fields. The overloads below it redraw only the control tree. The insert and remove helpers
 * keep VM.UnusedCustomTrainingDefinitions in step with the controls on screen: a field shown as a
 * control is taken off that list, and a removed one is put back. Label actions, value edits and
 * adorner shape changes on the canvas are routed back into the view model through the callbacks
 * handed to VerificationControls.
 */
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI;
using CommunityToolkit.WinUI.Controls;
using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Threading.Tasks;
using Windows.Foundation;
using WinUIEx;
using BrilaTro.UI.Models;
using BrilaTro.Core.Views;
using WindowsCursor = Microsoft.UI.Input.InputCursor;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Document analysis screen.
    /// </summary>
    public sealed partial class DocumentVerificationView : DocumentVerificationViewX
    {
        #region Verification Controls

        /// <summary>
        /// Rebuilds the verification panel. It returns early while the existing controls have laid
        /// out, unless clearAll forces a full rebuild. Grid rows are fixed: 0 title, 1 search, 2
        /// separator, 3 controls, 4 separator, 5 unused fields.
        /// </summary>
        private async Task DrawVerificationControlsAsync(bool clearAll = false)
        {
            try
            {
                Debug("Draw Verification Controls: Start", NotificationArea.Session, NotificationEvent.UI, NotificationLevel.Normal);

                // vwContent may not exist yet when this is called, so it is polled every 50 ms
                // until it does. There is no timeout.
                while (vwContent == null)
                {
                    await Task.Delay(50);
                }

                if (_verificationContols?.InternalItems?.Count > 0)
                {
                    // This is true only when every existing item has a zero ActualSize. If at
                    // least one item has a real size and clearAll is false, the panel is just made
                    // visible again and nothing is rebuilt.
                    var alreadyVisible = _verificationContols.InternalItems.All(v => v.ActualSize == Vector2.Zero);
                    if (!alreadyVisible && !clearAll)
                    {
                        vwContent.Visibility = Visibility.Visible; return;
                    }
                }

                Debug("Draw Verification Controls: vwContent is not null", NotificationArea.Session, NotificationEvent.UI, NotificationLevel.Normal);
                // The panel stays collapsed while children are torn down and re-added, and it is
                // shown again only on the paths that set Visibility back.
                vwContent.Visibility = Visibility.Collapsed;
                ClearVerificationControls(false);

                if (VM.Fields == null)
                {
                    Debug("Draw Verification Controls: Fields is null", NotificationArea.Session, NotificationEvent.UI, NotificationLevel.Normal);
                    // With no fields there is nothing to draw, so the cleared panel is shown
                    // empty.
                    vwContent.Visibility = Visibility.Visible; return;
                }

                // A fresh container replaces the previous one. On the return just below, vwContent
                // is left collapsed with no children added.
                _verificationContols = new VerificationControls();
                if (!VM.VerificationControls)
                {
                    Debug("Draw Verification Controls: VM.VerificationControls is false", NotificationArea.Session, NotificationEvent.UI, NotificationLevel.Normal);
                    return;
                }

                // create header
                Debug("Draw Verification Controls: Create header", NotificationArea.Session, NotificationEvent.UI, NotificationLevel.Normal);
                var stack = new StackPanel { Orientation = Orientation.Horizontal };

                stack.Children.Add(new FontIcon
                {
                    FontSize = 26,
                    Glyph = "\uE8A1",
                    Margin = new Thickness(15, 4, 5, 0)
                });

                stack.Children.Add(new TextBlock
                {
                    Text = "Document Data",
                    Style = (Style)Application.Current.Resources["TitleTextBlockStyle"],
                });

                Grid.SetRow(stack, 0);
                vwContent.Children.Add(stack);

                // The search control works on the same VM.Fields data the controls are drawn from.
                // SearchDelay is 400 ms, and it searches externally without showing a dropdown of
                // results.
                _verificationSearch = new FieldInfoHierarchySearchControl
                {
                    BusyIndicatorPosition = IndicatorPosition.Right,
                    Data = VM.Fields,
                    EnableExternalSearch = true,
                    HorizontalAlignment = HorizontalAlignment.Left,
                    Margin = new Thickness(15, 5, 15, 5),
                    PlaceHolderText = "Search labels and data...",
                    SearchDelay = 400,
                    ShowResultsDropdown = false,
                };

                // Wires the search control's events now that _verificationSearch exists; it must
                // come after the assignment above.
                AttachSearchEvents();

                Grid.SetRow(_verificationSearch, 1);
                vwContent.Children.Add(_verificationSearch);

                var seperator = new Border
                {
                    BorderBrush = Application.Current.Resources["AccentColor"] as SolidColorBrush,
                    BorderThickness = new Thickness(1, 1, 1, 1),
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    Margin = new Thickness(15, 5, 15, 5),
                };

                Grid.SetRow(seperator, 2);
                vwContent.Children.Add(seperator);

                Debug("Draw Verification Controls: Created header", NotificationArea.Session, NotificationEvent.UI, NotificationLevel.Normal);

                // draw field controls
                Debug("Draw Verification Controls: Start draw controls async", NotificationArea.Session, NotificationEvent.UI, NotificationLevel.Normal);
                if (_verificationContols != null)
                {
                    // Unsubscribing before subscribing keeps the handler attached only once, even
                    // if this path runs again for the same container.
                    _verificationContols.Loaded -= _verificationContols_Loaded;
                    _verificationContols.Loaded += _verificationContols_Loaded;
                    await DrawVerificationControlsAsync(VM.Fields);
                }

                Debug("Draw Verification Controls: End draw controls async", NotificationArea.Session, NotificationEvent.UI, NotificationLevel.Normal);
                if (_verificationContols != null)
                {
                    Grid.SetRow(_verificationContols, 3);
                    // The container is added to the grid only after its controls are drawn, so
                    // that row 3 gets the finished tree.
                    vwContent.Children.Add(_verificationContols);
                }

                seperator = new Border
                {
                    BorderBrush = Application.Current.Resources["AccentColor"] as SolidColorBrush,
                    BorderThickness = new Thickness(1, 1, 1, 1),
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    Margin = new Thickness(15, 5, 15, 5),
                };

                Grid.SetRow(seperator, 4);
                vwContent.Children.Add(seperator);

                // The unused-definitions list goes in row 5 below the second separator, and the
                // panel is shown once it is in place.
                await DrawUnusedControlsAsync();
                vwContent.Visibility = Visibility.Visible;
                Debug("Draw Verification Controls: End", NotificationArea.Session, NotificationEvent.UI, NotificationLevel.Normal);
            }
            catch (Exception ex)
            {
                // Any failure is logged via AddError and not rethrown. If the exception came after
                // the collapse, the panel stays hidden.
                AddError(ex);
                Debug("Draw Verification Controls: Exception. Check error log.", NotificationArea.Session, NotificationEvent.UI, NotificationLevel.Normal);
            }
        }

        /// <summary>
        /// Redraws the control tree from a single root field. The old controls are disposed and the
        /// item list is cleared first, so nothing from the previous draw stays behind. The edit,
        /// focus and text-changed callbacks let each control report back to this view.
        /// </summary>
        private async Task DrawVerificationControlsAsync(FieldInfoHierarchy field)
        {
            if (field == null) return;
            if (_verificationContols == null) return;

            await _verificationContols.DisposeAsync();
            _verificationContols.InternalItems?.Clear();
            await _verificationContols.DrawControlsAsync(
                field,
                ControlEditActionAsync,
                DoControlFocusReceivedAsync,
                DoTextChangedAsync,
                VM.FilterGroupings.FilterGroupingsControls);
        }

        /// <summary>
        /// Redraws the control tree from a list of root fields after disposing the current
        /// controls. insertIfNotFound is passed straight to DrawControlsAsync.
        /// </summary>
        private async Task DrawVerificationControlsAsync(List<FieldInfoHierarchy> fields, bool insertIfNotFound = true)
        {
            if (fields == null) return;
            if (_verificationContols == null) return;

            await _verificationContols.DisposeAsync();
            await _verificationContols.DrawControlsAsync(fields, ControlEditActionAsync, DoControlFocusReceivedAsync, DoTextChangedAsync, VM.FilterGroupings.FilterGroupingsControls, insertIfNotFound);
        }

        private async Task DrawUnusedControlsAsync()
        {
            Debug("Draw Verification Controls: Resolve unused fields", NotificationArea.Session, NotificationEvent.UI, NotificationLevel.Normal);
            // The previous unused-fields container is removed first, so row 5 never holds two of
            // them.
            if (_unusedVerificationControlsContainer != null)
            {
                vwContent?.Children?.Remove(_unusedVerificationControlsContainer);
            }

            // Builds the list from VM.UnusedCustomTrainingDefinitions. Picking an entry calls
            // DoUnusedFieldSelectedAsync and deleting one calls DoUnusedFieldDeletedAsync. A null
            // result means nothing is added to the grid.
            _unusedVerificationControlsContainer = await VerificationControls.DrawUnusedFieldsAsync(VM.UnusedCustomTrainingDefinitions, DoUnusedFieldSelectedAsync, DoUnusedFieldDeletedAsync);
            if (_unusedVerificationControlsContainer != null)
            {
                Grid.SetRow(_unusedVerificationControlsContainer, 5);
                _unusedVerificationControlsContainer.Margin = new Thickness(17, 5, 0, 0);
                vwContent?.Children.Add(_unusedVerificationControlsContainer);
            }
        }

        /// <summary>
        /// Scroll handling is attached only once the container has loaded into the visual tree, not
        /// when it is created.
        /// </summary>
        private void _verificationContols_Loaded(object sender, RoutedEventArgs e)
        {
            AttachVerificationControlsScrollEvents();
        }

        /// <summary>
        /// Adds one control under field.Parent, then takes the field's parameter definition off the
        /// unused list so it is not offered twice. The field must not be null, since field.Parent
        /// is read unconditionally.
        /// </summary>
        private async Task InsertVerificationControlAsync(FieldInfoHierarchy field)
        {
            if (_verificationContols != null)
            {
                await _verificationContols.InsertControlAsync(field, ControlEditActionAsync, DoControlFocusReceivedAsync, DoTextChangedAsync, VM.FilterGroupings.FilterGroupingsControls, field.Parent);
            }

            if (VM.UnusedCustomTrainingDefinitions != null && VM.UnusedCustomTrainingDefinitions.Contains(VM.GetParameterDefinition(field)))
            {
                VM.UnusedCustomTrainingDefinitions.Remove(VM.GetParameterDefinition(field));
            }
        }

        /// <summary>
        /// Does the same as InsertVerificationControlAsync for each field in order, one awaited
        /// insert at a time. A null list throws.
        /// </summary>
        private async Task InsertVerificationControlsAsync(List<FieldInfoHierarchy> fields)
        {
            foreach (var field in fields)
            {
                if (_verificationContols != null)
                {
                    await _verificationContols.InsertControlAsync(field, ControlEditActionAsync, DoControlFocusReceivedAsync, DoTextChangedAsync, VM.FilterGroupings.FilterGroupingsControls, field.Parent);
                }

                if (VM.UnusedCustomTrainingDefinitions != null && VM.UnusedCustomTrainingDefinitions.Contains(VM.GetParameterDefinition(field)))
                {
                    VM.UnusedCustomTrainingDefinitions.Remove(VM.GetParameterDefinition(field));
                }

                VM.UnusedCustomTrainingDefinitions?.Remove(VM.GetParameterDefinition(field));
            }
        }

        private void RemoveControl(FieldInfoHierarchy field)
        {
            // Starts the removal without waiting for it; the caller goes on before the control has
            // been disposed.
            _ = RemoveControlAsync(field);
        }

        /// <summary>
        /// Disposes the control that matches the field's parameter id, definition id, index, page
        /// index and layout. With addUnused true it then returns the field's parameter definition
        /// to the unused list, which must be non-null at that point. Fields with no record,
        /// parameter or definition only have their control removed.
        /// </summary>
        private async Task RemoveControlAsync(FieldInfoHierarchy field, bool addUnused = true)
        {
            if (field == null) return;
            if (field.Rec?.Parameter != null)
            {
                var control = _verificationContols?.FindControl<VerificationControl>(field.Rec.Parameter.Id, field.Rec.Parameter.ParamDefId, field.Index, field.Rec?.PageIndex, field.Rec.Layout, false);
                if (control != null) await control.DisposeAsync();
            }
            if (!addUnused) return;
            if (field.Rec == null) return;
            if (field.Rec.Parameter == null) return;
            if (VM.GetParameterDefinition(field) == null) return;
            VM.UnusedCustomTrainingDefinitions.Add(VM.GetParameterDefinition(field));
        }

        /// <summary>
        /// Handles the action strings sent by a field's label popup; any string other than the four
        /// cases below does nothing.
        /// </summary>
        private async Task LabelEditActionAsync((FieldInfoRec rec, string action) fieldAction)
        {
            var field = FieldInfoHierarchy.Find(VM.Fields, fieldAction.rec);
            switch (fieldAction.action)
            {
                case "Show":
                    var flyout = new Flyout();
                    // The popup's LabelEditAction points back to this method, so the Edit, Hide
                    // and Delete buttons inside it come back here as new calls.
                    var popup = new FieldEditPopupControl
                    {
                        Rec = field.Rec,
                        LabelEditAction = LabelEditActionAsync,
                        OwnerFlyout = flyout,
                        ServiceTypeId= VM.Service.ServiceTypeId,
                    };

                    flyout.Content = popup;
                    flyout.ShowAt(field.CanvasElement);
                    break;
                case "Edit":
                    await DoUpdateAsync(fieldAction.rec);
                    break;
                case "Hide":
                    await DoHideAsync(fieldAction.rec);
                    // Hiding persists the change first and then removes the control. addUnused
                    // defaults to true here, so the field's definition appears in the unused list.
                    await RemoveControlAsync(field);
                    break;
                case "Delete":
                    await DoToggleDeleteTrainingValueAsync(field);
                    break;
            }
        }

        /// <summary>
        /// Resolves the edited field and opens its value popup. A parameterId above 0 is looked up
        /// directly. Otherwise, or when that lookup finds nothing and both parameterDefId and index
        /// are set, the definition id, index, page index and layout are used. For example,
        /// parameterId 12 with no match and parameterDefId 5, index 0 falls back to the second
        /// lookup. It returns false when no field resolves.
        /// </summary>
        private async Task<bool> ControlEditActionAsync(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout, string value)
        {
            FieldInfoHierarchy found = parameterId != null && parameterId > 0 ? FieldInfoHierarchy.Find(VM.Fields, parameterId) : FieldInfoHierarchy.Find(VM.Fields, parameterDefId, index, pageIndex, layout);

            if (found == null && parameterDefId != null && index != null)
            {
                found = FieldInfoHierarchy.Find(VM.Fields, parameterDefId, index, pageIndex, layout);
            }

            if (found == null)
            {
                return false;
            }

            await ShowFieldValuePopupControlPopupAsync(found, EditorVerifyAction, null);
            return true;
        }

        /// <summary>
        /// Saves the field's label through the view model, then shows a toast naming the new
        /// display name. If no definition is found, the name part is empty.
        /// </summary>
        private async Task DoUpdateAsync(FieldInfoRec rec)
        {
            var field = VM.FindFieldInfoHierarcy(rec);
            if (field == null) return;
            await VM.UpdateFieldLabelAsync(field);
            Tools.SendToastNotification("Label", "Label changed to " + VM.GetParameterDefinition(rec)?.DisplayName);
        }

        private async Task DoHideAsync(FieldInfoRec rec)
        {
            var field = VM.FindFieldInfoHierarcy(rec);
            if (field == null) return;
            // The parameter and its definition are both marked Hidden before the save, so the
            // stored state is hidden. The field leaves the hierarchy only after the save.
            field.Rec.Parameter.Availability = Availability.Hidden;
            VM.GetParameterDefinition(field).Availability = Availability.Hidden;
            await VM.UpdateFieldAsync(field);
            VM.RemoveFieldFromHierarchy(field);
            Tools.SendToastNotification("Hide Filed", "Field hidden successfully");
        }


        /// <summary>
        /// Entry point for canvas adorner changes. It forwards to OnAdornerInfoChangeAsync with
        /// both skip flags false and the given scale.
        /// </summary>
        private async Task DoAdornerInfoChangeAsync(FieldInfoHierarchy field, BasicPoly shape, BasicPoly originalShape, double scale = 1)
        {
            await OnAdornerInfoChangeAsync(field, shape, originalShape, scale: scale);
        }

        private async Task OnAdornerInfoChangeAsync(FieldInfoHierarchy field, BasicPoly shape, BasicPoly originalShape, bool skipToggleFields = false, bool skipTableChanges = false, double scale = 1)
        {
            var layout = field.Rec.Layout;
            if (layout is Layout.Table or Layout.Freetxt)
            {
                // Table and Freetxt layouts always pass default (false) for skipToggleFields,
                // whatever the caller asked for. In both branches the shape is moved back by the
                // adorner offsets: with LeftOffset 10 and TopOffset 20, a point at (110, 220)
                // becomes (100, 200).
                await VM.DoAdornerInfoChangeAsync(field, shape.Translate(-field.Adorner.LeftOffset, -field.Adorner.TopOffset), default, scale: scale, isNestedCall: false);
            }
            else
            {
                await VM.DoAdornerInfoChangeAsync(field, shape.Translate(-field.Adorner.LeftOffset, -field.Adorner.TopOffset), skipToggleFields, scale: scale, isNestedCall: false);
            }

            // After the shape is stored, the field's text, line indicator and page index are
            // refreshed from it.
            await DoTextChangedAsync(field?.Rec);
            SetLineIndicatorAsync(field, 0);
            await DetermineAdornerPageIndexAsync(field);
            // A field with no children, or a call with skipTableChanges set, stops here. Otherwise
            // Table and Column layouts pass the new and original rectangles on, tagged
            // "TableChanged" or "ColumnChanged", and other layouts do nothing more.
            if (field.Count == 0 | skipTableChanges) return;
            switch (field.Rec.Layout)
            {
                case Layout.Table:
                    ManipulateTableAsync(field, shape.Rect, originalShape.Rect, "TableChanged");
                    break;
                case Layout.Column:
                    ManipulateTableAsync(field, shape.Rect, originalShape.Rect, "ColumnChanged");
                    break;
            }

            await Task.FromResult(true);
        }

        #endregion
    }
}
