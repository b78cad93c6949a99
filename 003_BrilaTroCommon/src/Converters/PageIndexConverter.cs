namespace BrilaTro.Common.Converters;

using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that checks if the value is within the range
/// of the total page count of the current page group.
/// </summary>
public class PageIndexVisibilityConverter : PageIndexConverter {
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks if the value is within the range
/// of the total page count of the current page group.
/// </summary>
public class PageIndexConverter : IValueConverter {
    /// <summary>
    /// True when another page follows the current one. PageIndex is zero-based: index 2 of 4 pages
    /// gives 3 &lt; 4, true; index 3 gives false.
    /// </summary>
    public virtual object Convert(object value, Type targetType, object parameter, string language) {
        if (value == null)
            return false;
        if (value is BaseNavigationParameter nav) {
            return nav.PageIndex + 1 < nav.PageCount;
        }
        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}
