/*
 * Holds the signed-in user's preference sections, each an observable object whose public
 * properties the CommunityToolkit source generator builds from the [ObservableProperty] fields.
 * InitializeAsync fills any null section and hooks each stored teaching tip, so a change to a tip
 * calls Save, which sends the whole object in a UserPreferencesSavedMessage on the MessageBus. New
 * tips are also sent out, as a TeachingTipAddMessage, not added here. ProjectPreferences builds
 * the user's group list from an IContext, with a leading "All" entry, and forwards the groups'
 * property changes. DocumentDesignerPreferences keeps one FilterGroupings entry per service type.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace BrilaTro.Core.ViewModels
{
    /// <summary>
    /// The signed-in user's preferences, stored as JSON on the server (Tools.LoadUserPreferencesAsync
    /// reads them; Save hands them to the main view model, which writes them).
    /// </summary>
    public partial class UserPreferences : ObservableObject, IDisposable
    {
        [ObservableProperty]
        string? userId;

        [ObservableProperty]
        bool showTeachingTips = true;

        [ObservableProperty]
        bool logDebugInfo;

        [ObservableProperty]
        bool autoUpdateWorkflow;

        [ObservableProperty]
        bool autoCloseProcessView;

        [ObservableProperty]
        TimeSpan? docTimeSpan = TimeSpan.FromDays(30);

        [ObservableProperty]
        TimeSpan workFlowTimeSpan = TimeSpan.FromDays(30);

        [ObservableProperty]
        TimeSpan workFlowUpdateTimeSpan = TimeSpan.FromMinutes(5);

        /// <summary>
        /// The stored tips. Those hooked by InitializeAsync or AddAndSetTeachingTipEvents save the
        /// preferences when they change.
        /// </summary>
        [ObservableProperty]
        ObservableCollection<TeachingTipData> teachingTips = [];

        /// <summary>
        /// The generator uppercases the first letter, so this field becomes the property
        /// UIPreferences.
        /// </summary>
        [ObservableProperty]
        UIPreferences uIPreferences = new();

        [ObservableProperty]
        ProjectPreferences projectPreferences = new();

        [ObservableProperty]
        DocumentDesignerPreferences documentDesignerPreferences = new();

        [ObservableProperty]
        WalletPreferences walletPreferences = new();

        [ObservableProperty]
        WorkflowPreferences workflowPreferences = new();

        [ObservableProperty]
        DataConversionPreferences dataConversionPreferences = new();

        public UserPreferences() { }

        /// <summary>
        /// Sets the owner and hooks the stored teaching tips, so closing a tip saves the preferences.
        /// </summary>
        public async Task InitializeAsync(string userId)
        {
            UserId = userId;
            // These lines give a section that is null at this point, for example one read as null
            // from stored JSON, a new default. The code below and the callers then need no null
            // checks on a section.
            UIPreferences ??= new();
            ProjectPreferences ??= new();
            DocumentDesignerPreferences ??= new();
            WalletPreferences ??= new();
            WorkflowPreferences ??= new();
            DataConversionPreferences ??= new();
            TeachingTips ??= [];
            // Each stored tip is hooked before UpdateIsOpen runs on it.
            foreach (var tt in TeachingTips)
            {
                SetTeachingTipEvents(tt);
                tt.UpdateIsOpen();
            }
            await Task.CompletedTask;
        }

        /// <summary>
        /// Asks the owner of the preferences (the main view model) to store a new tip.
        /// </summary>
        public void AddTeachingTip(TeachingTipData tt)
        {
            if (tt is null)
                return;
            // Nothing is added to TeachingTips here. The tip reaches the list only through the
            // handler of this message.
            MessageBus.Send(new MessageBus.TeachingTipAddMessage(tt));
        }

        /// <summary>
        /// Stores a tip once by name and saves when it changes.
        /// </summary>
        public void AddAndSetTeachingTipEvents(TeachingTipData tt)
        {
            if (tt is null)
                return;
            // Names are the key. When a tip with the same name is already stored, the stored one
            // stays, but tt is still hooked below, so its changes save too.
            if (!TeachingTips.Any(t => t.Name == tt.Name))
                TeachingTips.Add(tt);
            SetTeachingTipEvents(tt);
        }

        private void SetTeachingTipEvents(TeachingTipData tt)
        {
            // Removing before adding leaves one subscription per tip. A tip hooked by both
            // InitializeAsync and AddAndSetTeachingTipEvents still saves once per change.
            tt.OnChanged -= TeachingTip_OnChanged;
            tt.OnChanged += TeachingTip_OnChanged;
        }

        /// <summary>
        /// Any change of any hooked tip sends the whole preferences object.
        /// </summary>
        private void TeachingTip_OnChanged(object? sender, TeachingTipData e) => Save();

        public void Save()
        {
            // Save does no writing of its own; it passes this instance to whoever handles the
            // message.
            MessageBus.Send(new MessageBus.UserPreferencesSavedMessage(this));
        }

        public void Dispose()
        {
            // The ?? [] covers a TeachingTips collection set to null after construction.
            foreach (var tt in TeachingTips ?? [])
                tt.OnChanged -= TeachingTip_OnChanged;
            // ProjectPreferences is the only section here that holds event subscriptions to
            // release.
            ProjectPreferences?.Dispose();
        }
    }

    public partial class UIPreferences : ObservableObject
    {
        [ObservableProperty]
        bool useTabbedBrowsing = true;

        /// <summary>
        /// Unset until the user picks a view in Studio Setup.
        /// </summary>
        [ObservableProperty]
        bool? useSimpleView;

        [ObservableProperty]
        bool useParameterDefTreeView;

        [ObservableProperty]
        bool enableRowGridLines;

        [ObservableProperty]
        bool enableColumnGridLines;

        [ObservableProperty]
        ViewGridColumnFilterCollection gridColumnFilters = [];
    }

    public partial class ProjectPreferences : ObservableObject, IDisposable
    {
        [ObservableProperty]
        ObservableCollection<ServiceSettings> serviceSettings = [];

        /// <summary>
        /// The current user's groups, built once and shared by the views that list them.
        /// </summary>
        [ObservableProperty]
        [property: JsonIgnore]
        ObservableCollection<GroupViewModel>? groupViewModels;

        /// <summary>
        /// While false, changes to the groups are not passed on through UserGroupPropertyChanged.
        /// </summary>
        [JsonIgnore]
        public bool UXChangesTriggerEvents { get; set; } = true;

        public event PropertyChangedEventHandler? UserGroupPropertyChanged;

        public async Task<ObservableCollection<GroupViewModel>?> GetUserGroupsAsync(IContext context, string? userId)
        {
            if (context is null)
                return null;
            // When the context returns null, the result is null, not a list holding only "All".
            // For groups [A, B] the result is [All (-1, checked), A, B].
            var groups = await context.GetGroupsByUserAsync(userId);
            // "All" (id -1) is always the first entry and starts checked, so the lists show every
            // group's projects until the user picks groups.
            return groups is null ? null : [new GroupViewModel { Id = -1, Name = "All", UX = new() { IsChecked = true } }, .. groups];
        }

        public async Task BuildUserGroupsAsync(IContext context, string? userId)
        {
            // The old groups are unhooked before the list is replaced. Groups from an earlier
            // build then stop forwarding changes.
            UnhookGroups();
            GroupViewModels = await GetUserGroupsAsync(context, userId);
            foreach (var g in GroupViewModels ?? [])
                g.PropertyChanged += UserGroup_PropertyChanged;
        }

        private void UserGroup_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // The sender passed on is the changed GroupViewModel, not these preferences.
            if (UXChangesTriggerEvents)
                UserGroupPropertyChanged?.Invoke(sender, e);
        }

        private void UnhookGroups()
        {
            foreach (var g in GroupViewModels ?? [])
                g.PropertyChanged -= UserGroup_PropertyChanged;
        }

        public void Dispose()
        {
            UnhookGroups();
            // Setting the event to null drops every outside subscriber as well as the group hooks.
            UserGroupPropertyChanged = null;
        }
    }

    public partial class DocumentDesignerPreferences : ObservableObject
    {
        [ObservableProperty]
        bool verificationControls = true;

        [ObservableProperty]
        bool autoCopyLabels;

        [ObservableProperty]
        bool treatFindAsRelativeToAnchor;

        [ObservableProperty]
        bool automatedModelerWindowSizePreferenceEnabled;

        [ObservableProperty]
        double automatedModelerScreenSizePercWidth = 80;

        [ObservableProperty]
        double automatedModelerScreenSizePercHeight = 80;

        [ObservableProperty]
        ObservableCollection<FilterGroupings> filterGroupings = [];

        /// <summary>
        /// Returns null when there is no entry for the id or the collection is null.
        /// </summary>
        public FilterGroupings? GetFilterGroupings(int serviceTypeId)
            => FilterGroupings?.FirstOrDefault(f => f.ServiceTypeId == serviceTypeId);

        /// <summary>
        /// Replaces the entry of the same service type (FilterGroupings are equal by ServiceTypeId).
        /// </summary>
        public void AddFilterGroupings(FilterGroupings filterGroupings)
        {
            if (filterGroupings is null)
                return;
            FilterGroupings ??= [];
            // The old entry is removed and the new one appended. For entries with ids [1, 2, 3],
            // replacing 1 gives [2, 3, 1], so replacing an entry moves it to the end.
            var existing = GetFilterGroupings(filterGroupings.ServiceTypeId);
            if (existing is not null)
                FilterGroupings.Remove(existing);
            FilterGroupings.Add(filterGroupings);
        }

        public void AddFilterGroupings(int? serviceTypeId)
        {
            // This overload only adds a default entry for an id that has none; unlike the other
            // overload, it never replaces an existing entry.
            if (serviceTypeId is null || GetFilterGroupings(serviceTypeId.Value) is not null)
                return;
            AddFilterGroupings(new FilterGroupings(serviceTypeId.Value));
        }
    }

    public partial class WalletPreferences : ObservableObject
    {
        [ObservableProperty]
        bool enableAdvancedView;
    }

    public partial class WorkflowPreferences : ObservableObject
    {
        [ObservableProperty]
        WorkflowView workflowView;
    }

    public partial class DataConversionPreferences : ObservableObject
    {
        [ObservableProperty]
        bool autoCalcNumericParamFromField;
    }
}
