using System;
using System.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;

namespace BrilaTro.Common.Converters;

/// <summary>
/// Converts the result of CanManageServiceConverter to Visibility.
/// Returns Visible if user has permissions; otherwise Collapsed.
/// </summary>
public class CanManageServiceVisibilityConverter : CanManageServiceConverter
{
    public override object Convert(object value, Type targetType, object parameter, string language)
    {
        // Only wraps the base result in a Visibility, so the permission rules stay in
        // CanManageServiceConverter.
        return Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }

}
