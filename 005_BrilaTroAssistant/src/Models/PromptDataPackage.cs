/*
 * Represents a user's prompt as a data package with a location, a user id and a user name. It
 * exposes a display name that falls back to "User" when no name is set. A property-change override
 * keeps that derived name current for bindings.
 */
using BrilaTro.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace BrilaTro.Assistant.Models;

[Microsoft.UI.Xaml.Data.Bindable]
public partial class PromptDataPackage : BaseDataPackage
{
    #region Constructors

    public PromptDataPackage()
    {  }

    public PromptDataPackage(string userMessage)
    {
        // Writes the backing field directly, so no change notification is raised during
        // construction, unlike the assistant package, which sets Content.
        _content = userMessage;   
    }

    #endregion

    #region Properties

    /// <summary>
    /// Computed with no backing field, so it only refreshes in views when a notification is raised
    /// for it by hand.
    /// </summary>
    public string UserDisplayName => User ?? "User";

    [ObservableProperty]
    [property: JsonPropertyName("location")]
    internal string? _location;

    [ObservableProperty]
    [property: JsonPropertyName("userId")]
    internal string? _userId;

    [ObservableProperty]
    [property: JsonPropertyName("user")]
    internal string? _user;

    #endregion

    #region Overrides 

    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            // A change to User must also raise UserDisplayName; otherwise bound views keep showing
            // the old name.
            case nameof(User):
                RaisePropertyChanged(nameof(UserDisplayName));
                break;
        }

        base.OnPropertyChanged(e);
    }

    #endregion

}
