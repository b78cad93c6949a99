namespace BrilaTro.Common.Converters;

using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that checks if the current environment's
/// identified UserId is the same as the specified one.
/// </summary>
public class IsSameUserVisibilityConverter : IsSameUserConverter {
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks if the current environment's
/// identified UserId is the same as the specified one.
/// </summary>
public class IsSameUserConverter : BaseViewModel<BaseNavigationParameter>, IValueConverter {
    /// <summary>
    /// Derives from BaseViewModel to read CurrentUserId.
    /// </summary>
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        // Null and non-string values never count as the same user.
        if (value == null)
            return false;
        if (value is not string userId)
            return false;
        // String equality here is ordinal and case-sensitive, so ids that differ only in case do
        // not match.
        if (CurrentUserId == userId)
            return true;
        return false;
    }
    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}
