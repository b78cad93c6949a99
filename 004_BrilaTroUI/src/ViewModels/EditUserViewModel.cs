/*
 * Backs the user editor. LoadAsync decides between a new and an existing user and fills
 * SelectedItem and its roles; the sign-in, API key, picture and notification parts are loaded by
 * their own methods. Commands reach CommandActionAsync or the relay commands. Saving either
 * creates the user or updates it and then stores notification options and UserPreferences. Every
 * server call targets EditUserId, so SelectedItem or the navigation must carry an id. Failures are
 * logged with AddError, and methods that show a busy message hide it after both success and
 * failure.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels;

/// <summary>
/// Edits one user account (details, roles, sign-in options, profile picture, notification and
/// general preferences). A navigation without a user id creates a new user.
/// </summary>
[Microsoft.UI.Xaml.Data.Bindable]
public partial class EditUserViewModel : BaseSelectedViewModel<UserEditViewModel, EditUserNavigation>
{
    /// <summary>
    /// Run before a new user is created; returning false stops the creation.
    /// </summary>
    public Func<Task<bool>> BeforeCreateAsync;

    /// <summary>
    /// Set by LoadAsync from a blank navigation UserId; it decides between create and update in
    /// SaveAsync.
    /// </summary>
    [ObservableProperty]
    private bool _isNewUser;

    [ObservableProperty]
    private ObservableCollection<RoleViewModel> _userRoles;

    [ObservableProperty]
    private string _aPIKey;

    [ObservableProperty]
    private bool _mFAEnabled;

    [ObservableProperty]
    private string _mFAUrl;

    [ObservableProperty]
    private string _mFASecret;

    [ObservableProperty]
    private ObservableCollection<UserLoginInfo> _loginProviders;

    [ObservableProperty]
    private BitmapImage _profilePicture;

    [ObservableProperty]
    private ObservableCollection<NotificationIndex> _notificationIndices;

    [ObservableProperty]
    private NotificationIndex _selectedNotificationIndex;

    [ObservableProperty]
    private int _selectedNotificationPreferenceIndex;

    public AsyncRelayCommand LoadAPIKeysCommand { get; }

    public RelayCommand CopyAPIKeyCommand { get; }

    public AsyncRelayCommand<UserLoginInfo> UnlinkLoginProviderCommand { get; }

    public RelayCommand AddNotificationGroupCommand { get; }

    public EditUserViewModel()
    {
        Title = "User";
        LoadAPIKeysCommand = new AsyncRelayCommand(LoadAPIKeyAsync);
        CopyAPIKeyCommand = new RelayCommand(() => BrilaTro.Helpers.Tools.CopyTextToClipboard(APIKey));
        UnlinkLoginProviderCommand = new AsyncRelayCommand<UserLoginInfo>(UnlinkLoginProviderAsync);
        AddNotificationGroupCommand = new RelayCommand(AddNotificationGroup);
    }

    /// <summary>
    /// The loaded item's Id is preferred; before SelectedItem exists, or while its Id is null, the
    /// navigation's UserId is used.
    /// </summary>
    private string EditUserId => SelectedItem?.Id ?? NavigationParameter?.UserId;

    #region Preferences as days and time of day

    /// <summary>
    /// The work-flow period of the preferences split into whole days (WorkFlowDays) and the rest
    /// (WorkFlowTime); setting either one keeps the other part.
    /// </summary>
    public double WorkFlowDays
    {
        // Whole days of the span: 3 days 4 hours reads 3.
        get => UserPreferences?.WorkFlowTimeSpan.Days ?? 0;
        set
        {
            if (UserPreferences == null) return;
            // The value is truncated to whole days and the current remainder kept: with 3d 4h,
            // setting 5.7 stores 5d 4h.
            UserPreferences.WorkFlowTimeSpan = TimeSpan.FromDays((int)value) + WorkFlowTime;
            RaisePropertyChanged(nameof(WorkFlowDays));
        }
    }

    public TimeSpan WorkFlowTime
    {
        // The span less its whole days: 3d 4h reads 4h.
        get => UserPreferences == null ? TimeSpan.Zero : UserPreferences.WorkFlowTimeSpan - TimeSpan.FromDays(UserPreferences.WorkFlowTimeSpan.Days);
        set
        {
            if (UserPreferences == null) return;
            // Days are kept and the remainder replaced. A value of a day or more carries over, so
            // 30h on 3d 4h stores 4d 6h.
            UserPreferences.WorkFlowTimeSpan = TimeSpan.FromDays(UserPreferences.WorkFlowTimeSpan.Days) + value;
            RaisePropertyChanged(nameof(WorkFlowTime));
        }
    }

    public double DocDays
    {
        // DocTimeSpan may be null, which reads as 0 days and zero time; either setter then creates
        // it.
        get => UserPreferences?.DocTimeSpan?.Days ?? 0;
        set
        {
            if (UserPreferences == null) return;
            UserPreferences.DocTimeSpan = TimeSpan.FromDays((int)value) + DocTime;
            RaisePropertyChanged(nameof(DocDays));
        }
    }

    public TimeSpan DocTime
    {
        get => UserPreferences?.DocTimeSpan is TimeSpan ts ? ts - TimeSpan.FromDays(ts.Days) : TimeSpan.Zero;
        set
        {
            if (UserPreferences == null) return;
            UserPreferences.DocTimeSpan = TimeSpan.FromDays(UserPreferences.DocTimeSpan?.Days ?? 0) + value;
            RaisePropertyChanged(nameof(DocTime));
        }
    }

    #endregion

    public override async Task LoadAsync(EditUserNavigation n)
    {
        await base.LoadAsync(n);

        // A null navigation also counts as new, so n is non-null in the existing-user branch
        // below.
        IsNewUser = string.IsNullOrWhiteSpace(n?.UserId);
        if (IsNewUser)
        {
            // A new user is prefilled from any user the navigation carries and gets no Id until it
            // is created. No server call is made and no busy message is shown.
            SelectedItem = new UserEditViewModel
            {
                UserName = n?.User?.UserName,
                FullName = n?.User?.FullName,
                Email = n?.User?.Email,
                JobTitle = n?.User?.JobTitle,
                PhoneNumber = n?.User?.PhoneNumber
            };
            Title = "New User";
            return;
        }

        SetBusy("Loading user...");
        try
        {
            var user = n.User;
            // The passed user is reused only when its id matches; otherwise the server copy is
            // fetched.
            if (user == null || user.Id != n.UserId)
            {
                user = (await Context.AccountClient.GetByIdAsync(n.UserId)).Result;
            }

            SelectedItem = new UserEditViewModel
            {
                Id = user?.Id ?? n.UserId,
                UserName = user?.UserName,
                FullName = user?.FullName,
                Email = user?.Email,
                JobTitle = user?.JobTitle,
                PhoneNumber = user?.PhoneNumber
            };
            Title = $"User {SelectedItem.DisplayName}";

            // The roles tab lists the roles named on the user.
            var roles = (await Context.RolesClient.GetAllAsync()).Result;
            // Roles are matched by name against the user's role names; no user or no roles gives
            // an empty list.
            UserRoles = roles?.Where(r => user?.Roles?.Contains(r.Name) ?? false).ToObservableCollection() ?? [];
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Load User", "An exception occurred while loading the user. Please see the error log for more information.");
        }

        // Raised after every existing-user load, even a failed one, so the day and time fields
        // reread UserPreferences.
        RaisePropertyChanged(nameof(WorkFlowDays));
        RaisePropertyChanged(nameof(WorkFlowTime));
        RaisePropertyChanged(nameof(DocDays));
        RaisePropertyChanged(nameof(DocTime));
        HideBusy();
    }

    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            // A null command is treated as a save, as are Save and Create.
            case null:
            case "Save":
            case "Create":
                await SaveAsync();
                break;
            case "EnableMFA":
                await EnableMFAAsync();
                break;
            case "DisableMFA":
                await DisableMFAAsync();
                break;
            case "CopySecret":
                BrilaTro.Helpers.Tools.CopyTextToClipboard(MFASecret);
                break;
            case "SetPicture":
                // Only png and jpg files are offered by the picker.
                await SetPictureAsync(await BrilaTro.Helpers.Tools.PickToData([".png", ".jpg", ".jpeg"]));
                break;
            default:
                await base.CommandActionAsync(p);
                break;
        }
    }

    /// <summary>
    /// Creates the user when new (through the group role when the navigation has one), otherwise
    /// updates it; the preferences and notification settings shown are saved with it.
    /// </summary>
    public async Task SaveAsync()
    {
        if (SelectedItem == null) return;

        if (IsNewUser)
        {
            // For a new user only the creation runs. OnCompleted receives the item when it
            // succeeded, and preferences are not saved on this path.
            if (await CreateSelectedUserAsync())
                OnCompleted(SelectedItem);
            return;
        }

        SetBusy("Saving user...");
        try
        {
            var response = await Context.AccountClient.UpdateAsync(SelectedItem);
            // Success needs both a 2xx status and a true result.
            if (response.StatusCode is >= 200 and < 300 && response.Result)
            {
                SendToast("Save User", $"User {SelectedItem.DisplayName} saved.");
            }
            else
            {
                SendError("Save User", "The user could not be saved.");
            }

            // Notification options are written only once they have been loaded, and they are
            // written even when the user update failed.
            if (NotificationIndices != null)
            {
                await Context.NotificationClient.SavePreferencesAsync(EditUserId, new NotificationPreferences
                {
                    UserId = EditUserId,
                    Options = NotificationIndices.ToDictionary(i => i.Index, i => i.NotificationOption)
                });
            }

            UserPreferences?.Save();
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Save User", "An exception occurred while saving the user. Please see the error log for more information.");
        }
        HideBusy();
    }

    /// <summary>
    /// Creates the edited user: in the navigation's group role, or else in the first group role
    /// ticked and linked to the other ticked ones; without either a plain user. True without a
    /// request for an existing user (nothing to create); false when BeforeCreateAsync refuses or
    /// the server does not create it.
    /// </summary>
    public async Task<bool> CreateSelectedUserAsync()
    {
        if (SelectedItem == null) return false;
        // An existing user needs no creation, so true is returned without any request.
        if (!IsNewUser) return true;
        if (BeforeCreateAsync != null && !await BeforeCreateAsync())
            return false;

        var created = false;
        SetBusy("Creating user...");
        try
        {
            // The navigation's single group role wins; otherwise every ticked role is used, in
            // list order.
            List<GroupRoleViewModel> roles = NavigationParameter.GroupRole != null ? [NavigationParameter.GroupRole]
                : NavigationParameter.GroupRoles?.Where(r => r.UX.IsChecked).ToList() ?? [];
            int status;
            if (roles.Count > 0)
            {
                // Example: ticked roles A, B and C create the user in A, then link the new Id to B
                // and C. Only the creation status decides success, and a failed link throws into
                // the catch.
                var response = await Context.AccountClient.GroupCreateAsync(CurrentUserId, roles[0].Id, null, SelectedItem);
                status = response.StatusCode;
                // The Id from the response is what later EditUserId calls use.
                SelectedItem.Id = response.Result.UserId;
                foreach (var role in roles.Skip(1))
                    await Context.MarketPlaceClient.LinkUsersAsync(CurrentUserId, role.Id, [SelectedItem.Id]);
            }
            else
                status = (await Context.AccountClient.CreateAsync(SelectedItem)).StatusCode;
            created = status is >= 200 and < 300;
            if (created)
                SendToast("Create User", $"User {SelectedItem.DisplayName} created.");
            else
                SendError("Create User", "The user could not be created.");
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Create User", "An exception occurred while creating the user. Please see the error log for more information.");
        }
        HideBusy();
        return created;
    }

    public async Task LoadAPIKeyAsync()
    {
        try
        {
            // Errors are only logged, and APIKey keeps its previous value.
            APIKey = (await Context.AccountClient.GetApiKeyAsync(EditUserId)).Result;
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    /// <summary>
    /// Loads the external sign-in providers and the authenticator state of the user.
    /// </summary>
    public async Task LoadLoginProvidersAsync()
    {
        SetBusy("Loading sign-in options...");
        try
        {
            LoginProviders = (await Context.AccountClient.GetUserLoginProvidersAsync(EditUserId)).Result ?? [];
            MFAUrl = (await Context.AccountClient.GetAuthenticatorUrlAsync(EditUserId)).Result;
            // MFA counts as enabled whenever the server returns a non-blank authenticator URL.
            MFAEnabled = !string.IsNullOrWhiteSpace(MFAUrl);
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
        HideBusy();
    }

    private async Task UnlinkLoginProviderAsync(UserLoginInfo login)
    {
        if (login == null) return;
        if (!await DisplayAlertAsync("Remove Sign-in", $"Are you sure you want to remove the sign-in with {login.ProviderDisplayName ?? login.LoginProvider}?", "Yes", "No"))
            return;

        try
        {
            var response = await Context.AccountClient.DeleteUserLoginProviderAsync(EditUserId, login);
            // The entry leaves the local list only after a 2xx reply.
            if (response.StatusCode is >= 200 and < 300)
                LoginProviders?.Remove(login);
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Remove Sign-in", "An exception occurred while removing the sign-in. Please see the error log for more information.");
        }
    }

    private async Task EnableMFAAsync()
    {
        try
        {
            // The key is generated before 2FA is enabled, and the URL is read afterwards. The
            // secret stays in MFASecret for the CopySecret command.
            MFASecret = (await Context.AccountClient.GenerateAuthenticatorKeyAsync(EditUserId)).Result;
            await Context.AccountClient.Enable2FAAsync(EditUserId);
            MFAUrl = (await Context.AccountClient.GetAuthenticatorUrlAsync(EditUserId)).Result;
            MFAEnabled = true;
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Enable MFA", "An exception occurred while enabling MFA. Please see the error log for more information.");
        }
    }

    private async Task DisableMFAAsync()
    {
        if (!await DisplayAlertAsync("Disable MFA", "Are you sure you want to disable multi-factor authentication?", "Yes", "No"))
            return;

        try
        {
            // Local state is cleared only after the server call returns without throwing.
            await Context.AccountClient.Disable2FAAsync(EditUserId);
            MFAEnabled = false;
            MFAUrl = null;
            MFASecret = null;
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Disable MFA", "An exception occurred while disabling MFA. Please see the error log for more information.");
        }
    }

    public async Task LoadProfilePictureAsync()
    {
        try
        {
            var response = await Context.UserSettingsClient.GetPictureAsync(EditUserId);
            // Only status 200 updates the picture, and an empty body shows no picture.
            if (response.StatusCode == 200)
            {
                using var imgdata = new MemoryStream();
                await response.Stream.CopyToAsync(imgdata);
                var buffer = imgdata.ToArray();
                ProfilePicture = buffer.Length > 0 ? await BrilaTro.Common.Tools.ConvertToBitmapImageAsync(buffer) : null;
            }
        }
        catch (SwaggerException ex) when (ex.StatusCode == 404)
        {
            // No stored picture.
            ProfilePicture = null;
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    /// <summary>
    /// Uploads the picked picture as the user's profile picture (nothing when the pick was
    /// cancelled), then shows it here and in the shell.
    /// </summary>
    public async Task SetPictureAsync(BrilaTro.Helpers.FileData file)
    {
        if (file == null) return;
        SetBusy("Saving profile picture...");
        try
        {
            using var data = new MemoryStream(file.DataArray);
            using var response = await Context.UserSettingsClient.SetPictureAsync(EditUserId, new FileParameter(data, file.FileName));
            // Reloading from the server shows what was stored, and the message lets other views
            // refresh the same user's picture.
            await LoadProfilePictureAsync();
            BrilaTro.Core.MessageBus.Send(new BrilaTro.Core.MessageBus.ProfilePictureMessage(EditUserId));
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Profile Picture", "An exception occurred while saving the profile picture. Please see the error log for more information.");
        }
        HideBusy();
    }

    /// <summary>
    /// One pivot page per notification area of the stored preferences.
    /// </summary>
    public async Task LoadNotificationSettingsAsync()
    {
        SetBusy("Loading notification settings...");
        try
        {
            var prefs = (await Context.NotificationClient.GetPreferencesAsync(EditUserId)).Result;
            // One entry per stored area; the name falls back to the area's enum text when its
            // option has none. Missing preferences give an empty list.
            NotificationIndices = prefs?.Options?.Select(o => new NotificationIndex
            {
                Index = o.Key,
                Name = o.Value?.Name ?? $"{o.Key}",
                NotificationOption = o.Value
            }).ToObservableCollection() ?? [];
            SelectedNotificationIndex = NotificationIndices.FirstOrDefault();
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
        HideBusy();
    }

    /// <summary>
    /// Adds a page for the first notification area that has none yet.
    /// </summary>
    private void AddNotificationGroup()
    {
        NotificationIndices ??= [];
        // The first enum value other than None that has no page yet; a result of None ends the
        // method without adding a page.
        var area = Enum.GetValues<NotificationArea>().FirstOrDefault(a => a != NotificationArea.None && NotificationIndices.All(i => i.Index != a));
        if (area == NotificationArea.None) return;

        // The new page starts with an empty settings list and is selected at once.
        var index = new NotificationIndex
        {
            Index = area,
            Name = $"{area}",
            NotificationOption = new NotificationOption { Name = $"{area}", Settings = [] }
        };
        NotificationIndices.Add(index);
        SelectedNotificationIndex = index;
    }
}
