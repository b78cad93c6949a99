/*
 * Turns a ProjectViewModel and a pipe-separated list of permission names into a bool for XAML
 * bindings. Each entry is checked against the current context, and the results are OR-ed together.
 * A "SimpleView" entry can end the check early. Non-project values yield false.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;

namespace BrilaTro.Common.Converters;

/// <summary>
/// Converts ProjectViewModel to a bool based on user permissions.
/// Parameter: "PermissionA|PermissionB" - true if user has ANY of the listed permissions; pipe-separated.
/// Returns true if user has any listed permissions; otherwise false.
/// </summary>
public class CanManageProjectConverter : IValueConverter
{
    /// <summary>
    /// Virtual so that subclasses can wrap the bool, for example into a Visibility. A value that is
    /// not a ProjectViewModel, or a parameter that is not a string, returns false.
    /// </summary>
    public virtual object Convert(object value, Type targetType, object parameter, string language)
    {
        var result = false;

        var listParam = parameter as string;
        if (value is ProjectViewModel project)
        {
            var context = Tools.GetContext();

            // Parse parameter into permission names (trim whitespace)
            if (listParam != null)
            {
                var listSpan = listParam.AsSpan();
                int position = 0;
                while (position < listSpan.Length)
                {
                    // IndexOf searches only the part after position, so index is relative to it.
                    // For "A|B": position 0, index 1 gives "A" and moves position to 2; then index
                    // -1 gives "B" and ends the loop.
                    int index = listSpan.Slice(position).IndexOf('|');
                    ReadOnlySpan<char> permissionSpan;

                    if (index == -1)
                    {
                        permissionSpan = listSpan.Slice(position);
                        position = listSpan.Length;
                    }
                    else
                    {
                        permissionSpan = listSpan.Slice(position, index);
                        position += index + 1;
                    }

                    permissionSpan = permissionSpan.Trim();

                    // Blank entries, as in "A||B" or a trailing pipe, are skipped.
                    if (!permissionSpan.IsEmpty)
                    {
                        var invert = false;
                        var permission = permissionSpan.ToString();

                        if (Utilities.IsInvertParameter(permission))
                        {
                            // The invert marker is removed by deleting every "!" in the entry.
                            permission = permission.Replace("!", string.Empty);
                            invert = true;
                        }

                        #region Special considerations

                        if (permission == "SimpleView")
                        {
                            // In simple view this returns immediately, giving true or false if
                            // inverted, and ignores the remaining entries. Otherwise the entry
                            // adds nothing to the result.
                            if (Tools.IsSimpleView)
                            {
                                return invert ? !Tools.IsSimpleView : Tools.IsSimpleView;
                            }

                            continue;
                        }

                        #endregion

                        // Accumulates with OR, so one granted permission makes the result true.
                        // Later entries are still checked.
                        result |= Tools.CanDoProject(context, project, permission ?? "Owner");
                    }
                }
            }
        }

        return result;
    }
    /// <summary>
    /// One-way only; binding back throws.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotSupportedException();
    }

}
