using DorsaFen;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;

namespace BrilaTro.Common.Controls;

/// <summary>
/// A grid template column that shows change-tracking actions for each row,
/// with Accept, Discard and Delete buttons.
/// </summary>
public sealed partial class GridRowDynamicChangesColumn : BrilaTroGridTemplateColumn
{
	private void BtnDelete_Click(object sender, RoutedEventArgs e)
	{
		if (sender is not Button button) return;
		var record = button.DataContext;
		if (record == null) return;
		// The dynamic cast throws when the row has no settable EditableValueState. Swallowing it
		// lets any row type still raise DeleteClicked. Using |= keeps the row's other state flags.
		try { ((dynamic)record).EditableValueState.Value |= EditableState.DocumentChanged; } catch {}
		OnDeleteClicked(e, record);
	}

	public static readonly DependencyProperty KeyNameProperty = DependencyProperty.Register(
		nameof(KeyName),
		typeof(string),
		typeof(GridRowDynamicChangesColumn),
		new PropertyMetadata("InternalKeyValue"));

	/// <summary>
	/// Identifies the <see cref="HideDeleteButton"/> dependency property.
	/// </summary>
	public static readonly DependencyProperty HideDeleteButtonProperty = DependencyProperty.Register(
		nameof(HideDeleteButton),
		typeof(bool),
		typeof(GridRowDynamicChangesColumn),
		new PropertyMetadata(false, OnHideDeleteButtonChanged));

	private void RestoreOriginalValue(dynamic record)
	{
		if (_originalValues == null || record == null)
			return;

		// Dictionary rows are matched on their KeyName entry. The current row's entry must not be
		// null, because Equals is called on it.
		if (record is IDictionary<string, object> expDoc)
		{
			// Handle case where the underlying data is an ExpandoObject or similar dictionary
			var originalValueRecord = _originalValues?.FirstOrDefault(o => expDoc[KeyName].Equals((o as IDictionary<string, object>)[KeyName])) as IDictionary<string, object>;
			if (originalValueRecord == null)
				return;

			// Only keys present in the original are written back. Keys added to the row since then
			// keep their current values.
			foreach (var key in originalValueRecord.Keys)
				expDoc[key] = originalValueRecord[key];

			return;
		}

		// Try to resolve the record from the original when possible so restore works for concrete types
		var originalValue = _originalValues?.FirstOrDefault(o => BrilaTro.Helpers.Tools.GetPropertyValue(o, KeyName)?.Equals(BrilaTro.Helpers.Tools.GetPropertyValue(record, KeyName)) ?? false);

		// Falls back to a field match for types that expose the key as a field rather than a
		// property.
		if (originalValue == null)
		{
			// if we can't match by property, try matching the key as a field
			originalValue = _originalValues.FirstOrDefault(o => BrilaTro.Helpers.Tools.GetFieldValue(o, KeyName)?.Equals(BrilaTro.Helpers.Tools.GetFieldValue(record, KeyName)) ?? false);
		}

		if (originalValue == null)
			return;

		// Copy all fields from the original value into the record using reflection / fields helpers
		BrilaTro.Helpers.Tools.AssignByMembers(originalValue, record);
	}

	#region Events

	#region AcceptClicked
	private void OnAcceptClicked(RoutedEventArgs e, dynamic record)
	{
		GridRowChangesClickEventArgs args = new();

		// Record is set after the copy, so the copy cannot overwrite it.
		DorsaFen.Utilities.AssignByProperties(e, args);
		args.Record = record;

		AcceptClicked?.Invoke(this, args);
	}
	#endregion AcceptClicked

	#region DiscardClicked
	private void OnDiscardClicked(RoutedEventArgs e, dynamic record)
	{
		GridRowChangesClickEventArgs args = new();

		DorsaFen.Utilities.AssignByProperties(e, args);
		args.Record = record;

		DiscardClicked?.Invoke(this, args);
	}
	#endregion DiscardClicked

	#region DeleteClicked
	private void OnDeleteClicked(RoutedEventArgs e, dynamic record)
	{
		GridRowChangesClickEventArgs args = new();

		DorsaFen.Utilities.AssignByProperties(e, args);
		args.Record = record;

		DeleteClicked?.Invoke(this, args);
	}
	#endregion DeleteClicked

	#endregion Events
}
