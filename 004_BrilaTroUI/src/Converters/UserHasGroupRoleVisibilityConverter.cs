/*
 * Converts the boolean returned by UserHasGroupRoleConverter's Convert into a Visibility through
 * Tools.MakeVisibility. The cast requires the base to return a bool.
 */
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using System;

namespace BrilaTro.UI.Converters
{
    using Tools = BrilaTro.Helpers.Tools;
    public partial class UserHasGroupRoleVisibilityConverter : UserHasGroupRoleConverter
    {
        public override object Convert(object value, Type targetType, object parameter, string language)
        {
            return Tools.MakeVisibility((bool)base.Convert(value, targetType, parameter, language));
        }
    }
}
