/*
 * Holds the signed-in user and that user's authentication data. User and ProfileImage are
 * observable properties that raise change notifications for bound UI. The token fields are plain
 * properties that SetSession fills together and ClearSession resets. IsValid and IsExpired both
 * require every field to be present before they report true.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Media.Imaging;
using System;

namespace BrilaTro.Common.Models;

public partial class UserSession : BindableBase
{
    [ObservableProperty] 
    private UserViewModel _user;
    [ObservableProperty] 
    private BitmapImage _profileImage = new(new Uri("ms-appx:///Assets/profile_avatar.png"));
    public string UserId { get; set; }
    public DateTime? AuthExpiry { get; set; }
    public string AuthScheme { get; set; }
    public string AuthParameter { get; set; }
    public string AuthToken { get; set; }
    public string RefreshToken { get; set; }

    public UserSession()
    {
    }

    public UserSession(string userId)
    {
        UserId = userId;
    }

    public UserSession(UserViewModel user)
    {
        // UserId is copied once here; a later SetUser does not update it.
        UserId = user.Id;
        User = user;
    }

    public void SetUser(UserViewModel user)
    {
        User = user;
    }

    public void SetUserProfileImage(BitmapImage profileImage)
    {
        ProfileImage = profileImage;
    }
    
    public void SetSession(DateTime? authExpiry, string authScheme, string authParameter, string authToken, string refreshToken)
    {
        AuthExpiry = authExpiry;
        AuthScheme = authScheme;
        AuthParameter = authParameter;
        AuthToken = authToken;
        RefreshToken = refreshToken;
    }

    public void ClearSession()
    {
        // UserId is left as it is, so a cleared session still carries the id it was created for.
        User = null;
        ProfileImage = null;
        AuthExpiry = null;
        AuthScheme = null;
        AuthParameter = null;
        AuthToken = null;
        RefreshToken = null;
    }

    public bool IsValid()
    {
        // Checks presence only; the expiry value is not compared with the current time here.
        if (User is null || string.IsNullOrWhiteSpace(UserId) ||
            AuthExpiry is null || string.IsNullOrWhiteSpace(AuthParameter) ||
            string.IsNullOrWhiteSpace(AuthScheme) || string.IsNullOrWhiteSpace(AuthToken) ||
            string.IsNullOrWhiteSpace(RefreshToken)) return false;

        return true;
    }

    public bool IsExpired()
    {
        // Returns true only when every field is set and AuthExpiry is not earlier than
        // DateTime.UtcNow, so AuthExpiry is meant to hold a UTC time. For example, an expiry one
        // minute in the past, or any blank token, yields false.
        if (User is null || string.IsNullOrWhiteSpace(UserId) || AuthExpiry is null ||
            AuthExpiry < DateTime.UtcNow ||
            string.IsNullOrWhiteSpace(AuthParameter) || string.IsNullOrWhiteSpace(AuthScheme) ||
            string.IsNullOrWhiteSpace(AuthToken) ||
            string.IsNullOrWhiteSpace(RefreshToken)) return false;

        return true;
    }
}
