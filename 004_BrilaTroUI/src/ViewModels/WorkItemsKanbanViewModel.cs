/*
 * Wraps a work item as a kanban card: its properties are copied in from a WorkItemViewModel, and
 * the card adds title, description, category, owner and assignee flags and a link to a source
 * card. The delete and copy-link commands hand the card to callbacks that its owner sets, so the
 * board decides what those actions do. When an existing card is refreshed through Assign, the
 * shred-derived properties are announced again so bindings read the new values.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI;
using Microsoft.UI.Xaml.Data;
using System;
using System.Globalization;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Windows.UI;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public class WorkItemsKanbanViewModel : WorkItemViewModel, IKanbanModel
{
    /// <summary>
    /// Callbacks invoked by DeleteCommand and CopyLinkCommand with this card; while they are unset
    /// the commands do nothing.
    /// </summary>
    [JsonIgnore] public Func<WorkItemsKanbanViewModel, Task> Deleted;
    [JsonIgnore] public AsyncRelayCommand DeleteCommand;
    [JsonIgnore] public Func<WorkItemsKanbanViewModel, Task> CopyLink;
    [JsonIgnore] public AsyncRelayCommand CopyLinkCommand;

    private string _title;
    private string _description;
    private object _category;
    public WorkItemsKanbanViewModel SourceItem { get => _sourceItem; set => SetProperty(ref _sourceItem, value); }
    private WorkItemsKanbanViewModel _sourceItem;
    public bool IsOwner { get => _isOwner; set => SetProperty(ref _isOwner, value); }
    private bool _isOwner;
    public bool IsAssigned { get => _isAssigned; set => SetProperty(ref _isAssigned, value); }
    private bool _isAssigned;

    public WorkItemsKanbanViewModel() : base()
    {
        DeleteCommand = new AsyncRelayCommand(OnDeletedAsync);
        CopyLinkCommand = new AsyncRelayCommand(OnCopyLinkAsync);
    }
    /// <summary>
    /// Chains to the parameterless constructor so the commands exist before the properties are
    /// copied.
    /// </summary>
    public WorkItemsKanbanViewModel(WorkItemViewModel wi) : this()
    {
        this.Assign(wi);
    }

    /// <summary>
    /// raiseChanges is off by default, which suits construction; pass true when updating a card
    /// that is already bound so the shred properties notify.
    /// </summary>
    public void Assign(WorkItemViewModel wi, bool raiseChanges = false)
    {
        Utilities.AssignByProperties(wi, this);
        if (raiseChanges)
        {
            this.RaiseWorkItemChanges();
        }
    }

    private void RaiseWorkItemChanges()
    {
        this.RaisePropertyChanged(nameof(this.ShredConfidence));
        this.RaisePropertyChanged(nameof(this.ShredField));
        this.RaisePropertyChanged(nameof(this.ShredValue));
        this.RaisePropertyChanged(nameof(this.ShredConfidenceColor));
        this.RaisePropertyChanged(nameof(this.ShredStatus));
        this.RaisePropertyChanged(nameof(this.ShredDef));
        this.RaisePropertyChanged(nameof(this.ShredVerification));
    }

    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public string Description
    {
        get => _description;
        set => SetProperty(ref _description, value);
    }

    public object Category
    {
        get => _category;
        set => SetProperty(ref _category, value);
    }

    /// <summary>
    /// Recomputed on every read from the current verification confidence, so bindings see a new
    /// colour through the notification in RaiseWorkItemChanges; invariant culture keeps the
    /// conversion independent of the user's locale.
    /// </summary>
    public Color ShredConfidenceColor => BrilaTro.Helpers.Tools.GetConfidenceColor(Convert.ToDouble(this.ShredVerification?.Confidence, CultureInfo.InvariantCulture), Colors.DarkGreen, 200);

    private async Task OnDeletedAsync()
    {
        if (Deleted is null) return;
        await Deleted.Invoke(this);
    }

    private async Task OnCopyLinkAsync()
    {
        if (CopyLink is null) return;
        await CopyLink.Invoke(this);
    }
}
