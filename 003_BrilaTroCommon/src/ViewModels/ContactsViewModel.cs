/*
 * Lists the contacts of one user, taken from UserId or else CurrentUserId, through ContactClient.
 * Loading and refreshing both refill the same Data collection. Save sends editor changes as
 * creates, updates and deletes, and gives records without an owner the current user.
 * DeletedChecked deletes the checked contacts one by one after confirmation, then refreshes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public class ContactsViewModel: BaseDataViewModel<BrilaTro.API.ContactViewModel, ContactsNavigation>
{
    public ContactsViewModel()
    {
        Title = "Contacts";
    }

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);

        if (UnsavedChanges)
        {
            return;
        }

        await LoadContactsAsync();
    }

    /// <summary>
    /// After the base load, contacts are always fetched.
    /// </summary>
    public override async Task LoadAsync(ContactsNavigation n)
    {
        await base.LoadAsync(n);
        await LoadContactsAsync();
    }

    public async Task LoadContactsAsync()
    {
        // UserId takes precedence, with CurrentUserId as the fallback.
        await LoadContactsAsync(UserId ?? CurrentUserId!);
    }

    public async Task LoadContactsAsync(string userId)
    {
        SetBusy("Loading contacts...");

        // Stored so that GetContactsAsync and the Save callback use the same user.
        UserId = userId;

        var contacts = await GetContactsAsync();
            
        // Data is cleared and refilled rather than reassigned, so the bound collection instance is
        // kept.
        Data.Clear();
            
        foreach (var contact in contacts)
        {
            Data.Add(contact);
        }

        HideBusy();
    }

    /// <summary>
    /// On failure the error is recorded and an empty collection is returned, so the list shows
    /// empty instead of throwing.
    /// </summary>
    public async Task<ObservableCollection<ContactViewModel>> GetContactsAsync()
    {
        try
        {
            var r = await Context.ContactClient.GetAsync(UserId ?? CurrentUserId);
            return r.Result!;
        }
        catch (Exception ex)
        {
            AddError(ex);
        }

        return new ObservableCollection<ContactViewModel>();
    }

    public override bool CanCommandAction(in string p)
    {
        switch (p)
        {
            case "DeletedChecked":
            case "Save":
                return true;
            default:
                return base.CanCommandAction(p);
        }
    }

    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            case "Save":
                await ConfirmAndSaveEditorChangesAsync("Save Changes", (l, r) => Context.ContactClient.CreateAsync(r), (l, r) => Context.ContactClient.UpdateAsync(r), (l, r) => Context.ContactClient.DeleteAsync(r.Id), (l, r) =>
                {
                    // Runs for each record before it is saved, giving records without an owner the
                    // current user.
                    if (r.UserId == null)
                    {
                        r.UserId = UserId ?? CurrentUserId;
                    }
                    return Task.CompletedTask;
                });
                break;
            case "DeletedChecked":
                var selected = GetChecked();

                // With nothing checked, a toast is shown and the method returns before any busy
                // state is set.
                if (selected == null || selected.Count == 0)
                {
                    SendToast("Delete Contacts", "Please check contacts to delete.");
                    return;
                }

                var confirm = await DisplayAlertAsync("Delete Contacts", $"Are you sure you want to delete {selected.Count} contacts?", "Yes", "No");

                if (!confirm)
                {
                    break;
                }

                // Deletions run one at a time, with the busy text naming each contact. An
                // exception stops the loop, so later contacts are not deleted.
                await foreach (var contact in selected.ToAsyncEnumerable())
                {
                    SetBusy($"Delete {contact.Name} {contact.Address}");
                    await Context.ContactClient.DeleteAsync(contact.Id);
                }
                
                // One refresh after all deletions. It reloads only if no unsaved edits remain.
                await RefreshAsync();
                break;
            default:
                await base.CommandActionAsync(p);
                break;
        }

        HideBusy();
    }
}
