/*
 * Navigation parameter for a notifications view. It carries an optional notification collection
 * with a callback to clear it, display flags, and a set of optional filters on type, status, area,
 * event, recipient, subject, body and error text. Every property except Notifications goes through
 * SetProperty, so bindings follow when a flag or filter changes.
 */
using BrilaTro.API;
using BrilaTro.Core;
using System;
using System.Collections.ObjectModel;



namespace BrilaTro.Common.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class NotificationsNavigation : BaseNavigationParameter
{
    /// <summary>
    /// Marked JsonIgnore so JSON serialization of the parameter skips the callback. Only the
    /// constructor that takes a collection sets it, and that constructor also enables CanClear.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    public Action? ClearAction;
    bool _canClear;
    bool _offline;
    /// <summary>
    /// EasyView and FilterIncludeRead start true. Every other flag starts false, and every filter
    /// starts null until it is set.
    /// </summary>
    bool _easyView = true;
    bool _filterIncludeRead = true;
    NotificationType? _filterType;
    NotificationStatus? _filterStatus;
    NotificationArea? _filterArea;
    NotificationEvent? _filterEvent;
    string? _filterTo;
    string? _filterSubject;
    string? _filterBody;
    string? _filterError;

    public NotificationsNavigation()
    {
    }

    public NotificationsNavigation(string userId) : base(userId)
    {
    }

    public NotificationsNavigation(UserViewModel user) : base(user)
    {
    }

    /// <summary>
    /// Takes an existing collection and its clear callback and turns CanClear on. The other
    /// constructors leave CanClear false, Notifications null and ClearAction null.
    /// </summary>
    public NotificationsNavigation(UserViewModel user, ObservableCollection<NotificationViewModel> notifications, Action? clearAction) : base(user)
    {
        Notifications = notifications;
        ClearAction = clearAction;
        CanClear = true;
    }

    /// <summary>
    /// Unlike the properties below, this plain auto-property raises no change notification, so
    /// assigning a new collection does not by itself refresh bindings.
    /// </summary>
    public ObservableCollection<NotificationViewModel>? Notifications { get; set; }
    public bool CanClear
    {
        get
        {
            return _canClear;
        }
        set
        {
            SetProperty(ref _canClear, value);
        }
    }
    public bool Offline
    {
        get
        {
            return _offline;
        }
        set
        {
            SetProperty(ref _offline, value);
        }
    }
    public bool EasyView
    {
        get
        {
            return _easyView;
        }
        set
        {
            SetProperty(ref _easyView, value);
        }
    }
    public bool FilterIncludeRead
    {
        get
        {
            return _filterIncludeRead;
        }
        set
        {
            SetProperty(ref _filterIncludeRead, value);
        }
    }
    /// <summary>
    /// The enum filters are nullable, which gives each one a null state apart from any enum value.
    /// </summary>
    public NotificationType? FilterType
    {
        get
        {
            return _filterType;
        }
        set
        {
            SetProperty(ref _filterType, value);
        }
    }
    public NotificationStatus? FilterStatus
    {
        get
        {
            return _filterStatus;
        }
        set
        {
            SetProperty(ref _filterStatus, value);
        }
    }
    public NotificationArea? FilterArea
    {
        get
        {
            return _filterArea;
        }
        set
        {
            SetProperty(ref _filterArea, value);
        }
    }
    public NotificationEvent? FilterEvent
    {
        get
        {
            return _filterEvent;
        }
        set
        {
            SetProperty(ref _filterEvent, value);
        }
    }
    public string? FilterTo
    {
        get
        {
            return _filterTo;
        }
        set
        {
            SetProperty(ref _filterTo, value);
        }
    }
    public string? FilterSubject
    {
        get
        {
            return _filterSubject;
        }
        set
        {
            SetProperty(ref _filterSubject, value);
        }
    }
    public string? FilterBody
    {
        get
        {
            return _filterBody;
        }
        set
        {
            SetProperty(ref _filterBody, value);
        }
    }
    public string? FilterError
    {
        get
        {
            return _filterError;
        }
        set
        {
            SetProperty(ref _filterError, value);
        }
    }
}
