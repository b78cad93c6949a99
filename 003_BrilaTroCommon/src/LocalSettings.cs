/*
 * Settings model holding saved user sessions, a session timeout, the endpoint and proxy values and
 * the chosen theme.
 */
using BrilaTro.Helpers;
using BrilaTro.Common.Models;
using System.Collections.ObjectModel;

namespace BrilaTro.Common;

public class LocalSettings
{
    public ObservableCollection<UserSession> UserSessions { get; set; } = [];
    /// <summary>
    /// Defaults to 15 minutes.
    /// </summary>
    public TimeSpan Timeout { get; set; } = new TimeSpan(0, 15, 0);

    public string CurrentUser { get; set; }

    public string Endpoint { get; set; }

    public string Endpoints { get; set; }

    public string ProxyServer { get; set; }

    public string ProxyUser { get; set; }

    public string ProxyPassword { get; set; }

    public string SelectedAppTheme { get; set; }

    public void ClearInvalidSessions()
    {
        // Invalid sessions are copied to a list first so that removing them doesn't change the
        // collection while it is being enumerated.
        var list = UserSessions?.Where(u => !u.IsValid())?.ToList();
        foreach (var item in list)
        {
            UserSessions.Remove(item);
        }
    }
}
