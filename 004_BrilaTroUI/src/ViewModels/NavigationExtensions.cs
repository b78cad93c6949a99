using System;
using BrilaTro.Core.ViewModels;

namespace BrilaTro.UI.ViewModels;

/// <summary>
/// Fluent setters for a navigation parameter built inline, as in
/// <c>new LogsNavigation { ... }.WithDateFilter(start).WithTitle(title)</c>.
/// </summary>
public static class NavigationExtensions
{
    public static T WithDateFilter<T>(this T n, DateTime? start) where T : CoreNavigationParameter
    {
        n.FilterStart = start;
        return n;
    }

    public static T WithTitle<T>(this T n, string title) where T : CoreNavigationParameter
    {
        n.Title = title;
        return n;
    }
}
