/*
 * Returns true when a parameter's name equals its description, ignoring case. For a
 * DocumentParameterViewModel both come from ParamDef. For a FieldInfoRec, a blank description also
 * counts as a match. A parameter of exactly "!" or "^" negates the result, and any other value
 * type gives false before negation.
 */
using BrilaTro;
using BrilaTro.API;
using BrilaTro.Helpers;
using BrilaTro.UI.Models;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;

namespace BrilaTro.UI.Converters
{
    public partial class ParameterNameDescriptionConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            var result = false;
            var not = false;
            var str = parameter as string;
            if (str != null)
            {
                // Only these two whole strings negate. A parameter such as "!x" leaves the result
                // as it is.
                if (str == "!" || str == "^") not = true;
            }

            if (value is DocumentParameterViewModel vm)
            {
                result = string.Equals(vm.ParamDef.Name, vm.ParamDef.Description, StringComparison.OrdinalIgnoreCase);
            }
            else
            if (value is FieldInfoRec fld)
            {
                // A null, empty or whitespace description counts as equal to the name, so for
                // example "Total" with "  " gives true.
                if (string.IsNullOrWhiteSpace(fld.Description))
                    result = true;
                else
                    result = string.Equals(fld.Name, fld.Description, StringComparison.OrdinalIgnoreCase);
            }
            if (not) result = !result;
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
