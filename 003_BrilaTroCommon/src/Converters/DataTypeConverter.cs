/*
 * Resolves several forms of a value type into a DataTypeViewModel, can read one of its properties
 * by name, and decides whether a data type matches a name for visibility. DataTypeConverter
 * accepts an int, a ValueType enum, a ready view model or a parameter definition, and looks the
 * type up through the context where needed. DataTypeVisibleConverter compares the type with a
 * string parameter or with a button's CommandParameter. DataTypeVisibilityConverter wraps that
 * bool as a Visibility.
 */
using System.Linq;
using System.Reflection;
using BrilaTro.API;

using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Converters;

public partial class DataTypeConverter : IValueConverter
{
    public object Convert(object value, System.Type targetType, object parameter, string language)
    {
        if (value == null) return value;

        DataTypeViewModel item = null;

		if (value is int dataValueId)
		{
			var context = Tools.GetContext();
			// The int is cast straight to the ValueType enum, so it must hold one of the enum's
			// numeric values.
			item = context.GetDataType((BrilaTro.API.ValueType)dataValueId);
		}
		else if (value is BrilaTro.API.ValueType dataType)
		{
			var context = Tools.GetContext();
			item = context.GetDataType(dataType);
		}
		else if (value is DataTypeViewModel dataValue)
		{
			item = dataValue;
		}
		else if (value is ParameterDefViewModel paramItem)
		{
			var context = Tools.GetContext();
			item = context.GetDataType(paramItem.ValueType);
		}

		if (item is null) { return null; }

		// A string parameter names a public property that is read by reflection; for example
		// "Name" returns item.Name, and an unknown name returns null instead of the item.
		if (parameter is string prop)
		{
			System.Reflection.PropertyInfo info = item.GetType().GetProperty(prop);
			return info?.GetValue(item);
		}

		return item;
	}


	public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}

public partial class DataTypeVisibilityConverter : DataTypeVisibleConverter
{
	public override object Convert(object value, System.Type targetType, object parameter, string language)
	{
		return Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
	}


}

public partial class DataTypeVisibleConverter : IValueConverter
{
	public static bool IsVisible(DataTypeViewModel dt, string cp)
	{

		if (dt is null) { return false; }

		
		if (string.Equals(cp, "Lookup", System.StringComparison.InvariantCultureIgnoreCase))
		{
			// Lookup also covers LookupGroup
			if (dt.Id == BrilaTro.API.ValueType.Lookup || dt.Id == BrilaTro.API.ValueType.LookupGroup)
			{ return true; }

		}

		// Otherwise the type matches when its Name equals cp, ignoring case; for example "text"
		// matches a type named "Text".
		return string.Equals(cp, dt.Name, System.StringComparison.InvariantCultureIgnoreCase);
	}

	public virtual object Convert(object value, System.Type targetType, object parameter, string language)
	{

		if (value == null) { return false; }

		if (value is DataTypeViewModel dt)
		{
			// The parameter can either be the datatype name as a string or the CommandParameter
			// of a button bound to the converter.

			string cp = null;
			if (parameter is string cps)
			{
				cp = cps
					;
			}
			else if (parameter is Button b)
			{
				cp = b.CommandParameter as string;
			}
			return IsVisible(dt, cp);

		}

		return false;
	}


	public object ConvertBack(object value, System.Type targetType, object parameter, string language)
	{
		throw new System.NotImplementedException();
	}
}
