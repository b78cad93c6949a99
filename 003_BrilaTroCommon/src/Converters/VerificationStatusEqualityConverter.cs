/*
 * Converts a VerificationStatus into a boolean or an icon character for XAML bindings. The
 * equality converter tests the status name against tokens in the parameter. The glyph converter
 * picks one icon code by a fixed order of flags. The enabled converter reports whether any of four
 * verification flags is set, and its Visibility subclass reuses that bool. ConvertBack throws in
 * each converter.
 */
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters
{
	public class VerificationStatusEqualityConverter : IValueConverter
	{
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			bool _Result = false;
			bool _Invert = false;
			BrilaTro.API.VerificationStatus _Status;

			if (value is BrilaTro.API.VerificationStatus _VerificationStatus)
			{
				_Status = _VerificationStatus;
			}
			else
			{
				// A non-status value, or the non-string parameter below, returns false before the
				// '!' prefix is read, so these cases are never inverted.
				return _Result;
			}

			//	Has to be a string
			if (parameter is not string _Parameter)
			{
				return _Result;
			}

			//	Check to invert result
			_Invert = _Parameter.StartsWith('!');

			// TrimStart drops every leading '!', so "!!Cube" is read the same as "!Cube", with a
			// single inversion.
			ReadOnlySpan<char> span = _Parameter.AsSpan().TrimStart('!');
			int start = 0;

			while (start < span.Length)
			{
				// _Pos is relative to start, and the separators are '|', ';', ',', '.' and tab.
				// For example, with "!cube|api" on a status named CubeVerification, the token
				// "cube" matches, the loop stops, and inversion gives false.
				int _Pos = span[start..].IndexOfAny([.."|;,.\t"]);

				ReadOnlySpan<char> _Span;

				if (_Pos == -1)
				{
					_Span = span[start..].Trim();
					start = span.Length;
				}
				else
				{
					_Span = span.Slice(start, _Pos).Trim();
					// Steps past the separator; a trailing separator leaves start at the length
					// and ends the loop.
					start += _Pos + 1;
				}

				// A match is a case-insensitive substring of the name, not equality; the empty
				// check keeps tokens from "a||b" from matching everything.
				if (!_Span.IsEmpty && _Status.ToString().AsSpan().Contains(_Span, StringComparison.OrdinalIgnoreCase))
				{
					_Result = true;
					break;
				}
			}

			if (_Invert)
			{
				_Result = !_Result;
			}

			return _Result;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}

	public class VerificationStatusGlyphConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			string? _Result = null;
			BrilaTro.API.VerificationStatus _Status;

			if (value is BrilaTro.API.VerificationStatus _VerificationStatus)
			{
				_Status = _VerificationStatus;
			}
			else
			{
				return _Result;
			}

			// The checks run in this order, so a status holding several flags gets the first
			// listed code; none of them gives the last code.
			if (_Status.HasFlag(BrilaTro.API.VerificationStatus.OutsidersVerification))
			{
				_Result = "EA39";
			}
			else if (_Status.HasFlag(BrilaTro.API.VerificationStatus.CubeVerification))
			{
				_Result = "E7BA";
			}
			else if (_Status.HasFlag(BrilaTro.API.VerificationStatus.HFVerification))
			{
				_Result = "E7B3";
			}
			else if (_Status.HasFlag(BrilaTro.API.VerificationStatus.APIVerification))
			{
				_Result = "EDB1";
			}
			else
			{
				_Result = "E712";
			}

			(string Glyph, string Char) = _Result.GetGlyphFromFontFamilyIcon();
			// Only the Char element from GetGlyphFromFontFamilyIcon goes back to the binding.
			return Char;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}


	/// <summary>
	/// Returns the enabled converter's bool as a Visibility through MakeVisibility.
	/// </summary>
	public class VerificationStatusGlyphVisibilitydConverter : VerificationStatusGlyphEnabledConverter
	{
		public override object Convert(object value, Type targetType, object parameter, string language)
		{
			object _Temp = base.Convert(value, targetType, parameter, language);
			return _Temp.MakeVisibility();
		}
	}


	public class VerificationStatusGlyphEnabledConverter : IValueConverter
	{
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			bool _Result = false;
			BrilaTro.API.VerificationStatus _Status;

			if (value is BrilaTro.API.VerificationStatus _VerificationStatus)
			{
				_Status = _VerificationStatus;
			}
			else
			{
				return _Result;
			}

			// True when at least one of the four verification flags is present; any other status
			// gives false.
			if (_Status.HasFlag(BrilaTro.API.VerificationStatus.OutsidersVerification) ||
				_Status.HasFlag(BrilaTro.API.VerificationStatus.CubeVerification) ||
				_Status.HasFlag(BrilaTro.API.VerificationStatus.HFVerification) ||
				_Status.HasFlag(BrilaTro.API.VerificationStatus.APIVerification))
			{
				_Result = true;
			}

			return _Result;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
