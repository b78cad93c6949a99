using System;
using System.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;

namespace BrilaTro.Common.Converters;

/// <summary>
/// Converts ProjectViewModel to Visibility based on user permissions.
/// Parameter: "PermissionA|PermissionB" - visible if user has ANY of the listed permissions; pipe-separated.
/// Returns Visible if user has any listed permissions; otherwise Collapsed.
/// </summary>
public class CanManageProjectVisibilityConverter : CanManageProjectConverter
{
    public override object Convert(object value, Type targetType, object parameter, string language)
    {
        // Only wraps the base bool in a Visibility, so parameter parsing and permission rules stay
        // in CanManageProjectConverter.
        return Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}
