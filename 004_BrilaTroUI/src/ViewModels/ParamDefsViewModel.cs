/*
 * Lists the parameter definitions under one service navigation and lets the user add, configure,
 * inspect, delete, refresh and save them. The constructor binds five row commands, each receiving
 * the clicked ParameterDefViewModel and delegating to a popup, a server call or a tree helper.
 * Edits reach the unsaved-changes flag through UpdatePDParent and SettingValueChanged, and that
 * flag gates the "Save" command. SaveAsync collects changed definitions from the whole tree and
 * hands them to the base confirm-and-save routine. It may then also update the Service itself.
 * LoadAsync must be called to set Data before the tree or the commands have rows to work on.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class ParamDefsViewModel : BasePersistenceDataViewModel<ParameterDefViewModel, BaseParamDefNavigation>
    {
        public ParamDefsViewModel() : base()
        {
            Title = "Parameter Definitions";
            AutoTriggerSelectedItemOnDataSet = false;
            // Each RelayCommand passes its parameter straight to a private action, so bindings
            // must supply the row's view model as the CommandParameter.
            AddParameterDefinitionCommand = new RelayCommand<ParameterDefViewModel>(AddParameterDefinitionCommandAction);
            ParameterConfigureCommand = new RelayCommand<ParameterDefViewModel>(ParameterConfigureCommandAction);
            ParameterHistoryCommand = new RelayCommand<ParameterDefViewModel>(ParameterHistoryCommandAction);
            ParameterDeleteCommand = new RelayCommand<ParameterDefViewModel>(ParameterDeleteCommandAction);
            ParameterRefreshCommand = new RelayCommand<ParameterDefViewModel>(ParameterRefreshCommandAction);
        }

        /// <summary>
        /// Source-generated observable properties; DisposeAsync clears and nulls all three.
        /// </summary>
        [ObservableProperty]
        Dictionary<ParamDefPageIndex, IBaseContentView> settingsPages;

        [ObservableProperty]
        private ObservableCollection<ParamDefPageIndex> settingsPageIndexes;

        [ObservableProperty]
        private ParamDefPageIndex selectedSettingPageKey;

        public RelayCommand<ParameterDefViewModel> AddParameterDefinitionCommand { get; set; }
        public RelayCommand<ParameterDefViewModel> ParameterConfigureCommand { get; set; }
        public RelayCommand<ParameterDefViewModel> ParameterHistoryCommand { get; set; }
        public RelayCommand<ParameterDefViewModel> ParameterDeleteCommand { get; set; }
        public RelayCommand<ParameterDefViewModel> ParameterRefreshCommand { get; set; }

        /// <summary>
        /// These four overrides return constant true, switching on child binding, element and UX
        /// changes, and rebinding on change for the base class.
        /// </summary>
        public override bool BindChildren()
        {
            return true;
        }
        public override bool AreElementChangesEnabled()
        {
            return true; ;
        }
        public override bool AreUXChangesEnabled()
        {
            return true;
        }
        public override bool RebindChildrenOnChanged { get { return true; } }

        /// <summary>
        /// Called by the tree view when Data changes (the base has already rebound the rows);
        /// tells whether there are definitions to show.
        /// </summary>
        public bool OnDataChanged() => Data?.Count > 0;

        /// <summary>
        /// The base load runs only when the navigation Id differs from the current one, or when
        /// there is no current navigation. For example, reloading with the same Id 5 skips it and
        /// only swaps Data. Passing no paramdefs sets Data to null.
        /// </summary>
        public async Task LoadAsync(BaseParamDefNavigation n, ObservableCollection<ParameterDefViewModel>? paramdefs = null)
        {
            if (NavigationParameter?.Id != n.Id)
                await base.LoadAsync(n);

            Data = paramdefs;
        }

        /// <summary>
        /// Save is enabled only while unsaved changes exist; every other command name is decided by
        /// the base.
        /// </summary>
        public override bool CanCommandAction(in string p)
        {
            switch (p)
            {
                case "Save":
                    return UnsavedChanges;
                default:
                    return base.CanCommandAction(in p);
            }
        }
        /// <summary>
        /// After the switch, every command name, "Save" included, is still passed on to the base
        /// handler.
        /// </summary>
        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Save":
                    await SaveAsync();
                    break;
            }
            await base.CommandActionAsync(p);
        }
        public async Task ShowServiceTypeSelectAsync()
        {
            await BrilaTro.Common.Tools.ShowServiceTypeSelectAsync(UserId ?? CurrentUserId, NavigationParameter.Project, SelectedItem);
        }
        public async Task<ParameterDefViewModel> ShowParamDefSettingsPopupAsync(ParameterDefViewModel pd)
        {
            // The popup edits a clone, so cancelling leaves pd untouched. Callers inspect the
            // returned clone to see what the popup produced.
            ParameterDefViewModel pdClone = pd.CloneAs<ParameterDefViewModel>();
            SetBusy("Loading Parameter Definition...");
            await Tools.ShowParamDefSettingsPopupAsync(UserId ?? CurrentUserId, pdClone, NavigationParameter, Data, this, Context);
            return pdClone;
        }
        /// <summary>
        /// Same popup flow, but for the current selection, and the edited clone is not returned.
        /// </summary>
        public async Task ShowSelectedParamDefSettingsPopupAsync()
        {
            if (SelectedItem == null)
            {
                SendToast("Parameter Definition Settings", "Please select an item and try again.");
                return;
            }
            ParameterDefViewModel pd = SelectedItem.CloneAs<ParameterDefViewModel>();
            SetBusy("Loading Parameter Definition...");
            await Tools.ShowParamDefSettingsPopupAsync(UserId ?? CurrentUserId, pd, NavigationParameter, Data, this, Context);
        }
        public override void TriggerOnSave(ParameterDefViewModel r)
        {
            base.TriggerOnSave(r);
        }
        /// <summary>
        /// Only definitions whose ParentId actually changes are marked Updated. Moving parents 3
        /// and 7 to 7 marks just the first. Unsaved changes are flagged even when nothing changed.
        /// </summary>
        public void UpdatePDParent(List<ParameterDefViewModel> pds, int? newParentId)
        {
            foreach (ParameterDefViewModel pd in pds)
            {
                if (pd.ParentId != newParentId)
                {
                    pd.ParentId = newParentId;
                    pd.EditableValueState = EditableState.Updated;
                }
            }
            SetUnsavedChanges();
        }
        public async Task<bool> SaveAsync()
        {
            bool bResult = false;

            SetBusy("Saving Changes...");

            // Receives the first top-level definition, or null when Data is empty or null.
            TriggerOnBeforeSave(Data?.FirstOrDefault());

            // Gathers changed definitions at every depth of the tree, not only the top-level rows.
            List<ParameterDefViewModel> changedDefisitons = BrilaTro.Common.Tools.GetChangedParamDefsRecursive(Data?.ToList());
            // Create, update and delete map to the ParamDefClient calls. The last delegate resets
            // a definition's state to Unset and swallows any exception, so a state reset cannot
            // abort the save.
            var (
                savedCount,
                deletedCount,
                archivedCount,
                failedCount,
                userCancelled) = await ConfirmAndSaveEditorChangesAsync(
                    "Save Changes",
                    changedDefisitons,
                    (cl, pd) => Context.ParamDefClient.CreateAsync(pd),
                    (cl, pd) => Context.ParamDefClient.UpdateAsync(pd),
                    (cl, pd) => Context.ParamDefClient.DeleteAsync(pd.Id),
                    null,
                    (cl, p) =>
                    {
                        try
                        {
                            if (p != null)
                                p.EditableValueState = EditableState.Unset;
                        }
                        catch { }
                        return Task.CompletedTask;
                    }
                );

            // Any saved, deleted or archived definition counts as a successful save.
            if (savedCount > 0 || deletedCount > 0 || archivedCount > 0)
                bResult = true;

            if (!userCancelled)
            {
                bool bSave = false;
                // The Service prompt appears only when the batch saved nothing and the Service
                // carries the IsChanged flag. So a run that saves definitions never updates a
                // changed Service in the same pass.
                if (savedCount == 0 && deletedCount == 0 && archivedCount == 0 && Service.EditableValueState.HasFlag(EditableState.IsChanged))
                    bSave = await DisplayAlertAsync("Save Changes", $"Are you sure you want to save changes?", "Yes", "No");

                if (bSave)
                {
                    var portalRes = await Context.ParamDefClient.UpdateAsync(Service);
                    // Only a 2xx status with a non-null result replaces the persisted Service for
                    // this instance and counts as saved.
                    if (portalRes.StatusCode >= 200 && portalRes.StatusCode < 300
                        && portalRes.Result != null)
                    {
                        Persistence.UpdateServiceByInstance(_instanceId, portalRes.Result);
                        bResult = true;
                    }
                }
            }

            // The toast also appears after a user cancel, because bResult stays false then.
            if (!bResult)
                SendToast("Save Changes", "No changes to save.");

            // Unsaved changes are cleared unless the user cancelled, a definition failed, or a
            // pending Service edit was not saved, so Save stays enabled while changes remain.
            if (!userCancelled && failedCount == 0 && (bResult || !Service.EditableValueState.HasFlag(EditableState.IsChanged)))
                ClearUnsavedChanges();

            HideBusy();
            return bResult;
        }
        public void SettingValueChanged(ParameterDefViewModel pd)
        {
            SetUnsavedChanges();
        }
        #region commands

        /// <summary>
        /// The command needs a synchronous action, so the async work is started and discarded. Its
        /// own try/catch reports any failure.
        /// </summary>
        private void AddParameterDefinitionCommandAction(ParameterDefViewModel pd)
        {
            _ = AddParameterDefinitionCommandActionAsync(pd);
        }
        private async Task AddParameterDefinitionCommandActionAsync(ParameterDefViewModel pd)
        {
            if (pd == null) return;
            try
            {
                // The new child is built under pd for the navigation's service, then edited in the
                // popup.
                ParameterDefViewModel newPd = BrilaTro.Common.Tools.CreateNewChildParamDefViewModel(pd, NavigationParameter.ServiceId, null, null);
                newPd = await ShowParamDefSettingsPopupAsync(newPd);
                // A returned clone whose Id is still the default is taken as not created, and the
                // tree is left unchanged.
                if (newPd == null || newPd.Id == default)
                    return;
                // For the first child, an existing but empty Children list on an Append parent
                // switches the parent to Edit. The parent is then updated on the server before the
                // child is added.
                if (pd.Children?.Count == 0 
                    && pd.Grouping == GroupingType.Append)
                {
                    pd.Grouping = GroupingType.Edit;
                    await Context.ParamDefClient.UpdateAsync(pd);
                }
                pd.Children.Add(newPd);
                // Raised by hand so bindings on Children redraw the new child.
                pd.RaisePropertyChanged("Children");
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendException("Add Parameter Definition", "Something went wrong. Please see the error log for more information.");
            }
        }

        private void ParameterConfigureCommandAction(ParameterDefViewModel pd)
        {
            ShowParamDefSettingsPopupAsync(pd);
        }
        private void ParameterHistoryCommandAction(ParameterDefViewModel pd)
        {
            ShowDefinitionHistoryAsync(pd);
        }
        /// <summary>
        /// A null definition only raises a toast. Otherwise a history popup is built for the
        /// definition within the current project and service, and the busy indicator stays up until
        /// the popup closes.
        /// </summary>
        public async Task ShowDefinitionHistoryAsync(ParameterDefViewModel pd)
        {
            if (pd == null)
            {
                SendToast("Show Histroy", "Please select an item and try again.");
                return;
            }
            SetBusy("Opening parameter definition history.");
            var popup = new ParamDefSettingsPopup("Parameter Definition Settings History", "Close", new BaseParamDefNavigation
            {
                UserId = this.UserId ?? CurrentUserId,
                Project = NavigationParameter.Project,
                ServiceId = NavigationParameter.ServiceId,
                PD = pd
            })
            { EnableToastNotifications = true };
            await popup.ShowAsync();
            HideBusy();
        }
        private void ParameterDeleteCommandAction(ParameterDefViewModel pd)
        {
            DeleteParameterDefinitionAsync(pd);
        }
        /// <summary>
        /// Nothing happens unless the user confirms. The local tree is pruned only on a 2xx
        /// non-null response, searching Data, or Service.Children when Data is null. The "Delete
        /// completed" toast follows any confirmed call, whatever its status.
        /// </summary>
        public async Task DeleteParameterDefinitionAsync(ParameterDefViewModel pd)
        {
            var result = await DisplayAlertAsync("Delete Selected Definitions", "Are you sure you want to delete this parameter definition?", "Yes", "No");
            if (result)
            {
                SetBusy("Deleting parameter definition...");
                var res = await Context.ParamDefClient.DeleteAsync(pd.Id);
                if (res.StatusCode >= 200 && res.StatusCode < 300 
                    && res.Result != null)
                {
                    BrilaTro.Common.Tools.RemoveFromParentParamDef(pd.Id, pd.ParentId, Data ?? Service.Children);
                }
                SendToast("Service", "Delete completed");
                HideBusy();
            }
        }
        private void ParameterRefreshCommandAction(ParameterDefViewModel pd)
        {
            _ = ParameterRefreshCommandActionAsync(pd);
        }
        private async Task ParameterRefreshCommandActionAsync(ParameterDefViewModel pd)
        {
            SetBusy("Refreshing Parameter Definition...");
            try
            {
                // Fetches the definition's hierarchy from the server so its local copy can be
                // brought up to date.
                var res = await Context.ParamDefClient.GetHierachyAsync(pd.ProjectId, pd.Id, false, true, true, null, null, null);
                if (res.StatusCode >= 200 && res.StatusCode < 300
                    && res.Result != null)
                {
                    // Scalar members are copied onto the existing pd, excluding Children, so bound
                    // references stay valid. The children are then merged separately by the next
                    // call.
                    BrilaTro.Helpers.Tools.AssignByMembers(res.Result, pd, true, new string[] { "Children" });
                    await BrilaTro.Common.Tools.UpdateServiceParameterDefinitionsAsync(res.Result.Children, pd, true);
                }
            }
            catch(Exception ex) 
            {
                SendException("Refresh Definition", "An exception occurred while refreshing the parameter definition. See the error log for more information.");
                AddError(ex);
            }

            // Runs after both success and a caught exception, so the busy indicator is always
            // cleared here.
            HideBusy();
        }
        #endregion
        
        /// <summary>
        /// Clears the add and configure commands and the settings page collections before base
        /// disposal, so bindings release them.
        /// </summary>
        public override async ValueTask DisposeAsync()
        {
            AddParameterDefinitionCommand = null;
            ParameterConfigureCommand = null;
            SettingsPageIndexes?.Clear();
            SettingsPageIndexes = null;
            SettingsPages?.Clear();
            SettingsPages = null;
            SelectedSettingPageKey = null;
            await base.DisposeAsync();
        }
    }
}
