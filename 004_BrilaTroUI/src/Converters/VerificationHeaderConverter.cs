/*
 * Builds a header caption for a verification field from a FieldInfoRec, given directly or taken
 * from a FieldInfoHierarchy, with the converter parameter as an optional prefix.
 */
using System;
using Microsoft.UI.Xaml.Data;

using BrilaTro.UI.Models;

namespace BrilaTro.UI.Converters
{
	public class VerificationHeaderConverter : IValueConverter
	{
		public VerificationHeaderConverter()
		{
		}
		/// <summary>
		/// Appends to the prefix, after a colon, the first non-blank of definition label,
		/// definition name or record name, then the child count in parentheses and a non-negative
		/// index in brackets; e.g. prefix "Field", label "Amount", 3 children, index 2 gives
		/// "Field: Amount (3) [2]", and a null prefix gives "Amount (3) [2]".
		/// </summary>
		private static string? MakeHeaderText(FieldInfoRec rec, string? prefix)
		{
			string? result = prefix;
			if(!string.IsNullOrWhiteSpace(result))
			{
				result ??= string.Empty;
			}
			// Without a record or parameter the prefix comes back unchanged.
			if(rec == null || rec.Parameter == null)
			{
				return result;
			}

			if(!string.IsNullOrWhiteSpace(result))
			{
				result += ":";
			}
			if(!string.IsNullOrWhiteSpace(rec.Parameter?.ParamDef?.Label))
			{
				result = $"{result} {rec.Parameter.ParamDef?.Label}".Trim();
			}
			else if(!string.IsNullOrWhiteSpace(rec.Parameter?.ParamDef?.Name))
			{
				result = $"{result} {rec.Parameter.ParamDef?.Name}".Trim();
			}
			else if(!string.IsNullOrWhiteSpace(rec.Name))
			{
				result = $"{result} {rec.Name}".Trim();
			}
			if(rec.Parameter.Children?.Count > 0)
			{
				result = $"{result} ({rec.Parameter?.Children?.Count})".Trim();
			}
			if(rec.Parameter.Index != null && rec.Parameter.Index >= 0)
			{
				result = $"{result} [{rec.Parameter?.Index}]".Trim();
			}

			return result;
		}
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			if(value == null)
			{
				return null;
			}

			FieldInfoRec rec;
			if(value is FieldInfoHierarchy fh)
			{
				rec = fh.Rec;
			}
			else
			{
				rec = value as FieldInfoRec;
			}

			if(rec == null)
			{
				return null;
			}

			return MakeHeaderText(rec, parameter as string);
		}
		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
