/*
 * WinUI value converters that turn a document tree node, a bare selection flag or an editable
 * state into brushes, thicknesses, booleans or visibilities for XAML bindings. The tree node
 * converters check the node's UX.IsSelected before anything else, so selection overrides usage
 * colouring. Their bool inputs let a template bind IsSelected directly and supply the usage
 * through the converter parameter instead. The editable-state converters take an EditableState
 * from a BindableBase, from the enum itself, or in two of them from an ExpandoObject. Two of them
 * then test that state against pipe-separated criteria given as the converter parameter. Every
 * ConvertBack throws, so these converters suit one-way bindings only.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using Windows.UI;
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;

namespace BrilaTro.Common.Converters;

public class DocumentTreeNodeBrushConverter: IValueConverter
{
	/// <summary>
	/// Shared by all instances as the highlight for selected nodes, whatever their usage.
	/// </summary>
	private static Color selectedcolor = Colors.Cyan;
	
	/// <summary>
	/// A selected node returns the highlight before any usage lookup. Otherwise the string
	/// parameter names a property on the node, read through Tools.GetPropertyValue. Only an Enum
	/// result is coloured, at full alpha 255, and any other result falls back to the AccentColor
	/// resource. Inputs that are neither a node nor a bool give null.
	/// </summary>
	public virtual object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		if(value is DocumentTreeNode node)
		{
			if(node.UX.IsSelected) { return new SolidColorBrush(selectedcolor); }
			
			Enum? usage = null;
			// For example, a parameter of "Usage" reads node.Usage by name and colours the brush
			// from that enum value.
			if(parameter is string propName)
			{
				var val =  BrilaTro.Helpers.Tools.GetPropertyValue(node, propName);
				if(val is Enum en)
				{
					usage =  en;
				}
			}
			
			// The as-cast yields null when the resource entry is not a SolidColorBrush.
			if(usage == null) { return Application.Current.Resources["AccentColor"] as SolidColorBrush; }
			
			return new SolidColorBrush(Tools.GetEnumColorFromContext(usage, 255));

		}
		
		// For a bool input the parameter is used as the enum value itself, not as a property name
		// as in the node branch.
		if(value is bool isSelected)
		{
			Enum? usage = null;

			if(parameter is Enum enpar)
			{
				usage = enpar;
			}

			if(isSelected) { return new SolidColorBrush(selectedcolor); }
			if(usage == null) { return Application.Current.Resources["AccentColor"] as SolidColorBrush; }
			return new SolidColorBrush(Tools.GetEnumColorFromContext(usage, 255));
		}
				
		return null;
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class DocumentTreeNodeLineBrushConverter: IValueConverter
{
	private static Color selectedcolor = Colors.Cyan;
	
	/// <summary>
	/// Lines are drawn at alpha 187 in the dark theme and at 255 otherwise. A node input colours
	/// from node.Usage and ignores the parameter. A bool input uses the parameter when it is a
	/// UsageType, otherwise Unclassified.
	/// </summary>
	public virtual object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		var usage = UsageType.Unclassified;
		var alpha = (byte)255;
		
		if(Tools.ActualTheme == ElementTheme.Dark)
		{
			alpha = (byte)187;
		}

		if(value is DocumentTreeNode node)
		{
			if(node.UX.IsSelected) { return new SolidColorBrush(selectedcolor); }
			return new SolidColorBrush(Tools.GetEnumColorFromContext(node.Usage, alpha));

		}
		
		// Only bool inputs reach this point, because node inputs have already returned.
		if(parameter is UsageType)
		{
			usage = (UsageType)parameter;
		}

		if(value is bool isSelected)
		{
			if(isSelected) { return new SolidColorBrush(selectedcolor); }

			return new SolidColorBrush(Tools.GetEnumColorFromContext(usage, alpha));
		}

		return null;
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class DocumentTreeNodeBorderThicknessConverter: IValueConverter
{
	/// <summary>
	/// Selected inputs get 3.0 and everything else gets 1.0, including null or unrecognised input,
	/// so the binding never receives null.
	/// </summary>
	public virtual object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		if(value is DocumentTreeNode node)
		{
			if(node.UX.IsSelected) { return new Thickness(3.0);}

			return new Thickness(1.0);
		}
		
		if(value is bool isSelected)
		{
			if(isSelected) { return new Thickness(3.0); }
			return new Thickness(1.0);
		}
		
		return new Thickness(1.0);
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class DocumentTreeNodeLineStrokeThicknessConverter: IValueConverter
{
	/// <summary>
	/// Returns plain doubles for a stroke thickness: 6.0 when selected and 4.0 otherwise, with 4.0
	/// also for any unrecognised input.
	/// </summary>
	public virtual object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		if(value is DocumentTreeNode node)
		{
			if(node.UX.IsSelected) { return 6.0;}

			return 4.0;
		}
		
		if(value is bool isSelected)
		{
			if(isSelected) { return 6.0; }
			return 4.0;
		}
		
		return 4.0;
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class EditableStateColorConverter: IValueConverter
{

	/// <summary>
	/// Flags are checked in the order New, Modified, Deleted, and the first match wins, so a state
	/// with both New and Modified gets the green tint. Each tint is made half transparent with
	/// alpha 128. Input that is not a BindableBase or an EditableState counts as Unchanged, and a
	/// state with none of the three flags gives null.
	/// </summary>
	public virtual object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		EditableState state = EditableState.Unchanged;

		if(value is BrilaTro.API.BindableBase bindable)
		{
			state = bindable.EditableValueState;
		}
		else if(value is BrilaTro.API.BindableBase bindableUX)
		{
			state = bindableUX.EditableValueState;
		}
		else if(value is EditableState es)
		{
			state = es;
		}
		else
		{
			state = EditableState.Unchanged;
		}
		
		if(state.HasFlag(EditableState.New))
		{
			return BrilaTro.Helpers.Tools.MakeTransparent(Colors.LightGreen, 128);

		}
		
		if(state.HasFlag(EditableState.Modified))
		{
			return BrilaTro.Helpers.Tools.MakeTransparent(Colors.LightBlue, 128);

		}
		
		if(state.HasFlag(EditableState.Deleted))
		{
			return BrilaTro.Helpers.Tools.MakeTransparent(Colors.LightSalmon, 128);

		}
		
		return null;
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class EditableStateBrushConverter: EditableStateColorConverter
{
	/// <summary>
	/// The base result is wrapped only when it is a Color; anything else, including the null for no
	/// tint, gives a null brush.
	/// </summary>
	public override object? Convert(object? value, Type targetType, object? parameter, string? language)
	{
		var colorobj = base.Convert(value, targetType, parameter, language);

		if(colorobj is Color col)
		{
			return new  SolidColorBrush(col);
		}
		
		return null;
	}

}

public class EditableStateConverter: IValueConverter
{

	/// <summary>
	/// A null value returns false at once, and a missing or non-string parameter also gives false.
	/// </summary>
	public virtual object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		EditableState state = EditableState.Unchanged;
		
		if(value == null)
		{
			return false;
		}

		if(value is BrilaTro.API.BindableBase bindable)
		{
			state = bindable.EditableValueState;
		}
		else if(value is BrilaTro.API.BindableBase bindableUX)
		{
			state = bindableUX.EditableValueState;
		}
		else if(value is System.Dynamic.ExpandoObject expando)
		{
			// The state is read dynamically, so the expando needs an EditableValueState member.
			state = ((dynamic)expando)?.EditableValueState;
		}
		else if(value is EditableState es)
		{
			state = es;
		}

		var returnValue = false;

		if (parameter is string param)
		{
			// Criteria are tried in the order given. Each matched case overwrites returnValue, and
			// the loop stops at the first true, so the list acts as an OR. For example,
			// "save|editing" with state Editing gives false for "save", then true for "editing",
			// and the loop stops there. Unknown words leave the value unchanged.
			var criterias = param.SplitSpan([ '|' ]);

			foreach (var criteria in criterias)
			{
				switch(criteria)
				{
					// The cases "edit", "save", "editing" and "existing" compare the whole state
					// with ==, so combined flags never match them. The remaining cases test single
					// flags with HasFlag. For example, a state combining New and Modified fails
					// "save" but passes "modified".
					case "edit":
						returnValue = state == EditableState.Unchanged;
						break;
					case "save":
						returnValue = state == EditableState.New || state == EditableState.Modified;
						break;
					case "editing":
						returnValue = state == EditableState.New || state == EditableState.Editing;
						break;
					case "new":
						returnValue = (state.HasFlag(EditableState.New) &&
						               state.HasFlag(EditableState.Modified) == false &&
						               state.HasFlag(EditableState.Deleted) == false) ||
						              state.HasFlag(EditableState.Editing) ||
						              state.HasFlag(EditableState.ReadOnly);
						break;
					case "modified":
						returnValue = state.HasFlag(EditableState.Modified) ||
						              state.HasFlag(EditableState.Deleted) ||
						              state.HasFlag(EditableState.Editing) ||
						              state.HasFlag(EditableState.ReadOnly);
						break;
					case "existing":
						returnValue = state.HasFlag(EditableState.Deleted) == false && state == EditableState.Unchanged;
						break;
					// "deleted" yields true when the Deleted flag is absent, the inverse of
					// "deletedvisible".
					case "deleted":
						returnValue = state.HasFlag(EditableState.Deleted) == false;
						break;
					case "deletedvisible":
						returnValue = state.HasFlag(EditableState.Deleted);
						break;
					case "modifiedonly":
						returnValue = state.HasFlag(EditableState.Modified) || state.HasFlag(EditableState.BindableValueChanged);
						break;
					case "editingonly":
						returnValue = state.HasFlag(EditableState.Editing);
						break;
				}
				
				if(returnValue) { break; }
			}
		}
		
		return returnValue;
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class EditableStateVisibilityConverter: IValueConverter
{

	/// <summary>
	/// Follows the same extraction and criteria as EditableStateConverter but returns a Visibility.
	/// A null value or a missing parameter gives Collapsed, unrecognised input counts as Unchanged,
	/// and the loop stops at the first Visible.
	/// </summary>
	public virtual object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		EditableState state = EditableState.Unchanged;
		
		if(value == null)
		{
			return Visibility.Collapsed;
		}

		if(value is BrilaTro.API.BindableBase bindable)
		{
			state = bindable.EditableValueState;
		}
		else if(value is BrilaTro.API.BindableBase bindableUX)
		{
			state = bindableUX.EditableValueState;
		}
		else if(value is System.Dynamic.ExpandoObject expando)
		{
			state = ((dynamic)expando)?.EditableValueState;
		}
		else if(value is EditableState es)
		{
			state = es;
		}
		else
		{
			state = EditableState.Unchanged;
		}
		
		

		var returnValue = Visibility.Collapsed;

		if (parameter is string param)
		{
			var criterias = param.SplitSpan([ '|' ]);

			foreach (var criteria in criterias)
			{
				switch(criteria)
				{
					case "edit":
						returnValue = state switch
						{
							EditableState.Unchanged => Visibility.Visible,
							EditableState.New => Visibility.Collapsed,
							_ => Visibility.Collapsed
						};
						break;
					case "save":
						returnValue = state switch
						{
							EditableState.New => Visibility.Visible,
							EditableState.Modified => Visibility.Visible,
							_ => Visibility.Collapsed
						};
						break;
					case "editing":
						returnValue = state switch
						{
							EditableState.New => Visibility.Visible,
							EditableState.Editing => Visibility.Visible,
							_ => Visibility.Collapsed
						};
						break;
					case "new":
						if(state.HasFlag(EditableState.New) && 
						   state.HasFlag(EditableState.Modified) == false &&
						   state.HasFlag(EditableState.Deleted) == false)
						{
							returnValue = Visibility.Visible;
							// This break leaves only the switch; the check after the switch is
							// what ends the foreach.
							break;
						}

						if(state.HasFlag(EditableState.Editing) || state.HasFlag(EditableState.ReadOnly))
						{
							returnValue = Visibility.Visible;
							break;
						}
						
						returnValue = Visibility.Collapsed;
						break;
					case "modified":
						if(state.HasFlag(EditableState.Modified) || 
						   state.HasFlag(EditableState.Deleted) || 
						   state.HasFlag(EditableState.Editing) || 
						   state.HasFlag(EditableState.ReadOnly))
						{
							returnValue = Visibility.Visible;
							break;
						}
						
						returnValue = Visibility.Collapsed;
						break;
					case "existing":
						if(state.HasFlag(EditableState.Deleted))
						{
							returnValue = Visibility.Collapsed;
							break;
						}
						
						returnValue = state switch
						{
							EditableState.Unchanged => Visibility.Visible,
							_ => Visibility.Collapsed
						};
						break;
					case "deleted":
						if(state.HasFlag(EditableState.Deleted))
						{
							returnValue = Visibility.Collapsed;
							break;
						}
						
						returnValue = Visibility.Visible;
						break;
					case "deletedvisible":
						if(state.HasFlag(EditableState.Deleted))
						{
							returnValue = Visibility.Visible;
							break;
						}
						
						returnValue = Visibility.Collapsed;
						break;
					case "modifiedonly":
						if(state.HasFlag(EditableState.Modified) || state.HasFlag(EditableState.BindableValueChanged))
						{
							returnValue = Visibility.Visible;
							break;
						}
						
						returnValue = Visibility.Collapsed;
						break;
					case "editingonly":
						if(state.HasFlag(EditableState.Editing))
						{
							returnValue = Visibility.Visible;
							break;
						}
						
						returnValue = Visibility.Collapsed;
						break;
				}
				
				if(returnValue == Visibility.Visible) { break; }
			}
		}
		
		return returnValue;
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class EditableStateReadonlyConverter: IValueConverter
{

	/// <summary>
	/// Returns true only when the state equals Unchanged exactly. Unrecognised input, including
	/// null, counts as Unchanged and so also returns true.
	/// </summary>
	public virtual object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		EditableState state = EditableState.Unchanged;

		if(value is BrilaTro.API.BindableBase bindable)
		{
			state = bindable.EditableValueState;
		}
		else if(value is BrilaTro.API.BindableBase bindableUX)
		{
			state = bindableUX.EditableValueState;
		}
		else if(value is EditableState es)
		{
			state = es;
		}
		
		return state == EditableState.Unchanged;
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}
