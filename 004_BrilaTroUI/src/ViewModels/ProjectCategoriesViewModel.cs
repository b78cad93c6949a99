/*
 * Lists a project's document categories for editing and manages each category's training options.
 * LoadAsync picks its rows from one of three sources: a single filter category, the persisted
 * Categories collection, or a fresh server fetch that is written back to persistence. RefreshAsync
 * forces the server fetch by setting _forceReload around its LoadAsync call.
 * ConfirmAndSaveChangesAsync commits edits by passing create, update, delete, preparation and
 * error callbacks to the base class. Training options are fetched per category, shown in a popup
 * whose navigation carries that category and its options, read back through
 * SetTrainingOptionsAsync and then saved.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BrilaTro.API;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Windows.Storage;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using BrilaTro.Common;
using CommunityToolkit.Mvvm.ComponentModel;
using HtmlAgilityPack;
using DorsaFen;
using System;
using System.Linq;
using System.Threading.Tasks;
using Tesseract;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public partial class ProjectCategoriesViewModel: BasePersistenceDataViewModel<ClassesViewModel, CategoriesNavigation> {
    /// <summary>
    /// Both rows are keyed by fixed label strings, and SetTrainingOptionsAsync finds them again by
    /// those exact labels, so the labels here and there must match.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<StringListKeyValuePair> tableTrainingOptionsList;

    /// <summary>
    /// Editable key/value rows that mirror TableColumnRegexMap; when no rows remain, the map is
    /// saved as null.
    /// </summary>
    [ObservableProperty] private ObservableCollection<StringDictionaryKeyValuePair> tableColumnMappingDictionary;

    public ProjectCategoriesViewModel()  => Title = "Project Categories";

    public bool CanOverrideServiceSettings {
        get => Project.Services.Any(s => s.ServiceTypeId is 10 or 82 or 80 or 81 or 94 or 92 or 93); // Inference
    }

    /// <summary>
    /// The reload is skipped while there are unsaved changes, so pending edits are not overwritten
    /// by server data.
    /// </summary>
    public override async Task RefreshAsync(bool checkUnsaved = true) {
        await base.RefreshAsync(checkUnsaved);
        if (!UnsavedChanges) {
            // The flag makes LoadAsync bypass the cached Categories and fetch from the server. It
            // is cleared afterwards so ordinary loads reuse the cache again.
            _forceReload = true;
            await LoadAsync(NavigationParameter);
            _forceReload = false;
        }
    }

    private bool _forceReload = false;
    /// <summary>
    /// The source order is: FilterCategory if set, as a one-item collection; otherwise cached
    /// Categories if non-empty and not forced; otherwise the server. Example: a refresh with 5
    /// cached categories has _forceReload true, so the server fetch runs.
    /// </summary>
    public override async Task LoadAsync(CategoriesNavigation n) {
        await base.LoadAsync(n);
        try {
            SetBusy($"Loading {NavigationParameter.Project.Name} classes");
            if (NavigationParameter.FilterCategory is not null) {
                Data = new ObservableCollection<ClassesViewModel>() {
                    NavigationParameter.FilterCategory
                };
            }
            else if (Categories?.Count > 0 && !_forceReload) Data = Categories;
            else {
                Data = await Context.GetClassesAsync(NavigationParameter.Project.Id);
                // Storing the fetched list under this instance id lets later loads find it through
                // Categories. The property change notifies bindings of the new list.
                Persistence.UpdateCategoriesByInstance(_instanceId, Data);
                RaisePropertyChanged(nameof(Categories));
            }
            
            // Runs whichever source was used, and does nothing when the navigation carries no
            // training options.
            await LoadTrainingOptionsAsync(NavigationParameter.TrainingOptions);
            InfoMessage = "Use this feature to manage document categories.";
            HideBusy();
        }
        catch (Exception e) {
            // The busy indicator is hidden on both the success and the failure path.
            HideBusy();
            AddError(e);
        }
    }

    public async Task LoadTrainingOptionsAsync(CategoryTrainingOptions trainingOptions) {
        if (trainingOptions is null) return;
        // Null name lists are replaced by empty lists, so the editors always bind to a collection.
        TableTrainingOptionsList = new () {
            new StringListKeyValuePair("Custom Table Names: Training", trainingOptions.TrainingCustomTableNames ?? new ()),
            new StringListKeyValuePair("Custom Table Names: Processing", trainingOptions.ProcessTableNames ?? new ())
        };

        // The collection is recreated on every call, so rows from an earlier load are dropped even
        // when the new map is null.
        TableColumnMappingDictionary = new ();
        if (trainingOptions.TableColumnRegexMap is not null) {
            foreach(var p in trainingOptions.TableColumnRegexMap) 
                TableColumnMappingDictionary.Add(new(p.Key, p.Value));
        }
        await Task.FromResult(true);
    }

    public async Task<CategoryTrainingOptions> SetTrainingOptionsAsync(CategoryTrainingOptions trainingOptions) {
        NavigationParameter.TrainingOptions.AssignByProperties(trainingOptions);   
        
        // Reads the rows back by the same labels that LoadTrainingOptionsAsync used, ignoring
        // case.
        trainingOptions.TrainingCustomTableNames = TableTrainingOptionsList.FirstOrDefault(t => t.Key.Equals("Custom Table Names: Training", StringComparison.OrdinalIgnoreCase)).Value;
        trainingOptions.ProcessTableNames = TableTrainingOptionsList.FirstOrDefault(t => t.Key.Equals("Custom Table Names: Processing", StringComparison.OrdinalIgnoreCase)).Value;

        // Empty lists are sent as null rather than empty. For example, a training list whose
        // entries were all removed is saved as null.
        if(trainingOptions.TrainingCustomTableNames?.Count == 0) trainingOptions.TrainingCustomTableNames = null;
        if (trainingOptions.ProcessTableNames?.Count == 0) trainingOptions.ProcessTableNames = null;
        
        if (TableColumnMappingDictionary.Count == 0) {
            trainingOptions.TableColumnRegexMap = null;
        }
        else {
            // The map is rebuilt from the current rows, so rows removed in the editor disappear
            // from the saved options.
            trainingOptions.TableColumnRegexMap = new ();
            foreach (var t in TableColumnMappingDictionary) {
                trainingOptions.TableColumnRegexMap.Add(t.Key, t.Value);
            }
        }

        await Task.FromResult(true);

        return trainingOptions;
    }

    public override void OnEditorChanged(in ClassesViewModel r, in Dictionary<string, object> changes) {
        base.OnEditorChanged(r, changes);
    }

    public async Task ConfirmAndSaveChangesAsync() {
        List<Exception> exceptions = new();
        // The fourth callback stamps the project, the user and the Default type on a record. The
        // fifth returns a record to the plain Item state. The sixth collects exceptions so that
        // saving continues past failures.
        await ConfirmAndSaveEditorChangesAsync("Save Changes",
            (l, r) => Context.ClassesClient.CreateAsync(r),
            (l, r) => Context.ClassesClient.UpdateAsync(r),
            (l, r) => DeleteClass(CurrentUserId, r.ProjectId, r.Id),
            async (l, r) => {
                r.ProjectId = NavigationParameter.Project.Id;
                // An existing user id is kept; otherwise it falls back to UserId, then to
                // CurrentUserId.
                r.UserId = r.UserId ?? UserId ?? CurrentUserId;
                r.Type = ClassType.Default;
                await Task.FromResult(true);
            },
            async (l, r) => {
                r.EditableValueState = EditableState.Item;
                await Task.FromResult(true);
            },
            async (l, r, e) => {
                exceptions.Add(e);
                await Task.FromResult(true);
            });

        if (exceptions.Count > 0) {
            var error = "";
            // Exceptions that are not SwaggerException become null entries, which string.Join
            // renders as empty lines.
            var ex = exceptions.ConvertAll(c => c as SwaggerException).ConvertAll(c => c?.Response);
            error = string.Join(Environment.NewLine, ex);

            SendWarning("Some errors occurred", "Please check the error log for exception information");
            // The alert task is discarded, so the method returns without waiting for the user to
            // dismiss it.
            _ = DisplayAlertAsync("Saving errors", $"The following exceptions were raised while saving your changes:{Environment.NewLine}{Environment.NewLine}{error}", "Ok");
        }
    }

    public async Task DeleteClass(string userId, int projectId, int classId) {
        try {
            // The category with the lowest Id counts as the default and is never deleted. For
            // example, with ids 3, 7 and 9, deleting 3 only shows a warning.
            var c = Categories.Min(c => c.Id);
            if (classId == c) {
                SendWarning("Default class", "You cannot delete the default class");
                return;
            }

            await Context.ClassesClient.DeleteAsync(userId, projectId, classId);
        }
        catch (Exception e) {
            SendException("Unsuccessful Deletion", "Please refer to the error log");
            AddError(e);
        }
    }
    
    public override bool CanCommandAction(in string p) {
        switch (p) {
            case "TrainingOptions": {
                // Requires a selection because ShowTrainingOptionsSelectionAsync reads the
                // selected category's Id.
                return SelectedItem is not null;
            }
            default: return base.CanCommandAction(p);
        }
    }

    public override async Task CommandActionAsync(string p) {
        switch (p) {
            case "Import":
                ObservableCollection<ClassesViewModel> vm =
                    await BrilaTro.Common.Tools.ImportTextFile<ClassesViewModel>(new() { "Name", "Description" });
                if (vm.Count == 0)
                    SendToast("Import", "No data found to import");
                else if (await DisplayAlertAsync("Import",
                             $"Are you sure you want to import {vm.Count} records?", "Yes", "No")) {
                    vm.ToList().ForEach(n => Data.Add(n));
                }

                break;
            case "FromFolder":
                await CreateFromFolder();
                break;
        
            case "TrainingOptions":
                await ShowTrainingOptionsSelectionAsync(this.SelectedItem);
                break;
            case "Save":
                await ConfirmAndSaveChangesAsync();
                break;
            default:
                await base.CommandActionAsync(p);
                break;
        }
    }

    public async Task CreateFromFolder() {
        await DisplayAlertAsync("Create From Folder", "Please ensure that your folder contains subfolders with the category names you would like to create", "Ok");
        StorageFolder folder;
        // A cancelled pick or an empty path ends the method before the busy indicator is shown.
        if ((folder = await BrilaTro.Helpers.Tools.PickFolderAsync()) == null || string.IsNullOrEmpty(folder.Path)) {
            SendToast("Folder Not Selected", "You did not select a folder. Categories won't be created.");
            return;
        }

        SetBusy("Creating Categories...");
        try {
        var categories = await BrilaTro.Common.Tools.CreateCategoriesFromFolder(Context, NavigationParameter.Project, folder.Path, 0.7f, this);

        foreach (var category in categories) {
            // Rows already in Data with the same Id are kept, and new ones are appended. Either
            // way, the row in Data is then set to the Item state.
            if (Data.FirstOrDefault(d => d.Id == category.Key.Id) is null)
                Data.Add(category.Key);

            (Data.FirstOrDefault(d => d.Id == category.Key.Id)).EditableValueState = EditableState.Item;
        }
        }
        catch (Exception e) {
            AddError(e);
        }
        
        // Runs after the try/catch, so the busy indicator clears whether creation succeeded or
        // failed.
        HideBusy();
    }
    
    public async Task ShowTrainingOptionsSelectionAsync(ClassesViewModel category)
    {
        SetBusy("Retrieving training options...");
        try
        {
            // Options are fetched from the server each time the popup opens, not cached.
            var trainingOptions = await GetTrainingOptionsAsync(category);

            string title = "Category Training Options";
            string primaryButtonText = "Ok";
            string secondaryButtonText = "Cancel";

            // FilterCategory makes the popup's load show only this category, and TrainingOptions
            // fills its option editors.
            CategoriesNavigation navigation = new CategoriesNavigation()
            {
                Project = NavigationParameter.Project,
                ServiceId = NavigationParameter.ServiceId,
                FilterCategory = category,
                TrainingOptions = trainingOptions
            };
            var dialog = new ProjectCategoriesTrainingOptionsPopup(title, primaryButtonText, secondaryButtonText, navigation);
            var result = await dialog.ShowAsync();


            // Cancelling leaves the server's options unchanged.
            if (result == ContentDialogResult.Primary)
            {
                SetBusy("Saving training options...");
                // The popup's view model turns its edited rows back into the options object before
                // it is saved.
                trainingOptions = await dialog.VM.SetTrainingOptionsAsync(trainingOptions);
                await SaveTrainingOptionsAsync(category, trainingOptions);

                SendToast("Update Training Options", "Training options have been successfully updated.");

                await dialog.DisposeAsync();
            }

        }
        catch (Exception ex)
        {
            SendException("Exception Occurred", "An exception has occurred, please check the error log for more information.");
            AddError(ex);

        }
        HideBusy();
    }

    public async Task<CategoryTrainingOptions> GetTrainingOptionsAsync(ClassesViewModel category)
    {
        var result = await Context.ClassesClient.GetTrainingOptionAsync(category.Id);
        // Unwraps the options from the response wrapper.
        return result.Result;
    }

    public async Task SaveTrainingOptionsAsync(ClassesViewModel category, CategoryTrainingOptions trainingOptions)
    {
        var result = await Context.ClassesClient.SetTrainingOptionAsync(category.Id, trainingOptions);
    }
}
