/*
 * Backs a page that shows one document's parameter values. LoadAsync and RefreshAsync both end in
 * LoadProjectsParamInfoAsync, which resolves the document from the navigation parameter and then
 * either fetches its full parameter hierarchy from the server or, in diff mode, uses the
 * ChangedFields passed in. The top-level items become Data. When the tree-view preference is not
 * true, the parameter definitions found in that data are gathered into _fieldDefinitions and used
 * to build Fields. The value popup and the definition-settings popup read _fieldDefinitions as
 * well, so they rely on a load having run first.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Models;
using BrilaTro.UI.Views;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Animation;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class DocumentsParamsViewModel : BasePersistenceDataViewModel<DocumentParameterViewModel, DocumentsParamsNavigation>

    {
        public DocumentsParamsViewModel()
        {
            Title = "Document Parameters";
            ShowHierarchyCommand = new AsyncRelayCommand<DocumentViewModel>(CommandShowDocumentHierarchyActionAsync);
            ParameterConfigureCommand = new RelayCommand<FieldInfoHierarchy>(ParameterConfigureCommandAction);
            ParameterRefreshCommand = new RelayCommand<FieldInfoHierarchy>(ParameterRefreshCommandAction);
        }

        /// <summary>
        /// The generated Fields property holds the grid view of Data plus its definitions; it is
        /// only rebuilt when the tree-view preference is not true.
        /// </summary>
        [ObservableProperty] FieldInfoHierarchy fields;

        /// <summary>
        /// Definitions gathered by LoadParameterDefinitions, shared with the value and settings
        /// popups; it is replaced on each full load.
        /// </summary>
        List<ParameterDefViewModel> _fieldDefinitions;

        FieldInfoHierarchy _field;
        /// <summary>
        /// The base refresh gets the chance to deal with unsaved edits first; parameters are
        /// reloaded only if no unsaved changes remain afterwards, so pending edits are not
        /// overwritten.
        /// </summary>
        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
            if (!UnsavedChanges)
                await LoadProjectsParamInfoAsync();
            
        }

        public AsyncRelayCommand<DocumentViewModel> ShowHierarchyCommand { get; set; }
        public RelayCommand<FieldInfoHierarchy> ParameterConfigureCommand { get; set; }
        public RelayCommand<FieldInfoHierarchy> ParameterRefreshCommand { get; set; }

        private bool _isDiff;

        public bool IsDiff
        {
            get { return _isDiff; }
            set { SetProperty(ref _isDiff, value); }
        }

        private bool _isHierarchy = true;

        public bool IsHierarchy
        {
            get { return _isHierarchy; }
            set { SetProperty(ref _isHierarchy, value); }
        }

        private bool _canManage = true;

        public bool CanManage
        {
            get { return _canManage; }
            set { SetProperty(ref _canManage, value); }
        }

        public override bool BindChildren()
        {
            return true;
        }
        public override async Task LoadAsync(DocumentsParamsNavigation n)
        {
            await base.LoadAsync(n);
            await LoadProjectsParamInfoAsync();
        }

        public async Task LoadProjectsParamInfoAsync()
        {
            SetBusy("Loading parameters info");
            try
            {
                SetBusy("Loading parameters children");
                // When only ParentDoc is known, the result document is looked up from it, using
                // UserId or else CurrentUserId, and stored back on the navigation parameter so
                // later refreshes skip this lookup.
                if (NavigationParameter.Doc == null && NavigationParameter.ParentDoc != null)
                    NavigationParameter.Doc = BrilaTro.Common.Tools.GetDocumentViewModel(await BrilaTro.Common.Tools.GetResultDocAsync(Context,UserId??CurrentUserId,NavigationParameter?.Project,Service, NavigationParameter.ParentDoc));
                if (NavigationParameter.Doc == null)
                {
                    HideBusy();
                    return;
                }
                Title = $"Document Parameters: {NavigationParameter.Doc.Filename}";
                ObservableCollection<DocumentParameterViewModel> docParams;
                if (NavigationParameter.ChangedFields == null)
                {
                    SetBusy("Loading all document parameters");
                    var parms = await Context.GetDocumentParamsHierarhyAsync(NavigationParameter.Doc.Id, NavigationParameter.ServiceId,true);
                    // With no parameters returned, commands are refreshed and busy is cleared here
                    // because the early return skips those calls at the end.
                    if (parms == null)
                    {
                        CommandChangeCanExecute();
                        HideBusy();
                        return;
                    }
                    var allids = parms.Select(p => p.Id).ToList();
                    // With the tree view, or with no preferences at all, roots are items with no
                    // parent or whose parent is not in the returned set; otherwise only parentless
                    // items count. Example: ids 1, 2, 3, where 2 has parent 1 and 3 has parent 9,
                    // gives roots 1 and 3 in the tree view and only 1 otherwise.
                    docParams = UserPreferences?.UIPreferences.UseParameterDefTreeView??true? parms.Where(p => !p.ParentId.HasValue||!allids.Contains(p.ParentId.Value)).ToObservableCollection(): parms.Where(p => !p.ParentId.HasValue).ToObservableCollection();
                    Data = docParams;
                }
                else
                {
                    SetBusy("Setting Child Data");
                    // ChangedFields means a diff view, so hierarchy display and management actions
                    // are switched off.
                    IsDiff = true;
                    IsHierarchy = false;
                    CanManage = false;
                    var allids = NavigationParameter.ChangedFields.Select(p => p.Id).ToList();
                    // Same root rule as the tree view: items whose parent is absent from the
                    // changed set are promoted to roots.
                    Data = NavigationParameter.ChangedFields.Where(p => !p.ParentId.HasValue || !allids.Contains(p.ParentId.Value)).ToObservableCollection();
                }

                // A null preference also takes this branch, because the comparison is against
                // true.
                if (UserPreferences?.UIPreferences.UseParameterDefTreeView!=true)
                {
                    // Passing true starts from an empty definition list, so definitions from an
                    // earlier load are not kept.
                    await LoadParameterDefinitions(Data, true);

                    Fields = new FieldInfoHierarchy(Data, _fieldDefinitions);
                }

            }
            catch (Exception ex)
            {
                AddError(ex);
            }
            // Runs after the catch too, so a failed load still updates commands and clears busy.
            CommandChangeCanExecute();
            HideBusy();
        }
        /// <summary>
        /// Walks the parameters depth-first and adds each distinct definition once, matched by Id
        /// against ParamDefId. Only the top-level call may clear the list; recursive calls add to
        /// it. Children are only visited under parameters that have a ParamDef.
        /// </summary>
        async Task LoadParameterDefinitions(IList<DocumentParameterViewModel> parameters, bool clearExistingDefs = false)
        {
            if (clearExistingDefs)
            {
                _fieldDefinitions = new List<ParameterDefViewModel>();
            }
            if (parameters == null) return;

            
            foreach (var dp in parameters)
            {
                if (dp.ParamDef != null)
                {
                    if (_fieldDefinitions.FirstOrDefault(f => f.Id == dp.ParamDefId) == null)
                    {
                        var newDef = new ParameterDefViewModel();
                        dp.ParamDef.AssignByProperties(newDef);
                        _fieldDefinitions.Add(newDef);
                    }
                    // Fills ParamDefId from the attached definition so lookups by ParamDefId, as
                    // in ShowParamDefSettingsPopupAsync, find it later.
                    if (!dp.ParamDefId.HasValue)
                        dp.ParamDefId=dp.ParamDef.Id;
                    await LoadParameterDefinitions(dp.Children);
                }
            }
            await Task.FromResult(true);
            
        }

        public async Task CommandShowDocumentHierarchyActionAsync(DocumentViewModel doc)
        {
            await Task.FromResult(true);
            var project = NavigationParameter?.Project;
            // The project and document are deep-cloned so the new tab works on its own copies
            // rather than this page's objects.
            var projectCopy = BrilaTro.Helpers.Tools.DeepClone(ref project);
            var serviceId = NavigationParameter.ServiceId;
            var docCopy = BrilaTro.Helpers.Tools.DeepClone(ref doc);
            // When the tree-view preference is false or unavailable, the expression is true and
            // the flow page opens; when it is true, the hierarchy page opens.
            if ((!UserPreferences?.UIPreferences?.UseParameterDefTreeView) ?? true)
                PushTab<DocumentsHierarchyFlowPage, DocumentsNavigation>(new DocumentsNavigation(UserId??CurrentUserId)
                {
                    Project = projectCopy,
                    ServiceId = serviceId,
                    Doc = docCopy
                }, null, NavigationParameter.IsSimpleView);
            else
                PushTab<DocumentsHierarchyPage, DocumentsNavigation>(new DocumentsNavigation(UserId??CurrentUserId)
                {
                    Project = projectCopy,
                    ServiceId = serviceId,
                    Doc = docCopy
                }, null, NavigationParameter.IsSimpleView);
        }

        public override async Task CommandActionAsync(string p)
        {
            // Every branch falls through to the HideBusy at the end, including the base handler's
            // cases.
            SetBusy();
            switch (p)
            {
                case "Delete":
                    var checkedItems = GetChecked();
                    if (checkedItems != null && checkedItems.Count > 0)
                    {
                        // Asks with the checked count, e.g. "delete 3 value/s". On Yes the items
                        // are deleted one at a time by Id, then the page reloads.
                        if (await DisplayAlertAsync("Delete", $"Are you sure you want to delete {checkedItems.Count} value/s", "Yes", "No"))
                        {
                            foreach (var c in checkedItems)
                                await Context.ParametersClient.DeleteAsync(c.Id);
                            await RefreshAsync();
                        }
                    }
                    else
                        SendToast("Delete", "You did not select a value to delete");
                    break;
                case "ParamDefs":
                    // Opens the definitions page filtered to the document-parameter category, in
                    // hierarchy mode.
                    PushTab<ServiceParamDefsPage, BaseParamDefNavigation>(new BaseParamDefNavigation(UserId??CurrentUserId)
                    {
                        Project = NavigationParameter.Project,
                        ServiceId = NavigationParameter.ServiceId,
                        ParamDefCategories = new List<ParameterDefinitionCategory?> { ParameterDefinitionCategory.DocumentParameter },
                        IsHierarchy = true
                    });
                    break;
                case "ExportExcel":
                    await ExportDataToExcel();
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;
            }
            HideBusy();
        }

        public async Task ShowFieldValuePopupAsync(DocumentParameterViewModel docParam)
        {
            // No parent is given, so the popup shows this parameter alone, resolved against the
            // current _fieldDefinitions; _field keeps it while the popup is open.
            _field = new FieldInfoHierarchy(docParam, null, _fieldDefinitions);
            var fv = new FieldValuePopupControl() { Field = _field, Rec = _field.Rec, IsToolTip = true };
            var popup = new GenericPopup { PopupContent = fv, IsLightDismissEnabled = true };
            popup.PopupClosed += Popup_PopupClosed;
            await popup.ShowAsync(null);
        }

        private void Popup_PopupClosed(GenericPopup sender)
        {
            // Detaches the handler once the popup closes, so each popup instance is subscribed
            // exactly once.
            sender.PopupClosed -= Popup_PopupClosed;
        }
        void ParameterConfigureCommandAction(FieldInfoHierarchy field)
        {
            // The returned task is not awaited, so the command returns straight away while the
            // popup runs.
            ShowParamDefSettingsPopupAsync(field);
        }

        private void ParameterRefreshCommandAction(FieldInfoHierarchy field)
        {

            // Starts the refresh without awaiting it; busy state and errors are handled inside
            // ParameterRefreshCommandActionAsync.
            ParameterRefreshCommandActionAsync(field);
        }

        public async Task<ParameterDefViewModel> ShowParamDefSettingsPopupAsync(FieldInfoHierarchy field)
        {
            // Uses the definition attached to the parameter, or else the one found by ParamDefId
            // in _fieldDefinitions. The popup then edits a clone, and that clone is what this
            // method returns.
            ParameterDefViewModel pdClone = (field.Rec.Parameter.ParamDef ?? _fieldDefinitions.FirstOrDefault(f => f.Id == field.Rec.Parameter.ParamDefId)).CloneAs<ParameterDefViewModel>();
            SetBusy("Loading Parameter Definition...");
            await Tools.ShowParamDefSettingsPopupAsync(UserId??CurrentUserId, pdClone, NavigationParameter, _fieldDefinitions, this, Context, null);
            return pdClone;
        }
        private async Task ParameterRefreshCommandActionAsync(FieldInfoHierarchy field)
        {
            SetBusy("Refreshing Parameter Definition...");
            try
            {
                // RefreshAsync checks for unsaved changes by default, so the reload may not run.
                await RefreshAsync();
            }
            catch (Exception ex)
            {
                // Shows the user a short message while the full exception goes to the error list.
                SendException("Refresh Parameters", "An exception occurred while refreshing parameters. See the error log for more information.", null);
                AddError(ex);
            }

            HideBusy();
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // The command is cleared before the base class disposes, so its reference to this view
            // model is dropped.
            ShowHierarchyCommand = null;
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
