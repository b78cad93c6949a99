/*
 * Loads and saves the application's LocalSettings in one of three ways chosen by platform checks:
 * nothing on WASM, the packaged app's LocalSettings store, or an appsettings.json file under
 * Tools.UnpackagedPath. In the packaged store, sessions are kept in a UserSessions container with
 * one serialized entry per user. InitConfigAsync fills AppSettings and SaveAsync writes it back,
 * so AppSettings must be set before SaveAsync runs. Every load that sets AppSettings ends by
 * dropping sessions that fail their validity check. The file is read and written with the same
 * JSON options and converter.
 */
using BrilaTro.Helpers;
using BrilaTro.Common.JSON;
using BrilaTro.Common.Models;
using System.Text.Json;
using System.Text.Json.Serialization;
using Windows.Storage;

namespace BrilaTro.Common;

public class BrilaTroConfig
{
    /// <summary>
    /// Set only by InitConfigAsync, and stays null on WASM or when the settings folder can't be
    /// created.
    /// </summary>
    public LocalSettings AppSettings { get; private set; }

    /// <summary>
    /// Not awaited. Each branch sets AppSettings before its first await, so it is ready on return
    /// unless left null (WASM or missing folder).
    /// </summary>
    public BrilaTroConfig()
    {
        InitConfigAsync();
    }

    public async Task InitConfigAsync()
    {
        // WASM keeps no settings here: AppSettings is never assigned, so after construction it
        // stays null and the call below does nothing.
        if (Tools.IsWASM())
        {
            AppSettings?.ClearInvalidSessions();
            return;
        }

        if (Tools.IsPackaged)
        {
            // String interpolation turns each stored value into text, so a null entry becomes an
            // empty string instead of null.
            AppSettings = new()
            {
                CurrentUser = $"{ApplicationData.Current.LocalSettings.Values["CurrentUser"]}",
                Endpoint = $"{ApplicationData.Current.LocalSettings.Values["Endpoint"]}",
                Endpoints = $"{ApplicationData.Current.LocalSettings.Values["Endpoints"]}",
                ProxyPassword = $"{ApplicationData.Current.LocalSettings.Values["ProxyPassword"]}",
                ProxyServer = $"{ApplicationData.Current.LocalSettings.Values["ProxyServer"]}",
                ProxyUser = $"{ApplicationData.Current.LocalSettings.Values["ProxyUser"]}",
                SelectedAppTheme = $"{ApplicationData.Current.LocalSettings.Values["SelectedAppTheme"]}"
            };

            // Timeout is read only when the key is present and otherwise keeps the 15-minute
            // default; SaveAsync stores it as a TimeSpan, which is why the direct cast works.
            if (ApplicationData.Current.LocalSettings.Values.ContainsKey("Timeout"))
                AppSettings.Timeout = (TimeSpan)ApplicationData.Current.LocalSettings.Values["Timeout"];

            // Always creates the container if it is missing; each value holds one session as
            // serialized text.
            var container = ApplicationData.Current.LocalSettings.CreateContainer("UserSessions", ApplicationDataCreateDisposition.Always);
            foreach (var item in container.Values)
            {
                string cancer = $"{item.Value}";
                AppSettings.UserSessions.Add(Tools.DeserializeObject<UserSession>(ref cancer));
            }

            AppSettings?.ClearInvalidSessions();
            return;
        }

        // Includes fields, skips nulls on write, accepts numbers written as strings and matches
        // names case-insensitively; SaveAsync builds the same options.
        var _opt = new JsonSerializerOptions()
        {
            IncludeFields = true,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            NumberHandling = JsonNumberHandling.AllowReadingFromString,
            PropertyNameCaseInsensitive = true
        };

        _opt.Converters.Add(new JSONLocalSettingsConverter());

        var _di = new DirectoryInfo(Tools.UnpackagedPath);
        if (!_di.Exists)
            try { _di.Create(); } catch { }

        // If the folder is still missing after the attempt, AppSettings stays null and the session
        // cleanup is skipped.
        if (!_di.Exists) return;

        var _fi = _di.GetFiles("appsettings.json").FirstOrDefault();
        // With no file, loading starts from defaults and writes them out; if the write fails, the
        // error is ignored and AppSettings keeps the defaults.
        if (_fi == null)
        {
            try
            {
                AppSettings = new LocalSettings();
                // Create a new file.
                object settings = AppSettings;
                await File.WriteAllTextAsync($"{_di.FullName}\\appsettings.json", Tools.SerializeObject(ref settings, ref _opt));
            }
            catch { }
        }
        else
        {
            try
            {
                var _file = File.ReadAllText(_fi.FullName);
                AppSettings = Tools.DeserializeObject<LocalSettings>(ref _file, ref _opt);
                // A null result, such as from a file containing JSON null, falls back to defaults.
                // A throw also falls back to defaults.
                if (AppSettings == null)
                    AppSettings = new();
            }
            catch { AppSettings ??= new(); }
        }
        AppSettings?.ClearInvalidSessions();
    }

    public async Task SaveAsync(int retry = 0)
    {
        if (Tools.IsWASM()) return;

        if (Tools.IsPackaged)
        {
            ApplicationData.Current.LocalSettings.Values["CurrentUser"] = AppSettings.CurrentUser;
            ApplicationData.Current.LocalSettings.Values["Endpoint"] = AppSettings.Endpoint;
            ApplicationData.Current.LocalSettings.Values["Endpoints"] = AppSettings.Endpoints;
            ApplicationData.Current.LocalSettings.Values["ProxyPassword"] = AppSettings.ProxyPassword;
            ApplicationData.Current.LocalSettings.Values["ProxyServer"] = AppSettings.ProxyServer;
            ApplicationData.Current.LocalSettings.Values["ProxyUser"] = AppSettings.ProxyUser;
            ApplicationData.Current.LocalSettings.Values["SelectedAppTheme"] = AppSettings.SelectedAppTheme;
            ApplicationData.Current.LocalSettings.Values["Timeout"] = AppSettings.Timeout;

            // The packaged load creates this container, so here it is opened only if it already
            // exists; clearing it first drops sessions that are no longer in the list.
            var container = ApplicationData.Current.LocalSettings.CreateContainer("UserSessions", ApplicationDataCreateDisposition.Existing);
            container.Values.Clear();
            foreach (var item in AppSettings.UserSessions)
            {
                if (item != null)
                {
                    object session = item;
                    // Sessions are keyed by UserId, with null mapped to an empty key, so when two
                    // sessions share a UserId only the last one written is kept.
                    container.Values[item.UserId ?? ""] = Tools.SerializeObject(ref session);
                }
            }
            return;
        }

        try
        {
            var _opt = new JsonSerializerOptions()
            {
                IncludeFields = true,
                DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                NumberHandling = JsonNumberHandling.AllowReadingFromString,
                PropertyNameCaseInsensitive = true
            };

            _opt.Converters.Add(new JSONLocalSettingsConverter());

            #region Guardado de sesiones

            var _di = new DirectoryInfo(Tools.UnpackagedPath);
            var fi = _di.GetFiles("appsettings.json").FirstOrDefault();

            object settings = AppSettings;
            await File.WriteAllTextAsync($"{_di.FullName}\\appsettings.json", Tools.SerializeObject(ref settings, ref _opt));
            #endregion Guardado de sesiones
        }
        catch (Exception)
        {
            // Retries by recursion: attempts run with retry 0 through 11, twelve in all, and after
            // the last one the exception is swallowed.
            if (retry <= 10)
                await SaveAsync(++retry);
        }
    }
}
