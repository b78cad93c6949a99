using BrilaTro.API;
using BrilaTro.Core;

namespace BrilaTro.Common;

/// <summary>
/// Records errors and debug traces of the views in the portal's log, under the view's type name as the page.
/// Tracking never throws: a failed write is dropped.
/// </summary>
public static class UsageTracking
{
    public static async Task TrackErrorAsync(IContext ctx, Type source, Error error)
    {
        if (ctx?.LogClient == null || error == null)
            return;
        await WriteAsync(ctx, error.Details, error.Message, error.StackTrace, source?.FullName);
    }

    /// <summary>
    /// Only written while the user preferences ask for debug information; an empty message is skipped.
    /// </summary>
    public static async Task TrackDebugAsync(IContext ctx, Type source, string message, string name = null)
    {
        if (ctx?.LogClient == null || string.IsNullOrWhiteSpace(message))
            return;
        if (!(BrilaTro.Core.Tools.UserPreferences?.LogDebugInfo ?? false))
            return;
        await WriteAsync(ctx, message, null, null, name ?? source?.FullName);
    }

    private static async Task WriteAsync(IContext ctx, string comment, string errorMessage, string stackTrace, string page)
    {
        try
        {
            await ctx.LogClient.CreateAsync(null, null, null, null, comment, errorMessage, stackTrace, null, null, null, null, null, null, page);
        }
        catch
        {
        }
    }
}

/// <summary>
/// What a change message reports was done to an item.
/// </summary>
public enum UpdateActions
{
    Add,
    Update,
    Delete
}
