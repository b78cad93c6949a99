/*
 * Handles editing and focus of document fields in the verification view, keeping the view model's
 * field records, the page canvas and the side verification controls in step. Value changes coming
 * from either side are written to the record and mirrored into _verificationContols through
 * SetFieldValueAsync, together with the OK status and confidence. Focus changes update the
 * record's UX.IsFocused, VM.SelectedField and the line indicator. Taps on canvas elements or
 * controls toggle selection and open a value editor in a flyout or popup built by
 * CreateFieldValuePopupControl. That method begins an edit on the record, and the close handlers
 * cancel it when nothing was accepted for a training value.
 */
#pragma warning disable IDE0130
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Views;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Windows.Foundation;
using VerificationViewModel = BrilaTro.UI.ViewModels.VerificationViewModel;

#pragma warning restore IDE0130

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView
{
	/// <summary>
	/// Backing field for Logger; while Tools.LoggerFactory is null it stays null, so creation is
	/// retried on each access.
	/// </summary>
	private ILogger _logger;
	/// <summary>
	/// Created on first use, as MainViewModel's; null while Tools.LoggerFactory is not set.
	/// </summary>
	private ILogger Logger
		=> _logger ??= BrilaTro.Helpers.Tools.LoggerFactory?.CreateLogger(GetType());

	/// <summary>
	/// Pushes the record's current value, whether it has OK status, and its confidence to the
	/// verification controls; nothing happens when there are no controls.
	/// </summary>
	private async Task DoTextChangedAsync(FieldInfoHierarchy field)
	{
		if (field is null)
		{
			return;
		}

		if (_verificationContols is not null)
		{
			await _verificationContols.SetFieldValueAsync(field.Rec.Parameter?.Id, field.Rec.Parameter?.ParamDefId, field.Index, field.Rec?.PageIndex,
				field.Rec.Layout, field.Rec.Value, field.Rec.ContainsVerificationStatus([VerificationStatus.OK]), field.Rec.Confidence,
				field.Rec.ConfidenceDisplay);
		}
	}

	private async Task DoTextChangedAsync(FieldInfoRec rec)
	{
		if (rec is null)
		{
			return;
		}

		// The hierarchy node is looked up only to supply the index and page index; if it is not
		// found, both are passed as null.
		FieldInfoHierarchy field = FieldInfoHierarchy.Find(VM.Fields, rec);

		if (_verificationContols is not null)
		{
			await _verificationContols.SetFieldValueAsync(rec.Parameter?.Id, rec.Parameter?.ParamDefId ?? rec.Parameter?.ParamDef.Id,
				field?.Index, field?.Rec?.PageIndex, rec.Layout, rec.Value, rec.ContainsVerificationStatus([VerificationStatus.OK]), rec.Confidence,
				rec.ConfidenceDisplay);
		}
	}

	/// <summary>
	/// Applies a value to the field found by its identifiers and returns the field's confidence
	/// afterwards; it returns null when no field or no record is found. If the value equals the
	/// current one, for example "12" against "12", it returns the existing confidence without
	/// editing or updating the controls.
	/// </summary>
	private async Task<float?> DoTextChangedAsync(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout, string value)
	{
		FieldInfoHierarchy field = VM.FindFieldInfoHierarcy(parameterId, parameterDefId, index, pageIndex, layout);

		if (field is null)
		{
			return await Task.FromResult<float?>(null);
		}
		if (field.Rec is null)
		{
			return await Task.FromResult<float?>(null);
		}
		if (string.Equals(field.Rec.Value, value))
		{
			return await Task.FromResult(field.Rec.Confidence);
		}

		field.Rec.BeginEdit();
		field.Rec.Value = value;
		field.Rec.EndEdit();

		// The controls are updated only after EndEdit, so they receive the new value and the
		// confidence the record has after the change.
		if (_verificationContols is not null)
		{
			await _verificationContols.SetFieldValueAsync(field.Rec.Parameter?.Id, field.Rec.Parameter?.ParamDefId ?? field.Rec.Parameter?.ParamDef.Id,
				field.Index, field.Rec?.PageIndex, field.Rec.Layout, field.Rec.Value, field.Rec.ContainsVerificationStatus([VerificationStatus.OK]), field.Rec.Confidence,
				field.Rec.ConfidenceDisplay);
		}

		return await Task.FromResult(field.Rec.Confidence);
	}

	private async Task DoControlFocusReceivedAsync(FieldInfoRec rec)
	{
		if (rec is null)
		{
			return;
		}

		var field = FieldInfoHierarchy.Find(VM.Fields, rec);

		// focus field
		await VM.DoFieldElementFocusReceivedAsync(field, Logger, false, "VerificationElement");
		if (field is null)
		{
			return;
		}

		if (_verificationContols is not null)
		{
			SetVerificationControlFocused(field, true);
		}
	}

	/// <summary>
	/// Handles focus reported by the verification controls. With both identifiers null, nothing
	/// identifies a field and the call is ignored.
	/// </summary>
	private async Task DoControlFocusReceivedAsync(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout, bool isFocused)
	{
		if (!isFocused)
		{
			// do nothing, change focus on received
			if (parameterId is null && parameterDefId is null)
			{
				return;
			}
			FieldInfoHierarchy rec = VM.FindFieldInfoHierarcy(parameterId, parameterDefId, index, pageIndex, layout);
			if (rec is null)
			{
				return;
			}
			if (rec.Rec is not null)
			{
				// On focus loss, the record's focus flag and the control's highlight are both
				// cleared.
				rec.Rec.UX.IsFocused = false;
			}
			if (_verificationContols is { })
			{
				SetVerificationControlFocused(rec, false);
			}
		}
		else
		{
			if (parameterId is null && parameterDefId is null)
			{
				return;
			}
			FieldInfoHierarchy rec = VM.FindFieldInfoHierarcy(parameterId, parameterDefId, index, pageIndex, layout);
			if (rec is null)
			{
				return;
			}

			// focus field
			await DoControlFocusReceivedAsync(rec.Rec);

			if (_verificationContols is not null)
			{
				SetVerificationControlFocused(rec, true);
			}
		}
	}

	/// <summary>
	/// Handles focus from the canvas, falling back to the current selection when no field is given.
	/// </summary>
	private async Task DoCanvasFocusReceivedAsync(FieldInfoHierarchy f)
	{
		FieldInfoHierarchy tmpField = f ?? VM.SelectedField;

		SetVerificationControlFocused(tmpField);
		// The field stays selected only while its record is focused; otherwise the selection is
		// cleared, and the line indicator follows the result.
		if (tmpField?.Rec?.UX.IsFocused == true)
		{
			VM.SelectedField = tmpField;
		}
		else
		{
			VM.SelectedField = null;
		}

		_ = SetLineIndicatorAsync(VM.SelectedField);
		_ = await Task.FromResult(true);
	}

	private async Task DoVerificationAsync(FieldInfoHierarchy f)
	{
		await VM.LoadFieldDefinitionsAsync(f);
	}

	public void DrawField(FieldInfoHierarchy newfield, bool drawVerificationControls = true, bool drawIntersectingFields = true, bool triggerChanges = true)
	{
		// The returned task is discarded, so callers continue before drawing finishes.
		_ = DrawFieldAsync(newfield, drawVerificationControls, drawIntersectingFields, triggerChanges);
	}

	public async Task DrawFieldAsync(FieldInfoHierarchy newfield, bool drawVerificationControls = true, bool drawIntersectingFields = true,
		bool triggerChanges = true)
	{
		// The field (with its children) is drawn on the canvas of its page as DrawCanvasAsync draws
		// a page's fields.
		int pageIndex = newfield?.Rec?.PageIndex ?? VM.SelectedPageIndex;
		// Returns when there is no field or the page index is past the loaded page data.
		if (newfield is null || pageIndex >= VM.Data.Count)
			return;
		// Vertical offset of the page: the sum of the heights of all pages with a lower Index. For
		// example, with heights 1000 and 1200 for pages 0 and 1, page 2 starts at 2200; pages with
		// a null height add nothing.
		var totalScales = VM.Data.Where(d => d.Index < pageIndex).Select(d => d.Height).Sum();
		await VerificationSurface.DrawFieldAsync(VM.NavigationParameter, VM.MatchPage, VM.TotalScales, docCanvas, pageIndex,
			new Size(VM.Data[pageIndex].Width ?? 0, VM.Data[pageIndex].Height ?? 0), totalScales ?? 0, 0, newfield,
			DoToggleDeleteTrainingValueAsync, DoAdornerInfoChangeAsync, VM.GetZoom, VM.GetPointerPosition, FieldElementTapped, FieldElementVerificationTapped,
			DoCanvasFocusReceivedAsync, FieldElementPointerPressed, FieldElementManipulationDeltaAsync, VM.FilterGroupings.FilterGroupingsCanvas);
		UpdateCanvasIndicator(newfield);
		if (drawVerificationControls)
			await InsertVerificationControlAsync(newfield);
		if (drawIntersectingFields)
			await VM.ToggleIntersectingFieldsAsync(newfield, VM.NavigationParameter.SelectableForIntersectingLayouts, VM.NavigationParameter.IntersectingValueGroupings);
		// RaiseChanges runs last, after the drawing and the optional control and
		// intersecting-field steps.
		if (triggerChanges)
			newfield.Rec?.RaiseChanges();
	}

	private async Task ControlsFieldElementTapped(FieldInfoRec rec)
	{
		if (rec is null)
		{
			return;
		}
		// Studio and custom-labelling navigation both select among the training layouts; any other
		// navigation uses the general selectable layouts.
		List<Layout> layouts = VM.NavigationParameter?.IsStudio ?? false
								   ? VM.NavigationParameter.SelectableForTrainingLayouts
								   : VM.NavigationParameter?.IsCustomLabelleing ?? false
										 ? VM.NavigationParameter.SelectableForTrainingLayouts
										 : VM.NavigationParameter.SelectableLayouts;

		FieldInfoHierarchy field = FieldInfoHierarchy.Find(VM.Fields, rec);
		VM.ToggleSelectedFields(field, layouts, VM.FilterGroupings.FilterGroupingsCanvas);
		// A tap from a control has no canvas position, so a light-dismiss popup is used instead of
		// a flyout anchored at a point.
		_ = await ShowFieldValuePopupControlPopupAsync(field, EditorVerifyAction);
	}

	/// <summary>
	/// Returns false, leaving the tap unhandled, when there is no field or it has no canvas
	/// element. When FieldElementPointerPressed handles the tap, selection and editing are skipped.
	/// </summary>
	private bool FieldElementTapped(UIElement element, FieldInfoHierarchy field, Point p, Windows.System.VirtualKeyModifiers keyModifiers)
	{
		if (field is null)
		{
			return false;
		}
		if (field.CanvasElement is null)
		{
			return false;
		}
		if (FieldElementPointerPressed(field, element, keyModifiers, true))
		{
			return true;
		}

		VM.ToggleSelectedFields(field, VM.NavigationParameter.SelectableForIntersectingLayouts, VM.FilterGroupings.FilterGroupingsCanvas);
		// The flyout is anchored to the field's canvas element at the tap point.
		_ = ShowFieldValuePopupControlFlyout(field, p, EditorVerifyAction);
		return true;
	}

	/// <summary>
	/// A tap on a field's verification mark opens the field's verification popup.
	/// </summary>
	private bool FieldElementVerificationTapped(UIElement element, FieldInfoHierarchy field, Point p, Windows.System.VirtualKeyModifiers keyModifiers)
	{
		if (field is null)
		{
			return false;
		}
		_ = DoVerificationAsync(field);
		return true;
	}

	/// <summary>
	/// Commits an editor's value: on the UI thread at low priority, it sets the value and calls
	/// EndEdit, closing the edit that CreateFieldValuePopupControl began. It then updates the
	/// controls without awaiting them and removes the control's highlight.
	/// </summary>
	private async Task EditorVerifyAction(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout, string value)
	{
		FieldInfoHierarchy f = VM.FindFieldInfoHierarcy(parameterId, parameterDefId, index, pageIndex, layout);
		BrilaTro.Helpers.Tools.RunInUIThread(this, () =>
		{
			f.Rec.Value = value;
			f.Rec?.EndEdit();
			if (_verificationContols is null)
			{
				return;
			}
			_ = _verificationContols.SetFieldValueAsync(parameterId, parameterDefId, index, pageIndex, layout, value, f.Rec?.ContainsVerificationStatus([VerificationStatus.OK]), f.Rec?.Confidence,
				f.Rec?.ConfidenceDisplay);
			SetVerificationControlFocused(f, false);
		}, Microsoft.UI.Dispatching.DispatcherQueuePriority.Low);
		_ = await Task.FromResult(true);
	}

	private Microsoft.UI.Xaml.Controls.Flyout ShowFieldValuePopupControlFlyout(FieldInfoHierarchy field, Point p, Func<int?, int?, int?, int?, Layout?, string, Task> editAction, Action<Microsoft.UI.Xaml.FrameworkElement> completedCallback = null)
	{
		Microsoft.UI.Xaml.Controls.Flyout flyout = new();
		// Set when the user accepts a value or runs a table action, so closing the flyout then
		// keeps the edit.
		var changesAccepted = false;
		var ctrlPopup = this.CreateFieldValuePopupControl(field, p, async (pId, pdId, index, pageIndex, layout, value) =>
		{
			changesAccepted = true;
			await editAction(pId, pdId, index, pageIndex, layout, value);
			flyout.Hide();
		}, completedCallback);
		flyout.Content = ctrlPopup;
		ctrlPopup.CreateAction = (f, p) => CreateLabelFromWordLineAsync(f, p);
		ctrlPopup.ShowDefinitionAction = (field) => VM.ShowDefinition(field);
		ctrlPopup.TableAction = async (f, p, action) =>
		{
			changesAccepted = true;
			f.Rec.EndEdit();
			_ = await this.ManipulateTableAsync(f, new Rect(p, p), null, action);
		};
		ctrlPopup.ActionSelected += async (s, e) =>
		{
			await ProcessFieldFlyoutSelectActionAsync(field, e);
			flyout.Hide();
		};
		flyout.Closed += async (s, e) =>
		{
			// Unaccepted edits are cancelled only when the value state has the IsTraining flag;
			// IsEditingField is cleared on every close.
			if (!changesAccepted && field.Rec.EditableValueState.HasFlag(DorsaFen.EditableState.IsTraining))
			{
				field.Rec.CancelEdit();
			}
			VM.IsEditingField = false;
			completedCallback?.Invoke(ctrlPopup.GetEditor());
			await flyout.CleanUp();
        };
		flyout.ShowAt(field.CanvasElement, new Microsoft.UI.Xaml.Controls.Primitives.FlyoutShowOptions()
		{
			ShowMode = Microsoft.UI.Xaml.Controls.Primitives.FlyoutShowMode.Standard,
			Placement = Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.Auto,
			Position = p
		});
		return flyout;
	}
	private async Task<GenericPopup> ShowFieldValuePopupControlPopupAsync(FieldInfoHierarchy field, Func<int?, int?, int?, int?, Layout?, string, Task> editAction, Action<Microsoft.UI.Xaml.FrameworkElement> completedCallback = null)
	{
		// Plays the same role as changesAccepted in the flyout variant.
		var changesAccepted = false;
		var popup = new GenericPopup() { IsLightDismissEnabled = true, XamlRoot = this.XamlRoot };
		var ctrlPopup = this.CreateFieldValuePopupControl(field, new Point(0, 0), async (pId, pdId, index, pageIndex, layout, value) =>
		{
			changesAccepted = true;
			// Accepting in the popup commits through EditorVerifyAction.
			await EditorVerifyAction(pId, pdId, index, pageIndex, layout, value);
			popup.Hide();
		}, completedCallback);
		popup.PopupContent = ctrlPopup;
		ctrlPopup.ShowDefinitionAction = (f) => VM.ShowDefinition(f);
		ctrlPopup.TableAction = async (f, p, action) =>
		{
			changesAccepted = true;
			f.Rec.EndEdit();
			_ = await this.ManipulateTableAsync(f, new Rect(p, p), null, action);
		};
		ctrlPopup.ActionSelected += (s, e) =>
		{
			_ = ProcessFieldFlyoutSelectActionAsync(field, e);
			popup.Hide();
		};
		popup.PopupClosed += s =>
		{
			if (!changesAccepted && field.Rec.EditableValueState.HasFlag(DorsaFen.EditableState.IsTraining))
			{
				field.Rec.CancelEdit();
			}
			VM.IsEditingField = false;
			completedCallback?.Invoke(ctrlPopup.GetEditor());
			// The popup is disposed on close, and the local reference is cleared.
			_ = popup.DisposeAsync();
			popup = null;
		};
		_ = await popup.ShowAsync();
		return popup;
	}

	/// <summary>
	/// Only the "CopyField" action is acted on; any other action string does nothing.
	/// </summary>
	private async Task ProcessFieldFlyoutSelectActionAsync(FieldInfoHierarchy field, string action)
	{
		if (action == "CopyField")
		{
			// The field's parameter is cloned, given its definition and an added training
			// verification built from the field's block info and confidence.
			DocumentParameterViewModel fieldPar = field.Rec.CloneParameter(false, false, false, null, null, null, false, null, true);

			fieldPar.ParamDef = VM.GetParameterDefinition(field);
			fieldPar.Verifications.Add(FieldInfoRec.CreateAddVerificationTraining(fieldPar, field.Rec.BlockInfo, field.Rec.Confidence, null));

			if (field.Children is not null && field.Children.Count > 0)
			{
				field.Recurse((f, i, d) =>
				{
					// Only descendants whose layout is selectable for training are copied, and
					// each is added directly to the top clone's Children. Each child's
					// verification uses the top field's block info and confidence.
					if (VM.NavigationParameter?.SelectableForTrainingLayouts?.Contains(f.Rec.Layout) ?? false)
					{
						DocumentParameterViewModel child = f.Rec.CloneParameter(false, false, false, null, null, null, false, null, true);
						child.ParamDef = VM.GetParameterDefinition(f);
						child.Verifications.Add(FieldInfoRec.CreateAddVerificationTraining(child, field.Rec.BlockInfo, field.Rec.Confidence, null));
						fieldPar.Children.Add(child);
					}
				});
			}
			await CopyParametersToClipboardAsync(new List<DocumentParameterViewModel>() { fieldPar }, VM.NavigationParameter.VerificationDoc);
		}
	}

	/// <summary>
	/// Begins an edit on the record, marks the view model as editing, and selects and checks the
	/// field. Callers must end or cancel that edit, which the close handlers of both the flyout and
	/// the popup do.
	/// </summary>
	private FieldValuePopupControl CreateFieldValuePopupControl(FieldInfoHierarchy field, Point p, Func<int?, int?, int?, int?, Layout?, string, Task> editAction, Action<Controls.FieldInfoHierarchyControl> completedCallback = null)
	{
		field.Rec.BeginEdit();
		VM.IsEditingField = true;
		VM.SelectedField = field;
		field.Rec.UX.IsChecked = true;
		var ctrlPopup = new FieldValuePopupControl()
		{
			CornerRadius = new CornerRadius(0),
			Field = field,
			Nav = VM.NavigationParameter,
			ParentGrouping = VM.GetParameterDefinition(field)?.Grouping,
			Point = p,
			Rec = field.Rec,
			TransformParentRec = field.TransformParent?.Rec,
			DeleteAction = DoToggleDeleteTrainingValueAsync,
			RerunVerificationAction = VM.RerunVerificationAsync,
			ShowMapAction = VerificationViewModel.ShowFieldInMapAsync,
			ShowDefinitionAction = VM.ShowDefinition,
			VerifyAction = this.DoVerificationAsync
		};

		// An editor is attached only when the field's layout is selectable for training, the
		// navigation is not view-only, and the context permits "Save" on the document; otherwise
		// the popup has no editor.
		if (VM.NavigationParameter.SelectableForTrainingLayouts.Contains(field.Rec.Layout) &&
			!VM.NavigationParameter.ViewOnly && BrilaTro.Common.Tools.CanDoDocument(base.Context, VM.NavigationParameter.Doc, "Save"))
		{
			// create edit control
			var vps = VerificationControls.CreateVerificationControl(field, editAction, null, null, false, true, false);
			if (vps is not null)
			{
				vps.Loaded += Editor_Loaded;
				ctrlPopup.SetEditor(vps);
			}
		}

		return ctrlPopup;
	}

	/// <summary>
	/// Unhooks itself, so the text is focused only on the editor's first load.
	/// </summary>
	private void Editor_Loaded(object sender, RoutedEventArgs e)
	{
		if (sender is Controls.VerificationControl c)
		{
			c.Loaded -= Editor_Loaded;
			c.FocusText();
		}
	}
}
