/*
 * Maintains the contact list of one NotificationSetting as ContactViewModel rows in Data. Two
 * sources are merged: external contacts kept in Setting.Contacts as an address-to-name dictionary,
 * and stored contacts referenced by Setting.ContactIds and fetched through ContactClient.
 * LoadContactsAsync builds Data from both, and UpdateSetting writes Data back by splitting the
 * rows on Id. Adding and deleting rows both end by calling UpdateSetting, so Setting must be
 * assigned before any of these run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.UI.ViewModels;


[Bindable]
public class NotificationSettingViewModel : BaseDataViewModel<ContactViewModel, BaseNavigationParameter>
{
    private RelayCommand _addButtonCommand;
    private RelayCommand<NotificationSetting> _removeButtomCommand;
    private NotificationSetting _setting;
    private List<KeyValueCheckPair<NotificationEvent, string>> _events;
    private ObservableCollection<ContactViewModel> _selectedContacts;
    private bool _selectedContactsAccepted;

    public NotificationSettingViewModel()
    {
    }

    public RelayCommand AddButtonCommand
    {
        get => _addButtonCommand;
        set => SetProperty(ref _addButtonCommand, value);
    }

    public RelayCommand<NotificationSetting> RemoveButtonCommand
    {
        get => _removeButtomCommand;
        set => SetProperty(ref _removeButtomCommand, value);
    }

    public NotificationSetting Setting
    {
        get => _setting;
        set => SetProperty(ref _setting, value);
    }

    public List<KeyValueCheckPair<NotificationEvent, string>> Events
    {
        get => _events;
        set => SetProperty(ref _events, value);
    }

    public ObservableCollection<ContactViewModel> SelectedContacts
    {
        get => _selectedContacts;
        set => SetProperty(ref _selectedContacts, value);
    }

    public bool SelectedContactsAccepted
    {
        get => _selectedContactsAccepted;
        set => SetProperty(ref _selectedContactsAccepted, value);
    }

    /// <summary>
    /// Returns an empty collection for null ids; otherwise it fetches every contact for UserId, or
    /// CurrentUserId when that is null, and keeps those whose Id is listed. Example: ids [3, 7]
    /// against fetched ids 3 and 5 yield one contact. A null response or Result also gives an empty
    /// collection.
    /// </summary>
    public async Task<ObservableCollection<ContactViewModel>> GetContactsAsync(ObservableCollection<int> contactIds)
    {
        if (contactIds == null)
        {
            return [];
        }

        var contactsPR = await Context.ContactClient.GetAsync(UserId ?? CurrentUserId);
        return contactsPR?.Result?.Where(w => contactIds.Contains(w.Id)).ToObservableCollection() ?? [];
    }

    /// <summary>
    /// Collection-change handler that re-derives Setting's contact fields from Data.
    /// </summary>
    private void Data_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        UpdateSetting();
    }
    public async Task LoadContactsAsync()
    {
        var contactsVM = await GetContactsAsync(Setting.ContactIds);

        // External contacts become rows with the dictionary key as Address and the value as Name;
        // a null dictionary contributes nothing.
        var other = Setting.Contacts?.ToList().ConvertAll(c => new ContactViewModel
        {
            Name = c.Value,
            Address = c.Key
        }) ?? [];


        var viewContacts = other.Concat(contactsVM);
        // The merged rows are ordered by DTC before they replace Data.
        Data = viewContacts.OrderBy(o=> o.DTC).ToObservableCollection();

    }


    /// <summary>
    /// Each checked row in newContacts is deep-cloned, marked as added and appended to contacts,
    /// with the Add state set on the clone rather than on the picked row. Unchecked rows are
    /// skipped, and a null newContacts adds nothing but still resyncs Setting.
    /// </summary>
    public void UpdateContacts(ObservableCollection<ContactViewModel> contacts, ObservableCollection<ContactViewModel> newContacts)
    {
        newContacts?.Where(c => c.UX.IsChecked)
            .ToList()
            .ForEach(c =>
            {
                var newRow = BrilaTro.Helpers.Tools.DeepClone(c);
                newRow.EditableValueState = EditableState.Add;
                // Add new row
                contacts.Add(newRow);
            });


        // Update the setting with the current contacts
        UpdateSetting();
    }
    /// <summary>
    /// Rebuilds both Setting fields from Data on each call. Rows with Id 0 and a non-blank Address
    /// go to Contacts, rows with Id above 0 go to ContactIds, and all other rows are dropped.
    /// DistinctBy keeps the first row per address, which also stops ToDictionary from throwing on a
    /// repeated key. Example: rows (Id 0, Address A, Ann), (Id 0, Address A, Al), (Id 4, Address B)
    /// give Contacts {A: Ann} and ContactIds [4].
    /// </summary>
    public void UpdateSetting()
    {
        // New External Contacts (no Id, must have Address)
        Setting.Contacts = Data
            .Where(w => w.Id == 0 && !string.IsNullOrWhiteSpace(w.Address))
            .DistinctBy(d => d.Address)
            .ToDictionary(c => c.Address, c => c.Name);

        // Existing contacts (existing Id, must have Address)
        Setting.ContactIds = Data
            .Where(w => w.Id > 0 && !string.IsNullOrWhiteSpace(w.Address))
            .DistinctBy(d => d.Address)
            .Select(c => c.Id)
            .ToObservableCollection();

    }


    public override async Task DeleteCommandActionAsync(ContactViewModel d)
    {
        if (d == null)
        {
            return;
        }

        await base.DeleteCommandActionAsync(d);
        // The row is looked up by Name, and only the first match is removed from Data.
        var rec = Data.FirstOrDefault(r => r.Name == d.Name);
        if (rec != null)
        {
            Data.Remove(rec);
        }

        // Setting is resynced and a Data change is raised so bindings reflect the removal.
        UpdateSetting();
        RaisePropertyChanged(nameof(Data));
    }

    public override bool AreEditorChangesEnabled()
    {
        // Editor changes are accepted for every row; OnEditorChanged then decides which edits are
        // kept.
        return true;
    }

    public override void OnEditorChanged(in ContactViewModel r, in Dictionary<string, object> changes)
    {
        // Rows with a positive Id are stored contacts, so their edits are cancelled before the
        // base handler runs; only external rows keep their changes.
        if (r.Id > 0)
        {
            r.CancelEdit();
        }
        base.OnEditorChanged(r, changes);
    }
    public override System.ComponentModel.DataAnnotations.ValidationResult OnValidateProperty(in ContactViewModel r, string property, object value)
    {

        // Copy of the in parameter, because C# does not let lambdas capture in parameters.
        ContactViewModel rvm = r;
        // Address and Name must be non-blank and unique among the other rows of Data, where
        // object.Equals skips the row being validated. Every other property goes straight to the
        // base validation.
        switch (property)
        {
            case nameof(r.Address):
                if (string.IsNullOrWhiteSpace(r.Address))
                {
                    return new System.ComponentModel.DataAnnotations.ValidationResult($"{property} cannot be blank");
                }
                else if (Data.Any(k => !object.Equals(k, rvm) && k.Address == rvm.Address))
                {
                    return new System.ComponentModel.DataAnnotations.ValidationResult(
                        $"A contact with the same {property} value already exists in this contact list. Please change the {property} value of the new row or delete the conflicting row. This row will not be committed.");
                }
                break;
            case nameof(r.Name):
                if (string.IsNullOrWhiteSpace(r.Name))
                {
                    return new System.ComponentModel.DataAnnotations.ValidationResult($"{property} cannot be blank");
                }
                else if (Data.Any(k => !object.Equals(k, rvm) && k.Name == rvm.Name))
                {
                    return new System.ComponentModel.DataAnnotations.ValidationResult(
                        $"A contact with the same {property} value already exists in this contact list. Please change the {property} value of the new row or delete the conflicting row. This row will not be committed.");
                }
                break;
        }
        return base.OnValidateProperty(r, property, value);
    }

 
}
