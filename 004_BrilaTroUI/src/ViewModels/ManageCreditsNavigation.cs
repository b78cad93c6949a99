/*
 * Navigation parameter for managing credits; each constructor hands nothing, a user id or a user
 * view model to the base.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public partial class ManageCreditsNavigation : BaseServiceNavigation
{
    public ManageCreditsNavigation() : base()
    {

    }

    public ManageCreditsNavigation(string userId) : base(userId)
    {

    }

    public ManageCreditsNavigation(UserViewModel user) : base(user)
    {

    }

    /// <summary>
    /// The toolkit generates an observable IsTransfer property from this field; it stays false
    /// unless set.
    /// </summary>
    [ObservableProperty]
    bool _isTransfer = false;
}
