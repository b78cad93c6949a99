/*
 * Bindable record linking a NotificationArea, a display name and a NotificationOption; each setter
 * passes through the base class's SetProperty so a change can be announced to bindings.
 */
namespace BrilaTro.UI.ViewModels;

using BrilaTro.API;


public class NotificationIndex : BindableBase
{
    private NotificationArea _index;
    private string _name;
    private NotificationOption _notificationOption;


    public NotificationOption NotificationOption
    {
        get => _notificationOption;
        set => SetProperty(ref _notificationOption, value);
    }


    public NotificationArea Index
    {
        get => _index;
        set => SetProperty(ref _index, value);
    }


    public string Name
    {
        get => _name;
        set => SetProperty(ref _name, value);
    }
}
