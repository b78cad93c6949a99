/*
 * Keeps one busy-queue entry per VMInstanceId and derives the overall busy state and text from
 * them. AddQueueItem either creates an entry or merges the update into the existing one. An entry
 * that is no longer busy, paused or sticky is marked completed and removed after a five-second
 * delay. After each add, and after each delayed check, CheckAnyBusy recomputes IsBusy, IsCompleted
 * and BusyText from Data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.Helpers;
using DorsaFen;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Dispatching;

namespace BrilaTro.Common.ViewModels;

public class BusyQueueViewModel : BaseDataViewModel<BusyQueueItem, BaseNavigationParameter>
{
    private bool _isCompleted;

    public BusyQueueViewModel()
    {
        // Concurrent executions are allowed so several items can be completed or removed while
        // earlier ones are still waiting out their delay.
        CompleteQueueItemCommand = new AsyncRelayCommand<BusyQueueItem>(CompleteQueueItemAsync, AsyncRelayCommandOptions.AllowConcurrentExecutions);
        RemoveQueueItemCommand   = new AsyncRelayCommand<BusyQueueItem>(RemoveQueueItemAsync, AsyncRelayCommandOptions.AllowConcurrentExecutions);
    }

    public bool IsCompleted
    {
        get => _isCompleted;
        set => SetProperty(ref _isCompleted, value);
    }

    public AsyncRelayCommand<BusyQueueItem> CompleteQueueItemCommand { get; }
    public AsyncRelayCommand<BusyQueueItem> RemoveQueueItemCommand   { get; }

    public void AddQueueItem(BusyQueueItem queueItem, DispatcherQueue dispatcherQueue)
    {
        
        // A null item changes nothing, and the aggregate state is not recomputed.
        if (queueItem == null)
        {
            return;
        }
        BusyQueueItem? existingQueueItem = Data
           .FirstOrDefault(d => d.VMInstanceId == queueItem.VMInstanceId);

        if (existingQueueItem == null)
        {
            // The queue stores its own BusyQueueItem, filled from the incoming one, rather than
            // the object passed in.
            existingQueueItem = new BusyQueueItem();
            queueItem.AssignByMembers(existingQueueItem);
            Data.Add(existingQueueItem);
        }
        else
        {
            // The previous message is kept as PrevMessage only when it is non-empty, so an empty
            // message doesn't erase an older one.
            var prevMessage = existingQueueItem.Message;
            queueItem.AssignByMembers(existingQueueItem, true, nameof(BusyQueueItem.Dialog));

            if (!string.IsNullOrEmpty(prevMessage))
            {
                existingQueueItem.PrevMessage = prevMessage;
            }
            
            // Dialog is replaced only when the update carries one, so an update without a dialog
            // keeps the current one.
            if(queueItem.Dialog != null)
            {
                existingQueueItem.Dialog = queueItem.Dialog;
            }
        }

        // A finished entry shows its PrevMessage again, and its removal timer starts without being
        // awaited.
        if (!existingQueueItem.IsBusy && !existingQueueItem.IsPaused && !existingQueueItem.IsSticky)
        {
            existingQueueItem.IsCompleted = true;
            existingQueueItem.Message     = existingQueueItem.PrevMessage;
            _ = QueueItemCompletedTrigger(existingQueueItem);
        }

        CheckAnyBusy();
    }
    
    /// <summary>
    /// After 5000 ms the item is removed only if it is still not busy and not sticky. An entry made
    /// busy again during the wait therefore survives.
    /// </summary>
    private async Task QueueItemCompletedTrigger(BusyQueueItem queueItem)
    {
        if (queueItem is { IsCompleted: true })
        {
            await Task.Delay(5000);
            
            if (Data != null && !queueItem.IsBusy && !queueItem.IsSticky)
            {
                await RemoveQueueItemAsync(queueItem);
            }

            CheckAnyBusy();
        }
    }

    /// <summary>
    /// IsCompleted is true only when no entry is busy and at least one exists, so an empty queue
    /// gives false.
    /// </summary>
    private void CheckAnyBusy()
    {
        if (Data == null!)
        {
            IsBusy = false;
            return;
        }

        IsBusy = Data.Any(d => d.IsBusy);

        if (!IsBusy && Data.Count > 0)
        {
            IsCompleted = true;
        }
        else
        {
            IsCompleted = false;
        }
        
        SetBusyText();
    }

    /// <summary>
    /// One entry shows its own message, two or more show fixed text, and none gives an empty
    /// string.
    /// </summary>
    private void SetBusyText()
    {
        if (Data.Count == 1)
        {
            BusyText = Data.FirstOrDefault()!.Message;
        }
        else if(Data.Count > 1)
        {
            BusyText = "Multiple Items Queued";
        }
        else
        {
            BusyText = string.Empty;
        }
    }

    /// <summary>
    /// Cancels the entry's token source if there is one, then waits through the delayed removal
    /// check.
    /// </summary>
    public async Task CompleteQueueItemAsync(BusyQueueItem queueItem)
    {
        queueItem.IsBusy      = false;
        queueItem.IsCompleted = true;
        
        queueItem.CancellationTokenSource?.Cancel();
        
        await QueueItemCompletedTrigger(queueItem);
    }

    /// <summary>
    /// Removes and disposes the entry at once. CheckAnyBusy isn't called here;
    /// QueueItemCompletedTrigger calls it after its own removal.
    /// </summary>
    public async Task RemoveQueueItemAsync(BusyQueueItem queueItem)
    {
        if (queueItem == null)
        {
            return;
        }

        queueItem.IsBusy      = false;
        queueItem.IsCompleted = true;
        Data?.Remove(queueItem);
        queueItem.Dispose();
        await Task.FromResult(true);
    }
}
