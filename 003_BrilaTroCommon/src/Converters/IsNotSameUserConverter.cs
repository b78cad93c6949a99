using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters;

/// <summary>
/// Provides a converter that checks if the current environment's
/// identified UserId is not the same as the specified one.
/// </summary>
public class IsNotSameUserVisibilityConverter : IsNotSameUserConverter {
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks if the current environment's
/// identified UserId is not the same as the specified one.
/// </summary>
public class IsNotSameUserConverter : BaseViewModel<BaseNavigationParameter>, IValueConverter {
    /// <summary>
    /// Derives from BaseViewModel to read CurrentUserId.
    /// </summary>
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        // Null and non-string values yield false, not true, even though they are not the same
        // user.
        if (value == null)
            return false;
        if (value is not string userId)
            return false;
        // String equality here is ordinal and case-sensitive.
        if (CurrentUserId != userId)
            return true;
        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}
