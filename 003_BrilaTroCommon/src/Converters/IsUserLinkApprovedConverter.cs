namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;
using System.Linq;

/// <summary>
/// Provides a converter that checks if the user link in the
/// specified UserGroupUserRolesViewModel is approved.
/// </summary>
public class IsUserLinkApprovedVisibilityConverter : IsUserLinkApprovedConverter {
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}
/// <summary>
/// Provides a converter that checks if the user link in the
/// specified UserGroupUserRolesViewModel is approved.
/// </summary>
public class IsUserLinkApprovedConverter : IValueConverter {
    /// <summary>
    /// True when any linked user is Approved. An empty or null item list yields false.
    /// </summary>
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        bool result = false;
        if (value == null)
            return result;

        if (value is System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.GroupRoleUserViewModel> gruvmItems) {
            // A bare collection returns directly, so the '!' parameter does not apply to it.
            return gruvmItems.Any(u => u.Status == GroupRoleUserStatus.Approved);
        }
        if (value is UserGroupUserRolesViewModel ugurvm) {
            if (ugurvm.Items?.Count > 0) {
                result = ugurvm.Items.Any(u => u.Status == GroupRoleUserStatus.Approved);
            }
        }
        // Only the exact parameter "!" inverts the result.
        if (parameter is string p && p == "!") {
            result = !result;
        }

        return result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}
