/*
 * Provides three groups of static helpers. The first does geometry on WinUI Rect and Point values:
 * scaling, growing, shrinking, unions, row lookup and conversion to other rectangle types, plus
 * placing elements on a Canvas. The second keeps per-user auth sessions, the theme and the
 * endpoint and proxy settings in the shared static Config, which most methods create on demand
 * before touching AppSettings. The Save methods write fields that the matching Load methods read
 * back into an IConfig. InitAPIConfig turns the IConfig's proxy, timeout and cookie settings into
 * an HttpClientHandler and HttpClient. ValidateAndCopyCookies moves cookies from the platform
 * cookie jar into the config's CookieContainer.
 */
using BrilaTro.API;
using BrilaTro.Common.Models;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.UI;
using Windows.Web.Http.Filters;
using WinUIEx;

namespace BrilaTro.Common;

public static partial class Tools
{
    // Drawings
    public static Rect GetRect(Microsoft.UI.Xaml.Shapes.Rectangle r) => new Rect(Canvas.GetLeft(r), Canvas.GetTop(r), r.Width, r.Height);

    /// <summary>
    /// Multiplies both position and size, so (10,20,30,40) scaled by 2 gives (20,40,60,80).
    /// </summary>
    public static Rect Scale(this Rect rect, double scale)
    {
        return new Rect(scale * rect.Left, scale * rect.Top, scale * rect.Width, scale * rect.Height);
    }

    public static Point Scale(this Point p, double scale)
    {
        return new Point(scale * p.X, scale * p.Y);
    }

    /// <summary>
    /// Only the size is scaled and the top-left corner stays put, so (10,20,30,40) scaled by 0.5
    /// gives (10,20,15,20).
    /// </summary>
    public static Rect ScaleSize(this Rect rect, double scale)
    {
        return new Rect(rect.Left, rect.Top, scale * rect.Width, scale * rect.Height);
    }

    /// <summary>
    /// Rect.IsEmpty is false for a zero-size rect at the origin, and a default Rect is exactly
    /// that, so both cases count as empty here.
    /// </summary>
    public static bool IsEmpty(Rect r) => r.IsEmpty || IsZero(r);

    /// <summary>
    /// All four edges at zero means a zero-size rect sitting at the origin.
    /// </summary>
    public static bool IsZero(Rect r) => (r.Left == 0 && r.Right == 0 && r.Top == 0 && r.Bottom == 0);

    /// <summary>
    /// Any origin below 1 on both axes counts, so fractional or negative positions such as (0.6,
    /// -3) are treated as the origin.
    /// </summary>
    public static bool IsZeroOrigin(Rect r) => (r.IsEmpty || (r.Left < 1 && r.Top < 1));

    /// <summary>
    /// True only when both edges lie at x = 0; a zero-width rect at x = 5 returns false.
    /// </summary>
    public static bool IsNoWidth(Rect r) => r.Left == 0 && r.Right == 0;

    public static bool IsNoHeight(Rect r) => r.Top == 0 && r.Bottom == 0;

    /// <summary>
    /// Moves the top-left corner up and left and enlarges the size by the same amounts, so Right
    /// and Bottom stay fixed: (10,10,20,20) grown by 5,5 gives (5,5,25,25), with Right still 30.
    /// </summary>
    public static Rect GrowTopLeft(Rect rect, double width, double height)
    {
        return new Rect(rect.Left - width, rect.Top - height, rect.Width + width, rect.Height + height);
    }

    /// <summary>
    /// Grows evenly about the centre, but Left and Top are clamped at 0 while the full amount is
    /// still added to the size. Near the origin the rect therefore extends further right and down:
    /// (1,1,10,10) grown by 4,4 gives (0,0,14,14), with Right at 14 instead of 13.
    /// </summary>
    public static Rect Grow(this Rect rect, double width, double height)
    {
        return new Rect(Math.Max(0, rect.Left - width / 2), Math.Max(0, rect.Top - height / 2), rect.Width + width, rect.Height + height);
    }

    public static Rect ShiftDown(Rect rect, double height)
    {
        return new Rect(rect.Left, rect.Top + height, rect.Width, rect.Height);
    }

    /// <summary>
    /// With anchorTop the bottom edge moves down; otherwise Top moves up by the same amount, so
    /// Bottom stays where it was.
    /// </summary>
    public static Rect IncreaseHeight(Rect rect, double height, bool anchorTop = true)
    {
        if (anchorTop)
            return new Rect(rect.Left, rect.Top, rect.Width, rect.Height + height);
        return new Rect(rect.Left, rect.Top - height, rect.Width, rect.Height + height);
    }

    public static Rect IncreaseWidth(Rect rect, double width)
    {
        return new Rect(rect.Left, rect.Top, rect.Width + width, rect.Height);
    }

    /// <summary>
    /// Expects rowSizes sorted ascending by Item1, because the loop stops at the first larger key.
    /// It returns the last row whose Item1 is at most index: for keys 0, 5, 10 and index 7 it
    /// returns the row with key 5. A null list, or an index below the first key, gives the default
    /// tuple with all-zero rects.
    /// </summary>
    public static (int, int, Rect, Rect) GetLowerRow(List<(int, int, Rect, Rect)> rowSizes, int index)
    {
        (int, int, Rect, Rect) lowerRow = new();
        if (rowSizes is null)
            return lowerRow;
        foreach (var row in rowSizes)
        {
            if (row.Item1 > index)
                break;
            lowerRow = row;
        }
        return lowerRow;
    }

    /// <summary>
    /// Returns the first row whose Item1 is strictly greater than index: for keys 0, 5, 10, index 5
    /// or 7 gives the row with key 10, while index 10 or more gives the default all-zero tuple.
    /// </summary>
    public static (int, int, Rect, Rect) GetUpperRow(List<(int, int, Rect, Rect)> rowSizes, int index)
    {
        (int, int, Rect, Rect) upperRow = new();
        if (rowSizes is null)
            return upperRow;
        foreach (var row in rowSizes)
        {
            if (row.Item1 > index)
            {
                upperRow = row;
                break;
            }
        }
        return upperRow;
    }

    /// <summary>
    /// A zero-width or zero-height r is ignored. An empty or all-zero accumulator is replaced by r,
    /// so a union that starts from a default Rect does not reach back to the origin.
    /// </summary>
    public static Rect Union(Rect rect, Rect r)
    {
        if (r.Width == 0 || r.Height == 0)
            return rect;
        if(IsEmpty(rect))
            rect = new Rect(r.Left, r.Top, r.Width, r.Height);

        // Each delta is how far the result extends past rect on that side. For rect (10,10,10,10)
        // and r (5,15,10,10), deltaLeft is 5 and deltaBottom is 5, giving (5,10,15,15).
        var left = Math.Min(rect.Left, r.Left);
        var deltaLeft = rect.Left - left;

        var top = Math.Min(rect.Top, r.Top);
        var deltaTop = rect.Top - top;

        var right = Math.Max(rect.Right, r.Right);
        var deltaRight = right - rect.Right;

        var bottom = Math.Max(rect.Bottom, r.Bottom);
        var deltaBottom = bottom - rect.Bottom;

        return new Rect(rect.Left - deltaLeft, rect.Top - deltaTop, rect.Width + deltaLeft + deltaRight, rect.Height + deltaTop + deltaBottom);
    }

    /// <summary>
    /// Only the vertical extent is merged; Left and Width always stay those of rect. An all-zero
    /// rect is not replaced first, so its Top of 0 stays in the result.
    /// </summary>
    public static Rect UnionVertical(Rect rect, Rect r)
    {
        if (r.Width == 0 || r.Height == 0)
            return rect;

        var top = Math.Min(rect.Top, r.Top);
        var deltaTop = rect.Top - top;

        var bottom = Math.Max(rect.Bottom, r.Bottom);
        var deltaBottom = bottom - rect.Bottom;

        return new Rect(rect.Left, rect.Top - deltaTop, rect.Width, rect.Height + deltaTop + deltaBottom);
    }

    /// <summary>
    /// Rect is a struct, so Union changes only the parameter copy, which is then returned; the
    /// caller's value is left unchanged.
    /// </summary>
    public static Rect Union(Rect rect, Point p)
    {
        rect.Union(p);
        return rect;
    }

    /// <summary>
    /// Insets every side, so the size drops by twice each amount: (0,0,100,50) shrunk by 10,5 gives
    /// (10,5,80,40).
    /// </summary>
    public static Rect Shrink(this Rect rect, double w, double h)
    {
        return new Rect(rect.Left + w, rect.Top + h, rect.Width - 2 * w, rect.Height - 2 * h);
    }

    /// <summary>
    /// Moves the top-left corner by x,y and reduces the size by the same amounts, so Right and
    /// Bottom stay fixed: (10,10,100,100) with x = y = 5 gives (15,15,95,95).
    /// </summary>
    public static Rect Shrink(this Rect rect, double x, double y, double w, double h)
    {
        return new Rect(rect.Left + x, rect.Top + y, rect.Width - x, rect.Height - y);
    }

    /// <summary>
    /// Unlike the two-value overload, this moves only the top-left corner inward, so Right and
    /// Bottom stay put. Left and Top are clamped at 0 and the size at 1: (2,2,3,3) shrunk by 5
    /// gives (7,7,1,1).
    /// </summary>
    public static Rect Shrink(this Rect rect, double s)
    {
        return new Rect(Math.Max(0, rect.Left + s), Math.Max(0, rect.Top + s), Math.Max(1, rect.Width - s), Math.Max(1, rect.Height - s));
    }

    public static Rect Translate(this Rect rect, double x, double y)
    {
        return new Rect(rect.Left + x, rect.Top + y, rect.Width, rect.Height);
    }

    public static Point Translate(this Point p, double x, double y)
    {
        return new Point(p.X + x, p.Y + y);
    }

    /// <summary>
    /// Works on a copy so the caller's rect is not altered. Rects that only touch along an edge
    /// intersect to a zero-width or zero-height rect, which counts as overlap unless it lies at the
    /// origin.
    /// </summary>
    public static bool Intersect(Rect rect, Rect r)
    {
        rect = rect.DeepClone();
        rect.Intersect(r);
        return !IsEmpty(rect);
    }

    /// <summary>
    /// Stores the two corners in order, top-left first and bottom-right second.
    /// </summary>
    public static DorsaFen.BoundedBox Convert(this Rect r)
    {
        var boundedBox = new DorsaFen.BoundedBox();
        boundedBox.Values.Add(new DorsaFen.Location(r.Left, r.Top));
        boundedBox.Values.Add(new DorsaFen.Location(r.Right, r.Bottom));
        return boundedBox;
    }

    /// <summary>
    /// Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4. It throws
    /// OverflowException for infinite or NaN values, and Rect.Empty has such values.
    /// </summary>
    public static System.Drawing.Rectangle ToRectangle(this Rect r) => new(System.Convert.ToInt32(r.X), System.Convert.ToInt32(r.Y), System.Convert.ToInt32(r.Width), System.Convert.ToInt32(r.Height));

    public static Tesseract.Rect ToTesseractRect(this Rect r) => new(System.Convert.ToInt32(r.X), System.Convert.ToInt32(r.Y), System.Convert.ToInt32(r.Width), System.Convert.ToInt32(r.Height));

    /// <summary>
    /// Returns the same element so the caller can keep using it. With a null canvas the element
    /// comes back unplaced.
    /// </summary>
    public static T? Add<T>(this Canvas canvas, T? ctrl, Point p, int? zindex = null) where T : FrameworkElement
    {
        if (canvas is null || ctrl is null)
            return ctrl;

        Canvas.SetTop(ctrl, p.Y);
        Canvas.SetLeft(ctrl, p.X);
        if (zindex.HasValue)
            Canvas.SetZIndex(ctrl, zindex.Value);
        canvas.Children.Add(ctrl);
        return ctrl;
    }

    public static T? Add<T>(this Canvas canvas, T? ctrl, Rect r, int? zindex = null) where T : FrameworkElement
    {
        if (canvas is null || ctrl is null)
            return ctrl;

        Canvas.SetTop(ctrl, r.Top);
        Canvas.SetLeft(ctrl, r.Left);
        if (zindex.HasValue)
            Canvas.SetZIndex(ctrl, zindex.Value);
        canvas.Children.Add(ctrl);
        return ctrl;
    }

    /// <summary>
    /// Positions the element through SetPosition with zero offsets, then adds it.
    /// </summary>
    public static void Add(Canvas canvas, FrameworkElement? ctrl, Point p, int? zindex = null)
    {
        if (canvas is null || ctrl is null)
            return;

        SetPosition(ctrl, p, 0, 0, zindex);
        canvas.Children.Add(ctrl);
    }

    /// <summary>
    /// Only the top-left corner of r is used; the element's width and height are not set from it.
    /// </summary>
    public static void Add(Canvas canvas, FrameworkElement? ctrl, Rect r, int? zindex = null)
    {
        if (canvas is null || ctrl is null)
            return;

        Canvas.SetTop(ctrl, r.Top);
        Canvas.SetLeft(ctrl, r.Left);
        canvas.Children.Add(ctrl);
    }

    /// <summary>
    /// The offsets are added to the point's coordinates. Canvas attached properties affect layout
    /// only when the element's parent is a Canvas.
    /// </summary>
    public static void SetPosition(FrameworkElement? ctrl, Point p, double offsetX = 0, double offsetY = 0, int? zindex = null)
    {
        if (ctrl is null)
            return;

        Canvas.SetTop(ctrl, p.Y + offsetY);
        Canvas.SetLeft(ctrl, p.X + offsetX);
        if (zindex.HasValue)
            Canvas.SetZIndex(ctrl, zindex.Value);
    }

    public static void SetPosition(FrameworkElement? ctrl, Rect r, double offsetX = 0, double offsetY = 0, int? zindex = null)
    {
        if (ctrl is null)
            return;

        Canvas.SetTop(ctrl, r.Y + offsetY);
        Canvas.SetLeft(ctrl, r.X + offsetX);
        if (zindex.HasValue)
            Canvas.SetZIndex(ctrl, zindex.Value);
    }

    /// <summary>
    /// Null whenever Config or AppSettings is null, so the methods below create Config before
    /// reading it.
    /// </summary>
    public static ObservableCollection<UserSession>? UserSessions => Config?.AppSettings?.UserSessions;

    /// <summary>
    /// Finds or creates the session for config.CurrentUser, copies the live auth state into it,
    /// records the current user and persists the result. Any exception is logged as a warning and
    /// not rethrown.
    /// </summary>
    public static void SaveAuthCredentials(IConfig config)
    {
        try
        {
            if (Config is null)
                Config = new();

            // User ids are matched without regard to case, and sessions with no UserId never
            // match.
            var session = UserSessions.FirstOrDefault(s => s.UserId?.Equals(config.CurrentUser.Id, StringComparison.OrdinalIgnoreCase) ?? false);
            if (session is null)
            {
                session = new UserSession(config.CurrentUser);
                Config.AppSettings.UserSessions.Add(session);
            }

            // Copies the expiry, the Authorization header's scheme and parameter, and both tokens;
            // the Load methods read these same fields back.
            session.SetSession(config.Expiry, config.Auth?.Scheme, config.Auth?.Parameter, config.AccessToken, config.RefreshToken);

            // The current user is stored as an encrypted serialized string;
            // LoadAuthCredentialsFromCurrentUser decrypts and deserializes it.
            Config.AppSettings.CurrentUser = BrilaTro.Helpers.Tools.EncryptString(BrilaTro.Helpers.Tools.SerializeObject(config.CurrentUser));
            Config.SaveAsync();
        }
        catch (Exception ex)
        {
            Debug($"SaveAuthCredentials {ex}", level: NotificationLevel.Warning);
        }
    }

    /// <summary>
    /// An unknown id returns without saving. A matching session is wiped and removed, and the
    /// stored current user is cleared only once no sessions remain.
    /// </summary>
    public static void ClearAuthCredentials(string? userdId)
    {
        try
        {
            if (Config is null)
                Config = new();

            // The s?. check tolerates null entries in the list, which the lookups in the Save and
            // Load methods do not.
            var session = UserSessions.FirstOrDefault(s => s?.UserId?.Equals(userdId, StringComparison.OrdinalIgnoreCase) ?? false);
            if (session is null)
                return;

            session.ClearSession();
            UserSessions.Remove(session);
            if (UserSessions.Count == 0)
                Config.AppSettings.CurrentUser = null;

            Config.SaveAsync();
        }
        catch (Exception ex)
        {
            Debug($"SaveAuthCredentials {ex}", level: NotificationLevel.Warning);
        }
    }

    /// <summary>
    /// reloadConfig replaces the cached Config with a new instance before the lookup. The session
    /// is keyed by config.CurrentUser.Id, so CurrentUser must be set first; if it is null while
    /// sessions exist, the lookup throws and the catch clears auth.
    /// </summary>
    public static void LoadAuthCredentials(IConfig config, bool clearAuthOnFail = true, bool reloadConfig = false)
    {
        try
        {
            if (reloadConfig)
                Config = new();
            else if (Config is null)
                Config = new BrilaTroConfig();

            var session = UserSessions.FirstOrDefault(s => s.UserId?.Equals(config.CurrentUser.Id, StringComparison.OrdinalIgnoreCase) ?? false);
            // With no stored session for this user, the live auth and the stored current user are
            // both cleared and saved.
            if (session is null)
            {
                config.ClearAuthentication();
                config.IdentityToken = null;
                Config.AppSettings.CurrentUser = null;
                Config.SaveAsync();
                return;
            }

            // Expiry is copied before the check, so it holds the stored value even when the
            // session has expired and clearAuthOnFail is false.
            config.Expiry = session.AuthExpiry;
            // Compared with UtcNow, so the stored expiry must be in UTC; a session is valid only
            // while its expiry lies strictly in the future.
            if (config.Expiry > DateTime.UtcNow)
            {
                config.CurrentUser = session.User;
                config.AccessToken = session.AuthToken;
                config.RefreshToken = session.RefreshToken;
                // Runs after the tokens have been assigned, so it works on the restored access
                // token.
                config.DecodeSecurityToken();

                var scheme = session.AuthScheme;
                var parameter = session.AuthParameter;
                config.Auth = new AuthenticationHeaderValue(scheme, parameter);
            }
            else if (clearAuthOnFail)
            {
                // Expired and cleanup requested: the session values are blanked but the session
                // stays in the list, unlike ClearAuthCredentials, which removes it.
                Debug($"The previous session expired {config.Expiry}");
                config.ClearAuthentication();
                config.IdentityToken = null;
                Config.AppSettings.CurrentUser = null;
                session.SetSession(null, null, null, null, null);
                Config.SaveAsync();
            }
        }
        catch (Exception ex)
        {
            // Any failure leaves the config unauthenticated and the stored current user cleared;
            // config.CurrentUser itself is left as it was.
            config.ClearAuthentication();
            config.IdentityToken = null;
            Config.AppSettings.CurrentUser = null;
            Config.SaveAsync();
            Debug($"LoadAuthCredentials {ex}", level: NotificationLevel.Warning);
        }
    }

    /// <summary>
    /// Same flow as LoadAuthCredentials, except that the user comes from the encrypted CurrentUser
    /// setting and not from the caller's config.
    /// </summary>
    public static void LoadAuthCredentialsFromCurrentUser(IConfig config, bool clearAuthOnFail = true, bool reloadConfig = false)
    {
        try
        {
            if (reloadConfig)
                Config = new();
            else if (Config is null)
                Config = new BrilaTroConfig();

            // Reverses the encryption done in SaveAuthCredentials; a null result ends in the
            // clear-and-return branch below.
            config.CurrentUser = BrilaTro.Helpers.Tools.DeserializeObject<UserViewModel>(BrilaTro.Helpers.Tools.DecryptString(Config.AppSettings.CurrentUser));
            if (config.CurrentUser is null)
            {
                config.ClearAuthentication();
                config.IdentityToken = null;
                Config.AppSettings.CurrentUser = null;
                Config.SaveAsync();
                return;
            }

            var session = UserSessions.FirstOrDefault(s => s.UserId?.Equals(config.CurrentUser.Id, StringComparison.OrdinalIgnoreCase) ?? false);
            if (session is null)
            {
                config.ClearAuthentication();
                config.IdentityToken = null;
                Config.AppSettings.CurrentUser = null;
                Config.SaveAsync();
                return;
            }
            
            config.Expiry = session.AuthExpiry;
            // On success CurrentUser keeps the decrypted value and is not replaced by
            // session.User.
            if (config.Expiry > DateTime.UtcNow)
            {
                config.AccessToken = session.AuthToken;
                config.RefreshToken = session.RefreshToken;
                config.DecodeSecurityToken();

                var scheme = session.AuthScheme;
                var parameter = session.AuthParameter;
                config.Auth = new AuthenticationHeaderValue(scheme, parameter);
            }
            else if (clearAuthOnFail)
            {
                Debug($"The previous session expired {config.Expiry}");
                config.ClearAuthentication();
                config.IdentityToken = null;
                Config.AppSettings.CurrentUser = null;
                session.SetSession(null, null, null, null, null);
                Config.SaveAsync();
            }
        }
        catch (Exception ex)
        {
            config.ClearAuthentication();
            config.IdentityToken = null;
            // Unlike the other Load methods, this catch also clears config.CurrentUser, because
            // this method set it from storage.
            config.CurrentUser = null;
            Config.AppSettings.CurrentUser = null;
            Config.SaveAsync();
            Debug($"LoadAuthCredentials {ex}", level: NotificationLevel.Warning);
        }
    }

    /// <summary>
    /// Uses the session the caller passes in with no lookup. On expiry it calls
    /// session.ClearSession rather than blanking fields through SetSession.
    /// </summary>
    public static void LoadAuthCredentials(IConfig config, UserSession? session, bool clearAuthOnFail = true)
    {
        try
        {
            if (Config is null)
                Config = new BrilaTroConfig();

            if (session is null)
            {
                config.ClearAuthentication();
                config.IdentityToken = null;
                Config.AppSettings.CurrentUser = null;
                Config.SaveAsync();
                return;
            }

            config.Expiry = session.AuthExpiry;
            if (config.Expiry > DateTime.UtcNow)
            {
                config.CurrentUser = session.User;
                config.AccessToken = session.AuthToken;
                config.RefreshToken = session.RefreshToken;
                config.DecodeSecurityToken();
                var scheme = session.AuthScheme;
                var parameter = session.AuthParameter;
                config.Auth = new AuthenticationHeaderValue(scheme, parameter);
            }
            else if (clearAuthOnFail)
            {
                Debug($"The previous session expired {config.Expiry}");
                config.ClearAuthentication();
                config.IdentityToken = null;
                Config.AppSettings.CurrentUser = null;
                session.ClearSession();
                Config.SaveAsync();
            }
        }
        catch (Exception ex)
        {
            config.ClearAuthentication();
            config.IdentityToken = null;
            Config.AppSettings.CurrentUser = null;
            Config.SaveAsync();
            Debug($"LoadAuthCredentials {ex}", level: NotificationLevel.Warning);
        }
    }

    /// <summary>
    /// Falls back to "Default" when no theme is stored or the stored value is blank.
    /// </summary>
    public static string? GetSelectedAppTheme()
    {
        if (Config is null)
            Config = new BrilaTroConfig();
        if(string.IsNullOrWhiteSpace(Config?.AppSettings?.SelectedAppTheme))
        return "Default";
        return Config?.AppSettings?.SelectedAppTheme;
    }

    /// <summary>
    /// Stores the value as given, including null, which GetSelectedAppTheme then reports as
    /// "Default".
    /// </summary>
    public static void SetSelectedAppTheme(string? selectedAppTheme)
    {
        if (Config is null)
            Config = new BrilaTroConfig();
        Config.AppSettings.SelectedAppTheme = selectedAppTheme;
        Config.SaveAsync();
    }

    /// <summary>
    /// Builds a new list on each access, so a caller can change its copy without affecting anyone
    /// else.
    /// </summary>
    public static List<string> DataSetList { get => new() { "Id", "UserId", "UserName", "UserFullName", "DT", "Access", "Comment", "Project.Name", "Service.Name", "Address", Tools.DATA, "KeyId", "Def.Name", "Def.Category", "Def.ValueType" }; }

    /// <summary>
    /// Returns null for a null id before touching Config, and null when no session matches without
    /// regard to case.
    /// </summary>
    public static UserSession? GetUserSession(string? userId)
    {
        if (userId is null)
            return null;
        if (Config is null)
            Config = new BrilaTroConfig();

        if (Config?.AppSettings?.UserSessions is null)
            return null;

        return UserSessions.FirstOrDefault(s => s?.UserId?.Equals(userId, StringComparison.OrdinalIgnoreCase) ?? false);
    }

    /// <summary>
    /// A null session returns without saving, and any exception is swallowed without logging.
    /// </summary>
    public static void SetUserProfileImage(UserSession? session, Microsoft.UI.Xaml.Media.Imaging.BitmapImage profileImage)
    {
        try
        {
            if (Config is null)
                Config = new BrilaTroConfig();
            if (session is null)
                return;
            session?.SetUserProfileImage(profileImage);
            Config.SaveAsync();
        }
        catch
        {

        }
    }

    /// <summary>
    /// Reads the serialized endpoint list, base URL, proxy settings and timeout written by
    /// SaveEndpoint. A failure partway leaves the earlier fields set and the later ones unchanged,
    /// and is only logged.
    /// </summary>
    public static void LoadEndpoint(IConfig config)
    {
        try
        {
            Endpoints = BrilaTro.Helpers.Tools.DeserializeObject<ObservableCollection<string>>(Config.AppSettings.Endpoints);
            config.BaseUrl = Config.AppSettings.Endpoint;

            config.ProxyServer = Config.AppSettings.ProxyServer;
            config.ProxyUser = Config.AppSettings.ProxyUser;
            config.ProxyPassword = Config.AppSettings.ProxyPassword;

            config.Timeout = Config.AppSettings.Timeout;
        }
        catch (Exception ex)
        {
            Debug($"LoadEndpoint {ex}", level: NotificationLevel.Warning);
        }
        // The fallbacks below run even after an exception, so BaseUrl and Endpoints are never left
        // null or blank.
        if (string.IsNullOrWhiteSpace(config.BaseUrl))
            config.BaseUrl = "https://portal.example";
        if (Endpoints is null)
            Endpoints = new();
        // Union drops duplicates by ordinal string equality and keeps order: stored entries first,
        // then default entries not already present.
        Endpoints = Endpoints.Union(defaultEndpoints).ToObservableCollection();
    }

    /// <summary>
    /// Mirror of LoadEndpoint: writes the same fields back to AppSettings and saves; exceptions are
    /// only logged.
    /// </summary>
    public static void SaveEndpoint(IConfig config)
    {
        try
        {
            Config.AppSettings.Endpoints = BrilaTro.Helpers.Tools.SerializeObject(Endpoints);
            Config.AppSettings.Endpoint = config.BaseUrl;

            Config.AppSettings.ProxyServer = config.ProxyServer;
            Config.AppSettings.ProxyUser = config.ProxyUser;
            Config.AppSettings.ProxyPassword = config.ProxyPassword;

            Config.AppSettings.Timeout = config.Timeout;
            Config.SaveAsync();
        }
        catch (Exception ex)
        {
            Debug($"SaveEndpoint {ex}", level: NotificationLevel.Warning);
        }
    }

    /// <summary>
    /// AuthSessionCookies
    /// </summary>
    /// <param name="ctx"></param>
    public static bool ValidateAndCopyCookies(IContext ctx)
    {
        // The Uri constructor throws on a null or malformed BaseUrl, and nothing here catches it.
        Uri uri = new Uri(ctx.Config.BaseUrl);
        string domain = uri.Host;
        using (var filter = new HttpBaseProtocolFilter())
        {
            var myCookieJar = filter.CookieManager;
            var allowCopyCookies = false;
            var cookieCollection = myCookieJar.GetCookies(uri);
            Debug($"Found {cookieCollection.Count} Cookies");
            foreach (var cookie in cookieCollection)
            {
                Debug($"    {cookie.Domain} {cookie.Name} {cookie.Path} {cookie.Expires} {cookie.Secure} {cookie.HttpOnly}");
                // The cookie domain must equal the host exactly, apart from case, so a cookie
                // scoped to a parent domain or written with a leading dot does not match. The
                // cookie name must match exactly, including case.
                if (string.Equals(cookie.Domain, domain, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(cookie.Name, ".AspNetCore.Identity.Application"))
                {
                    allowCopyCookies = true;
                }
            }

            // Once the identity cookie is present, every cookie returned for the uri is copied,
            // not only that one.
            if (allowCopyCookies)
            {
                Debug($"Found Extenal Identity Cookies");

                // For .Net Framework SDK HttpClient to be able to Access the Cookies generated by the ExternalLogin, which uses a different HttpClient implementation ...
                // we must copy the authentication Cookie for the desired domain to the .Net Framework SDK HttpClient ...
                // Copy the appropriate cookies to our httpClient cookie container
                foreach (var cookie in cookieCollection)
                {
                    // Only name, value, path and domain carry over; Expires, Secure and HttpOnly
                    // are not copied to the new System.Net.Cookie.
                    ctx.Config.CookieContainer.Add(uri, new Cookie(cookie.Name, cookie.Value, cookie.Path, cookie.Domain));
                }

                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Builds a new handler and client on each call, replacing any earlier ones on cfg. Redirects
    /// are allowed unless allowAutoRedirect says otherwise.
    /// </summary>
    public static void InitAPIConfig(API.Config cfg, CookieContainer? cookieContainer = null, bool? allowAutoRedirect = null, bool setAutomaticDecompression = true)
    {
        cfg.HttpHandler = new HttpClientHandler();
        cfg.HttpHandler.AllowAutoRedirect = true;
        if (setAutomaticDecompression)
            cfg.HttpHandler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
        if (allowAutoRedirect is not null)
            cfg.HttpHandler.AllowAutoRedirect = allowAutoRedirect.Value;

        if (cfg.UseCookies)
        {
            // The container is kept on cfg as well as on the handler, so code that adds to
            // cfg.CookieContainer later affects this client's requests.
            cfg.CookieContainer = cookieContainer ?? new CookieContainer();
            cfg.HttpHandler.UseCookies = cfg.UseCookies;
            cfg.HttpHandler.CookieContainer = cfg.CookieContainer;
        }

        if (cfg.HttpHandler.SupportsProxy && !string.IsNullOrWhiteSpace(cfg.ProxyServer))
        {
            cfg.HttpHandler.UseProxy = true;
            // The second argument is bypassOnLocal, so local addresses skip the proxy. Credentials
            // are set only when both user and password are non-blank.
            cfg.HttpHandler.Proxy = new WebProxy(cfg.ProxyServer, true);
            if (!string.IsNullOrWhiteSpace(cfg.ProxyUser) && !string.IsNullOrWhiteSpace(cfg.ProxyPassword))
            {
                cfg.HttpHandler.Proxy.Credentials = new NetworkCredential(cfg.ProxyUser, cfg.ProxyPassword);
            }
        }

        cfg.HttpClient = new HttpClient(cfg.HttpHandler);
        // HttpClient.Timeout throws ArgumentOutOfRangeException for zero or negative values other
        // than Timeout.InfiniteTimeSpan.
        cfg.HttpClient.Timeout = cfg.Timeout;

        // Clears authentication on cfg so the new client starts without an Authorization header.
        cfg.ClearAuthentication();
    }

    /// <summary>
    /// Replaces the cached Config, so UserSessions and the other getters read from the new instance
    /// afterwards.
    /// </summary>
    public static void ReloadConfig()
    {
        Config = new();
    }

    /// <summary>
    /// The layout of a field whose definition has the grouping: the layout of the same name, None
    /// when there is none.
    /// </summary>
    public static Layout GetLayout(GroupingType? grouping)
        => grouping is GroupingType g && Enum.TryParse<Layout>(g.ToString(), out var layout) ? layout : Layout.None;

    /// <summary>
    /// The layout's name as first declared: the upper-case names (TABLE, COLUMN …) share the values
    /// of Table, Column …, and ToString may give either.
    /// </summary>
    static string LayoutName(Layout layout)
        => typeof(Layout).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
               .FirstOrDefault(f => (Layout)f.GetValue(null)! == layout)?.Name ?? layout.ToString();

    /// <summary>
    /// A layout passes a grouping filter when no filter is set or the filter holds the grouping of
    /// the same name.
    /// </summary>
    public static bool IsFilterMatch(this ICollection<GroupingType>? filters, Layout layout)
        => filters is null || filters.Count == 0 ||
           (Enum.TryParse<GroupingType>(LayoutName(layout), out var grouping) && filters.Contains(grouping));

    /// <summary>
    /// The grouping of the same name for each layout that has one, in order (the inverse of
    /// GetLayout); a null list gives an empty one.
    /// </summary>
    public static List<GroupingType> ConvertToGroupingList(IEnumerable<Layout>? layouts)
        => layouts?.Select(l => Enum.TryParse<GroupingType>(LayoutName(l), out var g) ? (GroupingType?)g : null)
                   .Where(g => g.HasValue).Select(g => g!.Value).ToList() ?? [];
}
