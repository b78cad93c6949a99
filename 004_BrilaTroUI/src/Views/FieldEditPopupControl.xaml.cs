/*
 * Provides a popup control for renaming, hiding or deleting one field's label, and reports each
 * choice through the LabelEditAction callback. Assigning Rec clones its parameter definition into
 * NewLabelDefinition, and assigning NewLabelDefinition subscribes ValidateDefintion to that
 * definition's OnValidateProperty event. The user edits the clone. Only the rename path writes the
 * label back into Rec, and only after the label passes validation. Every action closes whichever
 * host, flyout or popup, has been assigned.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.UI.Models;
using CommunityToolkit.WinUI;
using CommunityToolkit.WinUI.Controls;
using DorsaFen;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WinRT;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;

namespace BrilaTro.UI.Views
{
	public partial class FieldEditPopupControl : BaseControl
	{

		#region [ Dependency Properties ]

		/// <summary>
		/// Receives the current Rec paired with an action tag of "Edit", "Hide" or "Delete". When
		/// it is null, the buttons only close the host.
		/// </summary>
		public Func<(FieldInfoRec, string), Task> LabelEditAction;


		public FieldInfoHierarchy Field { get; set; }

		public FieldInfoRec Rec
		{
			get => (FieldInfoRec)GetValue(RecProperty);
			set => SetValue(RecProperty, value);
		}

		public static readonly DependencyProperty RecProperty =
			DependencyProperty.Register("Rec", typeof(FieldInfoRec), typeof(FieldEditPopupControl), new PropertyMetadata(null, OnRecPropertyChanged));
		/// <summary>
		/// Does nothing when the new value is null or has no ParamDef, so the previous
		/// NewLabelDefinition stays in place.
		/// </summary>
		private static void OnRecPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			if (sender is FieldEditPopupControl ctrl
				&& args.NewValue is FieldInfoRec info)
			{
				var model = info.Parameter?.ParamDef;
				if (model is null) return;
				ctrl.SetNewLabelDefinition(FieldInfoRec.CloneParamDef(info.Parameter?.ParamDef, false));
			}
		}

		public BrilaTro.API.ParameterDefViewModel NewLabelDefinition
		{
			get => (BrilaTro.API.ParameterDefViewModel)GetValue(NewLabelDefinitionProperty);
			set => SetValue(NewLabelDefinitionProperty, value);
		}

		/// <summary>
		/// The change callback runs only on assignment, so the metadata default instance never has
		/// ValidateDefintion subscribed.
		/// </summary>
		public static readonly DependencyProperty NewLabelDefinitionProperty =
			DependencyProperty.Register("NewLabelDefinition", typeof(BrilaTro.API.ParameterDefViewModel), typeof(FieldEditPopupControl), new PropertyMetadata(new BrilaTro.API.ParameterDefViewModel(), OnNewLabelDefinitionPropertyChanged));
		private static void OnNewLabelDefinitionPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			if (sender is FieldEditPopupControl ctrl
				&& args.NewValue is BrilaTro.API.ParameterDefViewModel label)
			{
				ctrl.RegisterDefinitionEvents(label);
			}
		}

		public int? ServiceTypeId
		{
			get => (int?)GetValue(ServiceTypeIdProperty);
			set => SetValue(ServiceTypeIdProperty, value);
		}

		public static readonly DependencyProperty ServiceTypeIdProperty =
			DependencyProperty.Register("ServiceTypeId", typeof(int?), typeof(FieldEditPopupControl), new PropertyMetadata(null));

		#endregion


		#region [ General ]

		/// <summary>
		/// Either host may be null. The click handlers hide both, so the control works inside a
		/// flyout or a popup.
		/// </summary>
		public Flyout OwnerFlyout { get; set; }
		public GenericPopup OwnerPopup { get; set; }


		public FieldEditPopupControl()
		{
			this.Initialize(this.InitializeComponent);
		}

		private void RenameClick(object sender, RoutedEventArgs e)
		{
			NewLabelDefinition.ClearValidationErrors(nameof(ParameterDefViewModel.Label));
			// Runs the label check directly and stores its result, so a blank label is caught even
			// if the user never edited the field.
			NewLabelDefinition.AddValidationError(nameof(ParameterDefViewModel.Label), ValidateDefintion(NewLabelDefinition, nameof(ParameterDefViewModel.Label)));

			var errorCnt = NewLabelDefinition.GetErrors(nameof(ParameterDefViewModel.Label));

			// If GetErrors returns null, the comparison is false and the rename goes ahead. With
			// any error, Rec is left unchanged and the host stays open.
			if (errorCnt?.Count() > 0) return;

			// This is the only place the edited label reaches Rec. Edits to NewLabelDefinition
			// stay separate from Rec until this point.
			Rec.Parameter.ParamDef.Label = NewLabelDefinition.Label;

			// The callback runs before the host is hidden.
			LabelEditAction?.Invoke((Rec, "Edit")).Await();
			OwnerFlyout?.Hide();
			OwnerPopup?.Hide();
		}


		private void HideClick(object sender, RoutedEventArgs e)
		{
			LabelEditAction?.Invoke((Rec, "Hide")).Await();
			OwnerFlyout?.Hide();
			OwnerPopup?.Hide();
		}


		private void DeleteClick(object sender, RoutedEventArgs e)
		{
			LabelEditAction?.Invoke((Rec, "Delete")).Await();
			OwnerFlyout?.Hide();
			OwnerPopup?.Hide();
		}


		private void UndoDeleteClick(object sender, RoutedEventArgs e)
		{
			LabelEditAction?.Invoke((Rec, "Delete")).Await();
			OwnerFlyout?.Hide();
			OwnerPopup?.Hide();
		}

		public void SetNewLabelDefinition(BrilaTro.API.ParameterDefViewModel definition)
		{
			// A null definition is ignored, so NewLabelDefinition never becomes null through this
			// method.
			if (definition is null) return;

			definition.ClearValidationErrors(nameof(ParameterDefViewModel.Name));
			NewLabelDefinition = definition;
		}

		#endregion


		#region [ Validation ]


		public void RegisterDefinitionEvents(BrilaTro.API.ParameterDefViewModel definition)
		{
			if (definition is null) return;

			definition.OnValidateProperty += ValidateDefintion;
		}

		/// <summary>
		/// Returns null for any other sender type or property. For Label, it clears earlier Label
		/// errors first, so a fixed label does not keep a stale message. For example, a label of "
		/// " produces the empty-label result.
		/// </summary>
		private ValidationResult ValidateDefintion(object sender, string propertyName)
		{
			if (sender is not BrilaTro.API.ParameterDefViewModel vm) return null;

			if (propertyName == nameof(BrilaTro.API.ParameterDefViewModel.Label))
			{
				vm.ClearValidationErrors(nameof(BrilaTro.API.ParameterDefViewModel.Label));
				if (string.IsNullOrWhiteSpace(vm.Label))
				{
					return new ValidationResult("Label name cannot be empty");
				}
			}

			return null;
		}


		#endregion

	}
}
