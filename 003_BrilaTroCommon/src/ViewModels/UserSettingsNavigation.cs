/*
 * Navigation parameter with a string Key and a KeysOnly flag. Its constructors forward a user id,
 * a user or an existing base parameter to the base class.
 */
using Microsoft.UI.Xaml.Data;
using BrilaTro.API;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public class UserSettingsNavigation : BaseNavigationParameter
{
    public UserSettingsNavigation()
    {
    }

    public UserSettingsNavigation(string userId)
        : base(userId)
    {
    }

    public UserSettingsNavigation(UserViewModel user)
        : base(user)
    {
    }

    public UserSettingsNavigation(BaseNavigationParameter basenav) : base(basenav)
    {
    }

    public string Key { get; set; } = null!;

    public bool KeysOnly { get; set; }
}
