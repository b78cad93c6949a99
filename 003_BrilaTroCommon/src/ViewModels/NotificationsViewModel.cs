/*
 * Runs a notifications list screen. It loads one filtered, sorted page of notifications for the
 * current user through the notification client, adds further pages on demand, and runs
 * string-keyed commands to flag, delete, invert selection, clear, or send the loaded list to
 * support as a JSON attachment. If the navigation object already holds Notifications, that list is
 * shown as it is and the screen switches to offline mode, after which later loads return without
 * calling the server. Otherwise each load fetches the total count first and then the page. Filter
 * changes on the navigation object start a reload, and with easy view on, selecting an item
 * quietly flags it as read.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI.Controls;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading.Tasks;
using Windows.Foundation;
using static BrilaTro.Helpers.Tools;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public partial class NotificationsViewModel:BaseDataViewModel<NotificationViewModel,NotificationsNavigation>
{
    /// <summary>
    /// Set from the first loaded item's ContentType after each load; null when the list is empty or
    /// Data is null.
    /// </summary>
    [ObservableProperty] private string _firstRowContentType;
    /// <summary>
    /// True only while LoadMoreDelegateActionAsync is fetching and appending an extra page.
    /// </summary>
    [ObservableProperty] private bool _loadingMoreItems;
    
    public AsyncRelayCommand<NotificationViewModel> MarkReadCommand { get; }
    public AsyncRelayCommand<NotificationViewModel> DeleteNotificationCommand { get; }
    public AsyncRelayCommand LoadMoreCommand { get; }
    public NotificationsViewModel()
    {
        Title = "Notifications";
        // MarkReadCommand goes through MarkReadNotifyAsync because the command delegate takes one
        // argument; that wrapper always passes notify as true.
        MarkReadCommand=new AsyncRelayCommand<NotificationViewModel>(MarkReadNotifyAsync);
        DeleteNotificationCommand = new AsyncRelayCommand<NotificationViewModel>(DeleteNotificationAsync);
        LoadMoreCommand=new AsyncRelayCommand(LoadMoreDelegateActionAsync);
    }
    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);
        // When UnsavedChanges is still set after the base refresh, the server reload is skipped so
        // the current list is not replaced.
        if (UnsavedChanges) return;
        await LoadNotificationsAsync();
        
    }
    public override async Task LoadAsync(NotificationsNavigation n)
    {
        await base.LoadAsync(n);
        // When n.Notifications is non-null, that collection is shown directly in offline mode
        // instead of being fetched.
        await LoadNotificationsAsync(n.Notifications);
    }
    public async Task LoadNotificationsAsync(ObservableCollection<NotificationViewModel>? data = null)
    {
        // Once offline is set, every later call returns here before SetBusy, so filter changes and
        // refreshes no longer reach the server.
        if(NavigationParameter.Offline) return;
        SetBusy();
        if (data != null)
        {
            // A supplied list is treated as the whole result: offline on, easy view off, and
            // TotalCount equal to the number of supplied items.
            NavigationParameter.Offline = true;
            NavigationParameter.EasyView = false;
            NavigationParameter.TotalCount = data.Count;
            Data = data;
            FirstRowContentType = Data?.FirstOrDefault()?.ContentType;
        }
        else
        {
            // The count call runs before the page fetch so TotalCount is updated first. Both calls
            // set busy, and the single HideBusy below clears it.
            await LoadNotificationsPagingAsync();
            Data = await GetNotificationsAsync();
            FirstRowContentType = Data?.FirstOrDefault()?.ContentType;
        }
        HideBusy();
    }
    public virtual async Task LoadNotificationsPagingAsync()
    {
        SetBusy("Get notification totals");
        try
        {
            Debug("Get notification paging");
            // A None value in the type, status or area filter is sent as null, so that filter is
            // left out. The user falls back to CurrentUserId when UserId is null.
            var count = await Context.NotificationClient.GetCountAsync( UserId ?? CurrentUserId,NavigationParameter.FilterStart, NavigationParameter.FilterEnd,
                NavigationParameter.FilterIncludeRead, NavigationParameter.FilterTo, NavigationParameter.FilterSubject,NavigationParameter.FilterBody,NavigationParameter.FilterError,
                NavigationParameter.FilterType is NotificationType.None ? null : NavigationParameter.FilterType,
                NavigationParameter.FilterStatus is NotificationStatus.None ? null : NavigationParameter.FilterStatus,
                NavigationParameter.FilterArea is NotificationArea.None ? null : NavigationParameter.FilterArea, NavigationParameter.FilterEvent);
            NavigationParameter.TotalCount = count.Result;
        }
        catch (Exception e)
        {
            // On failure TotalCount keeps its previous value. The error is recorded and the page
            // fetch still runs.
            AddError(e);
        }
    }
    public async Task<ObservableCollection<NotificationViewModel>> GetNotificationsAsync()
    {
        ObservableCollection<NotificationViewModel> notifications;
        try
        {
            // Uses the same filters as the count call, plus the current page index, page size and
            // sort settings.
            var pData = await Context.NotificationClient.GetAsync(UserId ?? CurrentUserId, NavigationParameter.FilterStart, NavigationParameter.FilterEnd,
                NavigationParameter.FilterIncludeRead, NavigationParameter.FilterTo, NavigationParameter.FilterSubject,NavigationParameter.FilterBody,NavigationParameter.FilterError,
                NavigationParameter.FilterType is NotificationType.None ? null : NavigationParameter.FilterType, 
                NavigationParameter.FilterStatus is NotificationStatus.None ? null : NavigationParameter.FilterStatus,
                NavigationParameter.FilterArea is NotificationArea.None ? null : NavigationParameter.FilterArea, NavigationParameter.FilterEvent,
                NavigationParameter.PageIndex, NavigationParameter.PageSize,NavigationParameter.SortByField,NavigationParameter.SortByDirection);
            notifications = pData.Result;
        }
        catch (Exception e)
        {
            AddError(e);
            // A failed fetch yields an empty collection rather than an exception, so callers clear
            // the list instead of failing.
            notifications = [];
        }
        return notifications;
    }

    public async Task LoadMoreDelegateActionAsync()
    {
        // PageIndex is zero-based. With PageIndex 1 and PageCount 3, 2 < 3, so page 2 is loaded.
        // With PageIndex 2, 3 < 3 is false and nothing happens.
        if (NavigationParameter.PageIndex+1 < NavigationParameter.PageCount)
        {
            LoadingMoreItems = true;
            SetBusy("Loading more notifications...");
            // The index is raised before the fetch, because GetNotificationsAsync reads
            // NavigationParameter.PageIndex to choose the page.
            NavigationParameter.PageIndex+=1;
            // Items whose Id is already in Data are dropped, so an item returned on two pages is
            // listed once. Each new item is checked against every loaded item.
            var d = (await GetNotificationsAsync())
                .Where(n=>Data.All(d=>d.Id!=n.Id)).ToObservableCollection();
            Data.SafeAddRange(d);
            HideBusy();
            LoadingMoreItems = false;
        }
    }
    /// <summary>
    /// MarkAsRead is enabled only while an item is selected, and ClearNotifications only when the
    /// navigation object supplies a ClearAction.
    /// </summary>
    public override bool CanCommandAction(in string p) => p switch
    {
        "MarkAsRead" => SelectedItem != null,
        "ClearNotifications" => NavigationParameter?.ClearAction != null,
        _ => base.CanCommandAction(in p)
    };
    /// <summary>
    /// Any exception inside a command is caught and passed to AddError. HideBusy at the end runs
    /// only when a case reaches break, not after an early return or an exception.
    /// </summary>
    public override async Task CommandActionAsync(string p)
    {
        try
        {
            switch (p)
            {
                // Does nothing beyond the HideBusy after the switch.
                case "MarkUnread":
                    break;
                case "FlagAsRead":
                    {
                        // Works on the checked items, not the selected item. With none checked, a
                        // toast is shown and the method returns before any confirmation.
                        var checkedItems = GetChecked();
                        if (checkedItems is null || checkedItems.Count == 0)
                        {
                            SendToast("Flag Notifications",
                                "Please check notification to mark as read.");
                            return;
                        }

                        var confirmDeleteAreas = await DisplayAlertAsync("Flag Notifications", $"Are you sure you want to mark {checkedItems.Count} as read?", "Yes", "No");
                        if (confirmDeleteAreas)
                        {
                            // Items are flagged one at a time, with the busy text updated for
                            // each, and the results are not inspected. If a call throws, earlier
                            // items stay flagged and no refresh happens.
                            await foreach (var n in checkedItems.ToAsyncEnumerable())
                            {
                                SetBusy($"Flag as read: {n.To} {n.Subject}");
                                await Context.NotificationClient.FlagAsReadAsync(n.Id);
                            }
                            // A full refresh reloads from the server so read items disappear or
                            // update according to FilterIncludeRead.
                            await RefreshAsync();
                        }
                        break;
                    }
                case "FlagAsReadBulk":
                {
                    var confirmFlagAreas = await DisplayAlertAsync("Bulk Flag Notifications", "Are you sure you want to flag bulk selection as read?", "Yes", "No");
                    if (confirmFlagAreas)
                    {
                        SetBusy($"Flag bulk notification as read...");
                        // The server flags everything matching the current filters, page and sort
                        // in one call. result.Result is shown in the toast as the number flagged.
                        var result = await Context.NotificationClient.BulkFlagAsReadAsync(UserId ?? CurrentUserId, 
                            NavigationParameter.FilterStart, NavigationParameter.FilterEnd,
                            NavigationParameter.FilterIncludeRead, NavigationParameter.FilterTo, NavigationParameter.FilterSubject,NavigationParameter.FilterBody,
                            NavigationParameter.FilterError, NavigationParameter.FilterType is NotificationType.None ? null : NavigationParameter.FilterType,
                            NavigationParameter.FilterStatus is NotificationStatus.None ? null : NavigationParameter.FilterStatus,
                            NavigationParameter.FilterArea is NotificationArea.None ? null : NavigationParameter.FilterArea, NavigationParameter.FilterEvent,
                            (int?)NavigationParameter.PageIndex, NavigationParameter.PageSize,NavigationParameter.SortByField,NavigationParameter.SortByDirection);
                        SendToast($"Bulk Flag Notifications", $"We flagged {result.Result} as read");
                        await RefreshAsync();
                    }

                    break;
                }
                case "DeleteChecked":
                    {
                        // Same flow as FlagAsRead: with nothing checked a toast is shown,
                        // otherwise the user confirms and each item is deleted in turn, then the
                        // list is refreshed.
                        var checkedItems = GetChecked();
                        if (checkedItems is null || checkedItems.Count == 0)
                        {
                            SendToast("Delete Notifications",
                                "Please check notification to delete.");
                            return;
                        }
                        var confirmDeleteAreas = await DisplayAlertAsync("Delete Notifications", $"Are you sure you want to delete {checkedItems.Count} notifications?", "Yes", "No");
                        if (confirmDeleteAreas)
                        {
                            await foreach (var n in checkedItems.ToAsyncEnumerable())
                            {
                                SetBusy($"Delete {n.To} {n.Subject}");
                                await Context.NotificationClient.DeleteAsync(n.Id);
                            }
                            await RefreshAsync();
                        }
                        break;
                    }
                case "SendToSupport":
                    // Only a null Data stops here; an empty loaded list is still sent.
                    if(Data == null)
                    {
                        SendToastNotification("No Data To Send","Looks like there is no data to send, please check back in a few minutes.");
                        return;
                    }
                    var email = CurrentUser is not null ? CurrentUser.Email : "";
                    string addComments="This will send a message to our support team with your logs attached.\nYou can edit the subject and body of the message below:";
                    var bodyInit = $"Good day BrilaTro support,\n\nPlease find attached application logs from {(CurrentUser is not null ? CurrentUser.Email : $"a logged out user")}.\n\nRegards,\n{(CurrentUser is not null ? CurrentUser.FullName : $"A Logged Out User")}";
                    var subject = CurrentUser is not null ? $"Notification Logs - BrilaTro UI: {CurrentUser.Email}" : $"Notification Logs - BrilaTro UI";

                    MessageViewModel msg=null;
                    // WinUI allows only one ContentDialog open at a time, so an open dialog is
                    // hidden first, the message dialog is shown, and then the hidden dialog is
                    // reopened without awaiting it.
                    var popups = VisualTreeHelper.GetOpenPopups(Tools.MainWindow);
                    if (popups.Any(op => op.Child is ContentDialog))
                    {
                        await foreach (var popup in popups.ToAsyncEnumerable())
                        {
                            if(popup.Child is ContentDialog { } content) 
                            {
                                content.Hide();
                                msg = await BrilaTro.Common.Tools.GetMessageDialogAsync("Support Feedback Message", addComments,
                                    "Your Email Address", "",
                                    "Subject", subject,
                                    "Message", bodyInit);
                                var sendResult = content.ShowAsync();
                                break;
                            }
                            
                        }
                    }
                    else
                    {
                        msg = await BrilaTro.Common.Tools.GetMessageDialogAsync("Support Feedback Message", addComments,
                            "Your Email Address", "",
                            "Subject", subject,
                             "Message", bodyInit);
                    }
                    // A null result from the message dialog means the user cancelled, and nothing
                    // is sent.
                    if(msg is null)
                    {
                        SendToastNotification("Support Feedback Cancelled", "You cancelled out of the support feedback dialog.");
                        return;
                    }
                    // The whole loaded list, including pages appended by load-more, is serialized
                    // and attached as JSON.
                    string dataString = Data!=null? SerializeObject(Data):"";
                    // The support message is created as an email notification for the given or
                    // current user, using the subject and body edited in the dialog.
                    NotificationViewModel emailMsg = new NotificationViewModel
                    {
                        UserId =  UserId ?? CurrentUserId,
                        Body = msg.Body,
                        Subject = msg.Subject,
                        Type = NotificationType.Email,
                        ContentType = "text/plain",
                        Attachments = [new()
                        {
                            Data = DorsaFen.Utilities.JSonSerializeBinary(dataString),
                            ContentType = "application/json"
                        }]
                    };
                    var result1 = await Context.NotificationClient.CreateAsync(emailMsg);
                    // Only status code 200 counts as sent; any other code shows the failure toast.
                    if (result1.StatusCode == 200)
                    {
                        SendToastNotification("Support Feedback Sent", "We have successfully sent the notification logs to our support team.");
                    }
                    else
                    {
                        SendToastNotification("Support Feedback Not Sent", "We are experiencing some difficulties in sending your feedback at this time. Please try again later.");
                    }
                    
                    break;
                case "ToggleEasyView":
                    // With easy view on, selecting an item flags it as read, as handled in
                    // OnPropertyChanged.
                    NavigationParameter.EasyView = !NavigationParameter.EasyView;
                    break;
                case "MarkAsRead":
                    await MarkReadAsync(SelectedItem);
                    break;
                case "DeleteNotification":
                    await DeleteNotificationAsync(SelectedItem);
                    break;
                case "InvertSelection":
                    // Flips the check state of every loaded item, so checked ones become unchecked
                    // and the rest become checked.
                    foreach (var d in Data)
                        d.UX.IsChecked = !d.UX.IsChecked;
                    break;
                case "ClearNotifications":
                    // Empties both the displayed list and the navigation object's copy before
                    // running the caller's clear callback.
                    Data.Clear();
                    NavigationParameter.Notifications.Clear();
                    NavigationParameter.ClearAction?.Invoke();
                    break;
                default:
                {
                    await base.CommandActionAsync(p);
                    break;
                }
            }
            HideBusy();
        }
        catch (Exception e)
        {
            AddError(e);
        }
    }
    
    private async Task MarkReadNotifyAsync(NotificationViewModel p)=>await MarkReadAsync(p);
    /// <summary>
    /// When notify is false, a null item returns silently and no busy text or toast is shown.
    /// </summary>
    private async Task MarkReadAsync(NotificationViewModel p, bool notify = true)
    {
        if(p == null)
        {
            if(notify)SendToast("Mark as Read", "Please select a notification to mark as read.");
            return;
        }
        if (notify) SetBusy($"Flag as read: {p.To} {p.Subject}");
        // The local item is changed only when the server reports success through result.Result.
        var result = await Context.NotificationClient.FlagAsReadAsync(p.Id);
        if (result.Result)
        {
            // ReadDate is assigned with PropertyChangeTriggerEditorChange switched off, and the
            // flag is then set to true whatever it was before. The date is the local time, not a
            // value from the server.
            p.PropertyChangeTriggerEditorChange = false;
            p.ReadDate = DateTime.Now;
            p.PropertyChangeTriggerEditorChange = true;
            if(notify)SendToast("Mark as Read",$"Notification marked as read: {p.To} {p.Subject}");
        }
        // HideBusy runs even on the silent path, where no SetBusy was called.
        HideBusy();
        await Task.CompletedTask;
    }
    private async Task DeleteNotificationAsync(NotificationViewModel p)
    {
        if(p == null)
        {
            SendToast("Delete Notification", "Please select a notification to delete.");
            return;
        }
        SetBusy($"Delete Notification: {p.To} {p.Subject}");
        var result = await Context.NotificationClient.DeleteAsync(p.Id);
        // The item is removed locally only when the server returns the deleted item with the same
        // Id; otherwise it stays in the list without a toast.
        if (result?.Result?.Id == p.Id)
        {
            Data.Remove(p);
            SendToast("Delete Notification",$"Notification deleted: {p.To} {p.Subject}");
        }
        HideBusy();
        await Task.CompletedTask;
    }
    protected override void OnPropertyChanged(PropertyChangedEventArgs args)
    {
        
        switch (args.PropertyName)
        {
            case nameof(SelectedItem):
                // Runs without being awaited, so the property change below is raised before the
                // server call finishes. Errors go to AddError, and a null selection returns
                // silently because notify is false.
                if(NavigationParameter.EasyView) Utilities.Await(MarkReadAsync(SelectedItem,false),e => AddError(e));
                break;
        }
        base.OnPropertyChanged(args);
    }
    /// <summary>
    /// Decides which navigation changes cause a reload here and which go only to the base handler.
    /// </summary>
    public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
    {
        switch (args.PropertyName)
        {
            case nameof(NotificationsNavigation.FilterArea):
            case nameof(NotificationsNavigation.FilterType):
            case nameof(NotificationsNavigation.FilterEvent):
            case nameof(NotificationsNavigation.FilterStatus):
            case nameof(NotificationsNavigation.FilterIncludeRead):
                // Area, type, event, status and include-read changes reload from the server before
                // the base handler runs. In offline mode the reload returns at once.
                await LoadNotificationsAsync();
                await base.NavigationPropertyChangedAsync(args);
                break;
            case nameof(NotificationsNavigation.FilterStart):
            case nameof(NotificationsNavigation.FilterEnd):
                // Date filter changes go only to the base handler, with no reload in this method.
                await base.NavigationPropertyChangedAsync(args);
                break;
            case nameof(NotificationsNavigation.PageIndex):
                // In easy view, page index changes are not passed on, including the increment made
                // by LoadMoreDelegateActionAsync.
                if (NavigationParameter.EasyView) break;
                await base.NavigationPropertyChangedAsync(args);
                break;
            case nameof(NotificationsNavigation.PageCount):
                // A page count change raises a change for the whole NavigationParameter, so
                // bindings to any of its members re-read their values.
                RaiseNavigationPropertyChanged(nameof(NavigationParameter));
                break;
            default:
                await base.NavigationPropertyChangedAsync(args);
                break;
        }
    }
    

    public override async ValueTask DisposeAsync(bool forceGC=false)
    {
        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }
}
