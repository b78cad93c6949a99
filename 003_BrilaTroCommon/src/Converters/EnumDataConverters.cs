/*
 * Converters that fetch per-enum display data through the Tools helpers and hand one piece of it
 * to XAML bindings: a colour, a description, info text or an icon. EnumDataColorConverter is the
 * base of the three brush converters. It takes the enum's colour and reapplies an alpha read from
 * the converter parameter. The subclasses then wrap that colour in a SolidColorBrush or fall back
 * to a resource. The text and icon converters each call GetEnumDataFromContext and pick one field,
 * with fallbacks for missing data. Each ConvertBack throws.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System;
using Windows.UI;
using BrilaTro.API;
using BrilaTro.Helpers;

namespace BrilaTro.Common.Converters;

public class EnumDataColorConverter: IValueConverter
{
	/// <summary>
	/// A Transparent colour is returned as it is, skipping the alpha step, so subclasses can detect
	/// that there is no colour. The parameter may be decimal or 0x-prefixed hex, and a parse
	/// failure keeps the default of 128. The result is masked with &amp; 255: "0x40" gives 64, and
	/// "300" gives 300 &amp; 255 = 44.
	/// </summary>
	public virtual object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		if(value is null) { return null; }
		var color = Tools.GetEnumColorFromContext(value, 85);

		if(color == Colors.Transparent) { return color; }
		
		var alpha = 128;
		
		if(parameter is string alphastr && (string.IsNullOrWhiteSpace(alphastr) == false))
		{
			try
			{
				if(alphastr.StartsWith("0x", StringComparison.InvariantCultureIgnoreCase))
				{
					alphastr = alphastr.Replace("0x",  string.Empty);
					alpha = System.Convert.ToInt32(alphastr, 16);
				}
				else
				{
					alpha = System.Convert.ToInt32(alphastr);
					
				}
			}
			catch
			{
			}
		}

		return BrilaTro.Helpers.Tools.MakeTransparent(color, (byte)(alpha & 255));
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class EnumDataDescriptionConverter: IValueConverter
{
	public object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		if(value is null) { return null; }
		var edata =	value.GetEnumDataFromContext();

		// Falls back from Description to Name, then to the value's own ToString text.
		return edata?.Description ?? edata?.Name ?? $"{value}";
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class EnumDataIconConverter: IValueConverter
{
	public object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		if(value is null) { return null; }
		var edata =	value.GetEnumDataFromContext();
		return (edata?.Icon).GetFontIcon();
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class EnumDataInfoConverter: IValueConverter
{
	public object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		// Unlike its siblings, this converter returns an empty string for null. Info falls back to
		// Description, then to an empty string.
		if(value is null) { return string.Empty; }
		var edata =	value.GetEnumDataFromContext();
		return edata?.Info ?? edata?.Description ?? string.Empty;
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class EnumDataGlyphConverter: IValueConverter
{
	public object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		if(value is null) { return null; }
		var edata =	value.GetEnumDataFromContext();
		// Only the glyph code is returned; the font family from the pair is discarded.
		var (fontfamily, code) = (edata?.Icon).GetGlyphFromFontFamilyIcon();
		return code;
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class EnumDataIconSourceConverter: IValueConverter
{
	public object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		if(value is null) { return null; }
		var edata =	value.GetEnumDataFromContext();
		return (edata?.Icon).GetFontIconSource();
	}

	public object ConvertBack(object? value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}

public class EnumDataBrushConverter: EnumDataColorConverter
{
	public override object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		var color = base.Convert(value, targetType, parameter, language);

		if(color is Color col)
		{
			return new SolidColorBrush(col);
		}
		
		// Any non-Color base result becomes a transparent brush, never null.
		return new SolidColorBrush(Colors.Transparent);
	}

}

public class EnumDataBrushContrastConverter: EnumDataColorConverter
{
	public override object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		var color = base.Convert(value, targetType, parameter, language);

		// When there is no enum colour, this returns the ThemeColor resource instead of computing
		// a contrast for Transparent.
		if(color is Color col && col != Colors.Transparent)
		{
			return new SolidColorBrush(BrilaTro.Helpers.Tools.ContrastColor(col));
		}
		
		return Application.Current.Resources["ThemeColor"] as SolidColorBrush;
	}

}

public class EnumDataComboBoxBrushConverter: EnumDataColorConverter
{
	public override object? Convert( object? value, Type targetType, object? parameter, string? language)
	{
		var color = base.Convert(value, targetType, parameter, language);

		if(color is Color col && col != Colors.Transparent)
		{
			return new SolidColorBrush(col);
		}
		
		// When the enum has no colour, the ComboBoxBackground resource is used, so the box keeps
		// its usual background.
		return Application.Current.Resources["ComboBoxBackground"] as SolidColorBrush;
	}

}
