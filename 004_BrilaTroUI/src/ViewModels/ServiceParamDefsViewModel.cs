/*
 * Backs a page that lists and edits the parameter definitions of one service in a project. A load
 * fetches the service's definition hierarchy into persistence when needed and picks the root data:
 * the whole service or a filtered view. It hands that data, with DeepClone of the navigation
 * state, to the child DefsVM that displays it, and the child's checked state, selection and
 * unsaved flag come back through hooked events. Commands act on the selected item or on every
 * checked item, gathered recursively from DefsVM's data, and commands that end in break reload the
 * definitions afterwards. Datasets can also be imported from delimited text or JSON files.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using DorsaFen;
using CommunityToolkit.Mvvm.ComponentModel;
using HtmlAgilityPack;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.System;
using ValueType = BrilaTro.API.ValueType;
using ServiceOptions = BrilaTro.API.ServiceOptions;

namespace BrilaTro.UI.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class ServiceParamDefsViewModel : BasePersistenceDataViewModel<ParameterDefViewModel, BaseParamDefNavigation>
    {
        /// <summary>
        /// Child view model that shows and edits the definitions. The generated DefsVM setter
        /// passes through OnPropertyChanging and OnPropertyChanged below, which move the event
        /// hooks from the old instance to the new one.
        /// </summary>
        [ObservableProperty] private ParamDefsViewModel _defsVM = null!;

        /// <summary>
        /// Mirrors DefsVM.AnyChecked. The "History" command's availability depends on it.
        /// </summary>
        [ObservableProperty] private bool _anyItemsChecked;
        /// <summary>
        /// Backing field for UseTreeView, which LoadAsync(n) sets from user preferences.
        /// </summary>
        private bool _useTreeView;

        public ServiceParamDefsViewModel()
        {
            // Turns off AutoTriggerSelectedItemOnDataSet, so assigning Data does not pick a
            // selection here. SelectedItem is set from DefsVM_OnSelectedItemAsync instead.
            Title = "Service Parameter Definitions";
            AutoTriggerSelectedItemOnDataSet = false;
        }

        /// <summary>
        /// Extra view model that DisposeAsync disposes and clears together with DefsVM.
        /// </summary>
        public ParamDefViewModel LinkedVM { get; set; }

        public bool UseTreeView
        {
            get => _useTreeView; set
            {
                // SetProperty raises a change notification only when the value actually differs.
                SetProperty(ref _useTreeView, value);
            }
        }

        /// <summary>
        /// Reloads from scratch. The base refresh runs first, with checkUnsaved passed through, and
        /// nothing is reset if UnsavedChanges is still set afterwards.
        /// </summary>
        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);

            // Returning here leaves DefsVM and its data untouched, so pending edits in it survive.
            if (UnsavedChanges)
                return;

            if (DefsVM != null)
            {
                // DefsVM is reset and its navigation parameter disposed and nulled before
                // LoadAsync. LoadAsync then gives DefsVM a fresh DeepClone of this view model's
                // navigation state.
                await DefsVM.ResetAsync(true);

                if (DefsVM!.NavigationParameter != null)
                {
                    await DefsVM!.NavigationParameter.DisposeAsync();
                }
                DefsVM!.NavigationParameter = null;
            }

            await LoadAsync();
        }

        /// <summary>
        /// Set while a load runs: the Service changes it raises itself (the first hook, the
        /// fetched hierarchy written back) start no second load.
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// Entry point for navigation. The base load receives the navigation parameter, the view
        /// choice is taken from preferences, and the private LoadAsync does the fetch.
        /// </summary>
        public override async Task LoadAsync(BaseParamDefNavigation n)
        {
            this.SetBusy("Loading Service Parameter Definitions...");
            // Set before base.LoadAsync, so a Service change raised while the base load runs does
            // not start a second load from OnPropertyChanged.
            _isLoading = true;
            await base.LoadAsync(n);
            // Decided once the preferences are loaded: simple view always forces the flat list,
            // whatever the tree-view preference says; tree view is used only when simple view is
            // explicitly off and the tree-view preference is on. The view hosts the editor it names.
            UseTreeView = UserPreferences?.UIPreferences?.UseSimpleView ?? true ? false : UserPreferences?.UIPreferences?.UseParameterDefTreeView ?? false;
            // The private LoadAsync clears _isLoading in its finally block once the fetch
            // completes.
            await LoadAsync();
        }

        /// <summary>
        /// Reloads with the flags currently stored in NavigationParameter. Each call therefore
        /// keeps the hierarchy, manage, wizard, simple-view and no-class settings from the previous
        /// load.
        /// </summary>
        private async Task LoadAsync()
        {
            _isLoading = true;
            try
            {
                // A null LoadUsageStats becomes true here, so the null-to-!isWizard default in the
                // overload below never applies on this path.
                await LoadProjectsParamDefsAsync(NavigationParameter!.ServiceId, this.NavigationParameter.IsHierarchy,
                    this.NavigationParameter.CanManage, this.NavigationParameter.IsWizard, this.NavigationParameter.IsSimpleView, this.NavigationParameter.IsNoClassView,
                    this.NavigationParameter.LoadUsageStats ?? true);
            }
            finally
            {
                _isLoading = false;
            }
        }

        /// <summary>
        /// Overload that first stores the project and the four filter lists on the navigation
        /// parameter, then runs the shared load. A null list clears that filter, and when every
        /// list is null the full service becomes the data.
        /// </summary>
        public async Task LoadProjectsParamDefsAsync(API.ProjectViewModel projects, int? stpdid, List<ParameterDefinitionCategory?>? categories = null!, List<GroupingType?>? groupings = null,
                                                       List<ValueType?>? vts = null, List<ValueType?>? excludevts = null,
                                                       bool isHierarchy = true, bool canManage = true, bool isWizard = false, bool isSimpleView = false, bool isNoClassView = false, bool? includeParamDefUsageStats = null!)
        {
            // Without a project there is nothing to query, so the call returns without changing
            // anything.
            if (projects == null)
                return;

            this.SetBusy("Loading Service Parameter Definitions...");
            this.NavigationParameter!.Project = projects;
            this.NavigationParameter.ParamDefCategories = categories;
            this.NavigationParameter.Groupings = groupings;
            this.NavigationParameter.ValueTypes = vts;
            this.NavigationParameter.ExcludeValueTypes = excludevts;

            await LoadProjectsParamDefsAsync(stpdid, isHierarchy, canManage, isWizard, isSimpleView, isNoClassView, includeParamDefUsageStats);
        }

        /// <summary>
        /// Shared load. It fetches the hierarchy when needed, chooses the root data from the
        /// filters, records the view flags, and passes a DeepClone of the navigation parameter plus
        /// Data to DefsVM.
        /// </summary>
        public async Task LoadProjectsParamDefsAsync(int? stpdid,
                                                     bool isHierarchy = true, bool canManage = true, bool isWizard = false, bool isSimpleView = false, bool isNoClassView = false, bool? includeParamDefUsageStats = null!)
        {
            this.SetBusy("Loading Service Parameter Definitions...");

            // Usage statistics default to on outside the wizard and off inside it. For example,
            // isWizard = true with a null argument gives false.
            includeParamDefUsageStats ??= !isWizard;

            // The server is queried only when the cached Service has no child of category Form, or
            // when ForceRefresh is set. Rebuild and Initialize set ForceRefresh before the reload
            // that follows them.
            if (Service?.Children?.Any(c => c.Category == ParameterDefinitionCategory.Form) != true || ForceRefresh)
            {
                // A null stpdid is sent as 0.
                var result = await Context!.GetProjectsParamDefHierarchyAsync(this.NavigationParameter!.Project!.Id, stpdid ?? 0, includeParamDefUsageStats.GetValueOrDefault(), true, false);

                // Writing the result into persistence and raising "Service" notifies bindings;
                // while a load runs, OnPropertyChanged does not load again on it.
                Persistence?.UpdateServiceByInstance(_instanceId, result, true);
                // Bindings see the new Service through this notification.
                RaisePropertyChanged("Service");
            }

            // The service type is resolved once, from Service.ServiceTypeId, and kept on the
            // navigation parameter for later loads.
            if (this.NavigationParameter?.ServiceType == null)
                this.NavigationParameter!.ServiceType = Context!.GetServiceType(Service.ServiceTypeId);

            // The lifted '!' turns a null preference into null, and null == true is false. The
            // whole service is therefore shown when no filter is set, or when
            // UseParameterDefTreeView is explicitly false. A missing preference with a filter set
            // takes the filtered branch.
            if ((this.NavigationParameter!.ParamDefCategories == null && this.NavigationParameter!.Groupings == null && this.NavigationParameter!.ValueTypes == null && this.NavigationParameter!.ExcludeValueTypes == null)
                || !UserPreferences?.UIPreferences?.UseParameterDefTreeView == true)
            {
                // One-item collection holding the service itself as the single root.
                Data = [Service!];
            }
            else
            {
                // Search for specifc parameter or keep existing hierarchy
                var first = BrilaTro.Tools.GetChildrenView(Service!, null, NavigationParameter.ParamDefCategories, NavigationParameter.Groupings, NavigationParameter.ValueTypes, NavigationParameter.ExcludeValueTypes);
                // When filtering from the service node yields a node, that node becomes the single
                // root. Otherwise the data is the filtered view of the service's direct children.
                if (first != null)
                {
                    Data = [first];
                }
                else
                    Data = BrilaTro.Tools.GetChildrenView(Service!.Children, null, NavigationParameter.ParamDefCategories, NavigationParameter.Groupings, NavigationParameter.ValueTypes, NavigationParameter.ExcludeValueTypes)!;
            }

            this.NavigationParameter!.IsHierarchy = isHierarchy;
            this.NavigationParameter!.CanManage = canManage;
            this.NavigationParameter.IsSimpleView = isSimpleView;
            this.NavigationParameter.IsNoClassView = isNoClassView;

            // Wizard mode is kept only in hierarchy mode and is always switched off for a flat
            // list.
            if (this.NavigationParameter.IsHierarchy)
            {
                this.NavigationParameter.IsWizard = isWizard;
            }
            else
            {
                this.NavigationParameter.IsWizard = false;
            }

            // DefsVM receives DeepClone of the navigation parameter rather than this instance,
            // together with the same Data collection.
            await DefsVM?.LoadAsync(NavigationParameter!.DeepClone()!, Data)!;

            this.HideBusy();
        }

        /// <summary>
        /// Unsubscribing before subscribing keeps each handler attached at most once, even when the
        /// hook runs twice on the same instance.
        /// </summary>
        private void HookDefsVMEvents()
        {
            if (DefsVM == null) return;

            DefsVM.ItemUXPropertyChanged -= TreeVM_ItemUXPropertyChanged;
            DefsVM.ItemUXPropertyChanged += TreeVM_ItemUXPropertyChanged;

            DefsVM.OnSelectedItemAsync -= DefsVM_OnSelectedItemAsync;
            DefsVM.OnSelectedItemAsync += DefsVM_OnSelectedItemAsync;

            DefsVM.PropertyChanged -= DefsVM_PropertyChanged;
            DefsVM.PropertyChanged += DefsVM_PropertyChanged;
        }

        /// <summary>
        /// Removing a handler that is not attached does nothing, so this can run more than once for
        /// the same instance.
        /// </summary>
        private void UnhookDefsVMEvents()
        {
            if (DefsVM == null) return;

            DefsVM.ItemUXPropertyChanged -= TreeVM_ItemUXPropertyChanged;

            DefsVM.OnSelectedItemAsync -= DefsVM_OnSelectedItemAsync;

            DefsVM.PropertyChanged -= DefsVM_PropertyChanged;
        }

        /// <summary>
        /// Handles per-item UX changes raised by DefsVM. AnyItemsChecked is recomputed from
        /// DefsVM.AnyChecked, and a missing DefsVM counts as nothing checked.
        /// </summary>
        private void TreeVM_ItemUXPropertyChanged(object? sender, string e)
        {
            if (DefsVM == null)
            {
                AnyItemsChecked = false;
                return;
            }

            AnyItemsChecked = DefsVM.AnyChecked;
        }

        // BEFORE the VM is replaced
        protected override void OnPropertyChanging(System.ComponentModel.PropertyChangingEventArgs e)
        {
            // The old instance is still in DefsVM at this point, so its handlers can be removed
            // before the new one replaces it.
            if (e.PropertyName == nameof(DefsVM))
            {
                if (DefsVM != null) UnhookDefsVMEvents();
            }
            base.OnPropertyChanging(e);
        }

        // AFTER the VM is set
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);
            if (args.PropertyName == nameof(DefsVM))
            {
                // Hooks the new instance. Setting DefsVM to null hooks nothing.
                if (DefsVM != null) HookDefsVMEvents();
            }
            else if (args.PropertyName == nameof(Service) && !_isLoading)
            {
                // A Service change raised from outside a load reloads the definitions without
                // waiting for the result. A change raised during a load is ignored because
                // _isLoading is set.
                _ = LoadAsync();
            }
        }

        /// <summary>
        /// Copies DefsVM's unsaved flag into this view model, so the "Save" command and the base
        /// refresh see edits made in the child.
        /// </summary>
        private void DefsVM_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(UnsavedChanges))
            {
                // nameof(UnsavedChanges) resolves to the same property name on DefsVM, so this
                // branch reacts to the child's flag.
                if (DefsVM.UnsavedChanges)
                    SetUnsavedChanges();
                else
                    ClearUnsavedChanges();

            }
            else if (e.PropertyName == nameof(DefsVM.AnyChecked))
                RaisePropertyChanged(nameof(AnyItemsChecked));
        }

        /// <summary>
        /// A null selection from DefsVM is ignored, so SelectedItem keeps the last non-null item.
        /// </summary>
        private async Task DefsVM_OnSelectedItemAsync(object? sender, ParameterDefViewModel? e)
        {
            // Persist selection up the chain
            if (e is not null)
                this.SelectedItem = e;
            await Task.FromResult<bool>(true);
        }

        /// <summary>
        /// Checks the item and all of its descendants, depth first. It never unchecks anything, and
        /// a null item does nothing.
        /// </summary>
        private void CheckChildren(ParameterDefViewModel? item)
        {
            if (item == null) return;
            item.UX.IsChecked = true;
            foreach (var c in item.Children)
            {
                CheckChildren(c);
            }
        }

        /// <summary>
        /// Collects checked items from the whole tree in post-order: descendants first, then the
        /// item itself. For example, a checked parent P with a checked child C gives [C, P].
        /// Checked children under an unchecked parent are included, and a null input gives an empty
        /// collection.
        /// </summary>
        private ObservableCollection<ParameterDefViewModel> GetAllChecked(ObservableCollection<ParameterDefViewModel>? items)
        {
            var result = new ObservableCollection<ParameterDefViewModel>();
            if (items == null)
                return result;
            foreach (var item in items)
            {
                var subs = GetAllChecked(item.Children);
                foreach (var sub in subs)
                {
                    result.Add(sub);
                }

                // Only an explicit true counts as checked; a null IsChecked is skipped.
                if (item?.UX?.IsChecked != null && item.UX.IsChecked == true)
                    result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Enables commands. History depends on any checked item and Save on unsaved changes; every
        /// other command falls through to the base class.
        /// </summary>
        public override bool CanCommandAction(in string p)
        {
            switch (p)
            {
                case "History":
                    return AnyItemsChecked;

                case "Save":
                    return this.UnsavedChanges;

                case "ScraperTenantConsent":
                    // Consent is enabled only for services with the SupportsRESTScraping option
                    // and a non-empty TenantId setting. In every other case the break leads to the
                    // final return false.
                    if (BrilaTro.Common.Tools.IsServiceOption(Context!, Service, this.ServiceType, ServiceOptions.SupportsRESTScraping))
                        return !string.IsNullOrEmpty(BrilaTro.Tools.GetSetting<string>(Service!, "TenantId", ValueType.String, string.Empty));
                    break;
                default:
                    return base.CanCommandAction(in p);
            }
            return false;
        }

        /// <summary>
        /// Runs a command. Cases that return skip the reload; cases that break, including most
        /// declined confirmations, reach the reload at the end, which also clears ForceRefresh.
        /// </summary>
        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Definition":
                    // The settings popup needs a selected item; without one the command ends with
                    // a toast and no reload.
                    if (this.SelectedItem == null)
                    {
                        SendToast(p, "Please select items to set definition");
                        return;
                    }

                    await Tools.ShowParamDefSettingsPopupAsync(this.UserId ?? this.CurrentUserId, this.SelectedItem, this.NavigationParameter!, this.Data!, this, this.Context!);
                    return;
                case "New":
                    {
                        // The selected item becomes the parent of the new definition.
                        if (this.SelectedItem == null)
                        {
                            SendToast(p, "Please select a parent item for the new definition");
                            return;
                        }

                        var dt = await BrilaTro.Common.Tools.PickDataTypeAsync(Context!.DataTypes, null, "Please select the data type");
                        if (dt == null)
                            return;

                        ParameterDefinitionCategory? category = null;
                        // A category is asked for only when the parent is a Class. Any other
                        // parent passes its own category to the child.
                        if (this.SelectedItem!.Category == ParameterDefinitionCategory.Class)
                        {
                            var result = await BrilaTro.Common.Tools.PickEnumAsync<BrilaTro.API.ParameterDefinitionCategory>("Please select the definition category");
                            if (result == null)
                                return;

                            category = result.Key;
                        }
                        else
                            category = this.SelectedItem.Category;

                        if (category == null)
                            return;

                        ClassesViewModel? documentCategory = null;
                        // A parent with a ClassId passes that class, looked up in Categories.
                        // Otherwise the user may pick a document class or none, and none leaves
                        // ClassId null.
                        if (this.SelectedItem?.ClassId != null)
                        {
                            documentCategory = this.Categories.FirstOrDefault(f => f.Id == this.SelectedItem?.ClassId);
                        }
                        else
                        {
                            var result = await BrilaTro.Common.Tools.PickClassAsync(this.Categories, "Please select the document category", "Cancel", "No selection", ClassType.DocumentType, ClassType.DocumentTypeExtension);
                            documentCategory = result.category;
                        }

                        var settings = await this.DisplayInputAsync("Definition Name", "Please enter name of the definition", "Accept", "Cancel", ("Name", ""));
                        if (settings == null)
                            return;


                        if (await this.DisplayAlertAsync(p, $"Are you sure you want to create new {category.Value} definition \"{settings.FirstOrDefault().Item2}\" as {dt.Id}?", "Yes", "No") == false)
                            return;

                        // Object parents produce ObjectCollection children; every other grouping
                        // produces ListBlockObject.
                        var grouping = this.SelectedItem.Grouping switch
                        {
                            GroupingType.Object => GroupingType.ObjectCollection,
                            _ => GroupingType.ListBlockObject
                        };

                        // The parent's Required value is inherited. When it is None, the first
                        // child with a value other than None supplies it instead. For example, a
                        // None parent with children [None, Optional] gives Optional.
                        var required = this.SelectedItem.Required;
                        if (this.SelectedItem.Required == RequiredOption.None)
                        {
                            if (this.SelectedItem.Children.Any(a => a.Required != RequiredOption.None))
                            {
                                required = this.SelectedItem.Children.FirstOrDefault(f => f.Required != RequiredOption.None).Required;
                            }
                        }

                        ParameterDefViewModel pd = new ParameterDefViewModel()
                        {
                            ParentId = this.SelectedItem.Id,
                            Name = settings.FirstOrDefault().Item2,
                            ProjectId = this.NavigationParameter!.Project!.Id,
                            ClassId = documentCategory?.Id,
                            Category = category,
                            ValueType = dt.Id,
                            Grouping = grouping,
                            Availability = this.SelectedItem.Availability,
                            Required = required
                        };

                        this.SetBusy("Creating new parameter definition...");
                        var idresult = await Context.ParamDefClient.CreateAsync(pd);
                        // Any 2xx status counts as success. The returned definition is appended
                        // after the parent's existing children, and the command returns without a
                        // reload.
                        if (idresult.StatusCode >= 200 && idresult.StatusCode < 300)
                        {
                            this.SelectedItem.Children.Insert(this.SelectedItem.Children.Count, idresult.Result);

                            this.SendToast("Definition", "Definition created");
                        }
                        else
                            this.SendToast("Definition", "Definition could not be created, please try again later...");

                        this.HideBusy();
                        return;
                    }
                case "DeleteChecked":
                    await DeleteSelectedDefinitionsAsync();
                    return;

                case "HideChecked":
                    {
                        // Bulk commands work on every checked item at any depth, as collected by
                        // GetAllChecked.
                        var checkeddata = GetAllChecked(this.DefsVM.Data);
                        if (checkeddata == null || checkeddata.Count == 0)
                        {
                            this.SendToast(p, "Please select items to hide");
                            return;
                        }

                        if (await this.DisplayAlertAsync(p, $"Are you sure you want to hide {checkeddata.Count} parameter definitions?", "Yes", "No") == false)
                            break;

                        // Items are updated one at a time, in GetAllChecked order, with one
                        // UpdateAsync call per item.
                        foreach (var pd in checkeddata)
                        {
                            this.SetBusy($"Update {pd.Name}");
                            pd.Availability = Availability.InternalUse;

                            await Context!.ParamDefClient.UpdateAsync(pd);
                        }

                        this.HideBusy();
                        this.SendToast("Service", "Completed");
                        return;
                    }
                case "MakeOptional":
                    {
                        var checkeddata = GetAllChecked(this.DefsVM.Data);
                        if (checkeddata == null || checkeddata.Count == 0)
                        {
                            this.SendToast(p, "Please select items to make optional");
                            return;
                        }

                        if (await this.DisplayAlertAsync(p, $"Are you sure you want make {checkeddata.Count} parameters optional?", "Yes", "No") == false)
                            break;

                        foreach (var pd in checkeddata)
                        {
                            this.SetBusy($"Update {pd.Name}");
                            // The Optional flag is ORed in, so the other flags in Required are
                            // kept.
                            pd.Required |= RequiredOption.Optional;

                            await Context!.ParamDefClient.UpdateAsync(pd);
                        }

                        this.HideBusy();
                        this.SendToast("Service", "Completed");
                        return;
                    }
                case "RemoveOptional":
                    {
                        var checkeddata = GetAllChecked(this.DefsVM?.Data);
                        if (checkeddata == null || checkeddata.Count == 0)
                        {
                            this.SendToast(p, "Please select items to remmove optional");
                            return;
                        }

                        if (await this.DisplayAlertAsync(p, $"Are you sure you want remove optional from {checkeddata.Count} parameters?", "Yes", "No") == false)
                            break;

                        foreach (var pd in checkeddata!)
                        {
                            this.SetBusy($"Update {pd.Name}");
                            // Only the Optional bit is cleared; the other flags in Required stay
                            // as they are.
                            pd.Required &= ~RequiredOption.Optional;

                            await Context!.ParamDefClient.UpdateAsync(pd);
                        }

                        this.HideBusy();
                        this.SendToast("Service", "Completed");
                        return;
                    }
                case "SetAvailChecked":
                    {
                        var checkeddata = GetAllChecked(this.DefsVM?.Data);
                        if (checkeddata == null || checkeddata.Count == 0)
                        {
                            this.SendToast(p, "Please select items to hide");
                            return;
                        }

                        var result = await BrilaTro.Common.Tools.PickEnumAsync<BrilaTro.API.Availability>("Please select the availability status");
                        // A cancelled picker returns null, and a null Key also ends the command
                        // without a reload.
                        if (result?.Key == null)
                            return;

                        if (await this.DisplayAlertAsync(p, $"Are you sure you want to change {checkeddata.Count} parameter availability to {result.Key}?", "Yes", "No") == false)
                            break;

                        foreach (var pd in checkeddata!)
                        {
                            this.SetBusy($"Update {pd.Name}");
                            pd.Availability = result.Key;

                            await Context!.ParamDefClient.UpdateAsync(pd);
                        }

                        this.HideBusy();
                        this.SendToast("Service", "Completed");
                        return;
                    }
                case "SetGroupingChecked":
                    {
                        var checkeddata = GetAllChecked(this.DefsVM?.Data);
                        if (checkeddata == null || checkeddata.Count == 0)
                        {
                            this.SendToast(p, "Please select items to update");
                            return;
                        }

                        var result = await BrilaTro.Common.Tools.PickEnumAsync<BrilaTro.API.GroupingType>("Please select the grouping");
                        if (result?.Key == null)
                            return;

                        if (await this.DisplayAlertAsync(p, $"Are you sure you want to change {checkeddata.Count} parameter grouping to {result.Key}?", "Yes", "No") == false)
                            break;

                        foreach (var pd in checkeddata!)
                        {
                            this.SetBusy($"Update {pd.Name}");
                            pd.Grouping = result!.Key;
                            await Context!.ParamDefClient.UpdateAsync(pd);
                        }

                        this.HideBusy();
                        this.SendToast("Update", "Completed");
                        return;
                    }
                case "SetCategoryChecked":
                    {
                        var checkeddata = GetAllChecked(this.DefsVM?.Data);
                        if (checkeddata == null || checkeddata.Count == 0)
                        {
                            this.SendToast(p, "Please select items to update");
                            return;
                        }

                        var result = await BrilaTro.Common.Tools.PickEnumAsync<BrilaTro.API.ParameterDefinitionCategory>("Please select the category");
                        if (result?.Key == null)
                            return;

                        if (await this.DisplayAlertAsync(p, $"Are you sure you want to change {checkeddata.Count} categories to {result.Key}?", "Yes", "No") == false)
                            break;

                        foreach (var pd in checkeddata!)
                        {
                            this.SetBusy($"Update {pd.Name}");
                            pd.Category = result!.Key;
                            await Context!.ParamDefClient.UpdateAsync(pd);
                        }

                        this.HideBusy();
                        this.SendToast("Update", "Completed");
                        return;
                    }
                case "SetDocumentCategoryChecked":
                    {
                        var checkeddata = GetAllChecked(this.DefsVM?.Data);
                        if (checkeddata == null || checkeddata.Count == 0)
                        {
                            this.SendToast(p, "Please select items to update");
                            return;
                        }

                        var result = await BrilaTro.Common.Tools.PickClassAsync(this.Categories, "Select a Document Category", "Cancel", null);
                        // A cancelled picker leaves category null and ends the command.
                        if (result.category == null)
                            return;

                        if (await this.DisplayAlertAsync(p, $"Are you sure you want to change {checkeddata.Count} categories to {result.category}?", "Yes", "No") == false)
                            break;

                        foreach (var pd in checkeddata!)
                        {
                            this.SetBusy($"Update {pd.Name}");
                            // The chosen class's Id is written to ClassId on each checked
                            // definition.
                            pd.ClassId = result.category.Id;
                            await Context!.ParamDefClient.UpdateAsync(pd);
                        }

                        this.HideBusy();
                        this.SendToast("Update", "Completed");
                        return;
                    }
                case "Rebuild":
                    {
                        // Only a confirmed rebuild reaches the reload. ForceRefresh makes that
                        // reload fetch from the server again.
                        if (await this.DisplayAlertAsync(p, "Are you sure you want to rebuild definitions?", "Yes", "No") == true)
                        {
                            await Context!.ServicesClient.CreateDefinitionResultsAsync(this.CurrentUserId, this.NavigationParameter!.Project!.Id, this.NavigationParameter!.ServiceId);
                            this.SendToast("Service", "Rebuilt completed");
                            ForceRefresh = true;
                            break;
                        }

                        return;
                    }
                case "ParamDefUsage":
                    {
                        // Opens the analytics page for the selected definition, with DeepClone
                        // copies of the project and definition in its navigation.
                        var n = new ParamDefNavigation(this.UserId ?? this.CurrentUserId) { Project = this.NavigationParameter!.Project!.DeepClone()!, ServiceId = this.NavigationParameter!.ServiceId, PD = this.SelectedItem.DeepClone()! };
                        Push<ParamDefAnalyticsGridPage, ParamDefNavigation>(n);
                        return;
                    }
                case "History":
                    await this.ShowDefinitionHistoryAsync(this.SelectedItem);
                    break;

                case "Clone":
                    break;

                case "Initialize":
                    if (this.SelectedItem == null)
                    {
                        this.SendToast(p, "Please select item to initialize");
                        return;
                    }

                    if (await this.DisplayAlertAsync(p, $"Are you sure you want to initialise {this.SelectedItem?.Name}?", "Yes", "No") == false)
                        break;

                    // The user id is UserId when set, otherwise the current user's id.
                    await Context!.ServicesClient.InitializeAsync((UserId ?? CurrentUser.Id)!, this.NavigationParameter!.Project!.Id, this.SelectedItem!.Id);

                    this.SendToast("Service", "Initialized");
                    // Forces the reload after the switch to refetch the hierarchy from the server.
                    ForceRefresh = true;
                    break;
                case "CheckUnclassified":
                    {
                        // Unclassified key selector will select all unclassified
                        IEnumerable<ParameterDefViewModel?>? items = this.Data!.Where(x => x.ParentId == null && x.ClassId == null && x.Category == ParameterDefinitionCategory.Key);
                        if (items.Any())
                        {
                            items.ToList().ForEach(x => x.UX.IsChecked = true);
                            this.SendToast("Unclassifed Keys Selected", $"Selected {items.Count()} unclassifed keys.");
                        }
                        else
                        {
                            this.SendToast("No unclassified keys", $"There are no unclassified keys to select");
                        }
                        return;
                    }
                case "CheckRecursive":
                    // A null SelectedItem makes CheckChildren return without checking anything.
                    CheckChildren(this.SelectedItem);
                    return;
                case "CreateDataset":
                    {
                        await Tools.CreateDataSetAsync(this, this.Project!.Id, this.Service!.Id);
                        break;
                    }
                case "ImportDataset":
                    await ImportDatasetAsync();
                    break;

                case "Save":
                    // Saving goes through DefsVM, and the command returns without a reload.
                    await DefsVM.SaveAsync();
                    return;

                case "LoadUsageCountChecked":
                    {
                        // Loads usage counts only for the checked definitions.
                        await this.LoadUsageStatsAsync(GetAllChecked(DefsVM?.Data));
                        return;
                    }

                case "ScraperTenantConsent":
                    {
                        // The consent request is built from the service's TenantId and ClientId
                        // settings.
                        string tenant = BrilaTro.Tools.GetSetting<string>(this.Service, "TenantId", ValueType.String, string.Empty);
                        string clientid = BrilaTro.Tools.GetSetting<string>(this.Service, "ClientId", ValueType.String, string.Empty);

                        // Standard OAuth authorize request with prompt=consent, asking the tenant
                        // admin to consent for the client id.
                        string url = $"https://login.microsoftonline.com/{tenant}/oauth2/authorize?client_id={clientid}&response_type=code&response_mode=query&scope=openid%20profile%20email&prompt=consent";
                        if (Uri.TryCreate(url, UriKind.Absolute, out var uri))
                        {
                            // When the browser cannot be launched, the URL is shown so the user
                            // can open it by hand.
                            if (!await Launcher.LaunchUriAsync(uri))
                            {
                                await DisplayAlertAsync("Launch Consent Request",
                                                        $"Could not launch consent request.\nPlease open the consent URL manually:\n\n{uri}",
                                                        "Ok");
                            }
                            else
                            {
                                SendToast("Launch Consent", "Consent request should open in your default web browser.");
                            }
                            return;
                        }
                    }
                    // Reached only when the URL is not a valid absolute URI; the command then ends
                    // without a message.
                    return;

                default:
                    // Unknown commands go to the base class and are followed by the reload below.
                    await base.CommandActionAsync(p);
                    break;
            }

            // reload paramdefs
            await LoadAsync();
            ForceRefresh = false;
        }

        /// <summary>
        /// Deletes every checked definition at any depth in one server call.
        /// </summary>
        private async Task DeleteSelectedDefinitionsAsync()
        {
            var checkeddata = GetAllChecked(this.DefsVM.Data);
            if (checkeddata == null || checkeddata.Count == 0)
            {
                this.SendToast("Delete Selected Definitions", "Please select items to delete");
                return;
            }

            if (await this.DisplayAlertAsync("Delete Selected Definitions", $"Are you sure you want to delete {checkeddata.Count} parameter definitions?", "Yes", "No") == true)
            {
                this.SetBusy($"Deleting {checkeddata.Count} parameter definitions...");

                var response = await this.Context!.ParamDefClient.DeleteMultiAsync(checkeddata?.Select(d => d.Id).ToList()!);
                // Local removal happens only for a 2xx response with a result. Each returned
                // definition is taken out of its parent in Data, using its Id and ParentId.
                if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result != null)
                {
                    response.Result.ToList().ForEach(d => BrilaTro.Common.Tools.RemoveFromParentParamDef(d.Id, d.ParentId, this.Data));
                }

                this.SendToast("Service", "Delete completed");
                this.HideBusy();
            }
        }

        /// <summary>
        /// Shows the history of one definition through DefsVM; a null definition only produces a
        /// toast.
        /// </summary>
        public async Task ShowDefinitionHistoryAsync(ParameterDefViewModel? pd)
        {
            if (pd == null)
            {
                this.SendToast("Show Histroy", "Please select an item and try again.");
                return;
            }

            await this.DefsVM.ShowDefinitionHistoryAsync(pd);
            this.HideBusy();
        }

        /// <summary>
        /// Imports records into a dataset. The target is either the dataset of the selected
        /// File/DataSetCsv definition, if the user confirms, or a dataset looked up or created
        /// under a name the user enters. The source file is parsed either as separator-delimited
        /// text or as a JSON dataset.
        /// </summary>
        public async Task ImportDatasetAsync()
        {
            CustomDataSet? ds = null;
            string? name = null;
            bool existing = false;
            ParameterDefViewModel? pd = null;

            // Only a File-category definition with the DataSetCsv value type can be offered as the
            // import target.
            if (this.SelectedItem?.Category == ParameterDefinitionCategory.File
                && this.SelectedItem?.ValueType == ValueType.DataSetCsv)
            {
                if (await this.DisplayAlertAsync("Import", $"Do you want to import to selected {this.SelectedItem.Name}?", "Yes", "No"))
                    pd = this.SelectedItem;
            }

            if (pd == null)
            {
                var result = await BrilaTro.Common.Tools.DisplayInputAsync("Enter a Dataset Name", "", "Submit", "Cancel", default, ("DataSet Name", ""));
                if (result == null)
                    return;

                name = result.FirstOrDefault().Item2;
                // An empty or whitespace name is treated as a cancel.
                if (string.IsNullOrWhiteSpace(name))
                {
                    SendToast("Import", "You cancelled the import");
                    return;
                }
            }

            var file = await BrilaTro.Helpers.Tools.PickFileAsync(".json", ".csv", ".txt");
            if (file == null)
            {
                SendToast("Import", "You cancelled the import");
                return;
            }

            // parse objects
            Dictionary<int, string> errors = new();

            // The comparison is ordinal and case-sensitive, so only a lowercase .json extension
            // takes the JSON path. Every other file is read as delimited text.
            if (!string.Equals(Path.GetExtension(file!.FileName), ".json"))
            {
                // A cancelled picker leaves sep null, which ends the import.
                string? sep = await this.DisplayActionSheetAsync("Select Separator", "Cancel", null, [";", ",", "|", "TAB"]);
                if (string.IsNullOrEmpty(sep))
                {
                    SendToast("Import", "You cancelled the import");
                    return;
                }
                // The action sheet offers "TAB" as a label; it is mapped to the real tab character
                // here.
                if (string.Equals(sep, "TAB"))
                    sep = "\t";

                List<List<string>> rows = [];

                var ms = new MemoryStream(file!.DataArray);
                using (var reader = new StreamReader(ms))
                {
                    // Every line read becomes a row, including empty ones. An empty line gives an
                    // empty row, which later fails the key-index check.
                    while (!reader.EndOfStream)
                    {
                        var line = reader.ReadLine();
                        if(line != null)
                        {
                            var valueRow = new List<string>();
                            int start = 0;

                            ReadOnlySpan<char> ls = line.AsSpan();
                            // Splits on the separator with no quote handling and trims each field.
                            // For example, "a; b;c" with ";" gives "a", "b", "c". A trailing
                            // separator, as in "a;", adds no empty last field because start then
                            // equals the length.
                            while (start < ls.Length)
                            {
                                // Find the next separator
                                int index = ls.Slice(start).IndexOf(sep);
                                if (index == -1)
                                {
                                    // Add the last segment
                                    valueRow.Add(ls[start..].ToString().Trim());
                                    break;
                                }

                                // Add the segment before the separator
                                valueRow.Add(ls[start..(start + index)].ToString().Trim());

                                // Move to the next character after the separator
                                start += index + sep.Length;
                            }

                            rows.Add(valueRow);
                        }    
                    }
                }
                
                if (rows == null || rows.Count == 0)
                {
                    SendToast("Import", "No CSV data to import.");
                    return;
                }

                // gets column headings
                var headers = rows[0];
                if (headers == null || headers.Count == 0)
                {
                    SendToast("Import", "No CSV headers information.");
                    return;
                }

                // Header names are cleaned before the duplicate check, so two names that differ
                // only in quotes or spacing count as duplicates.
                headers = headers.Select(CleanupHeader).ToList();

                // resolve duplicates
                List<string> dups = headers.GroupBy(r => r)
                                           .Where(r => r.Count() > 1)
                                           .Select(r => r.Key).ToList();

                if (dups.Count > 0)
                {
                    this.SendToast("Import", "Duplicate headers found - please resolve");
                    // The duplicate names are only displayed; whatever the user picks, the import
                    // stops.
                    await this.DisplayActionSheetAsync("Duplicate Headers Found - Please Resolve", "Cancel", null, [.. dups]);
                    return;
                }

                // get key name to use as primary
                string? key = await this.DisplayActionSheetAsync("Please select the primary key field", "Cancel", null, [.. headers]);
                if (string.IsNullOrWhiteSpace(key))
                {
                    SendToast("Import", "You did not select a primary key field.");
                    return;
                }

                // Every row is indexed by this position, so a row must contain at least
                // hdrKeyIndex + 1 fields.
                int hdrKeyIndex = headers.IndexOf(key);
                if (hdrKeyIndex < 0)
                {
                    SendToast("Import", "Primary key field not found in headers.");
                    return;
                }

                // A failed lookup is swallowed and leaves ds null, which leads to the
                // create-or-stop branch below.
                try
                {
                    if (pd == null)
                    {
                        var cresult = await this.Context!.DataSetClient.GetByNameAsync(this.NavigationParameter!.Project!.Id, this.NavigationParameter.ServiceId,
                                                                                        name, false);
                        ds = cresult?.Result;
                        // existing is set to true even when the lookup returns no dataset. The
                        // create branch below then sets it again after saving the new dataset.
                        existing = true;
                    }
                    else
                    {
                        var cresult = await this.Context!.DataSetClient.GetByDefAsync(this.NavigationParameter!.Project!.Id, this.NavigationParameter.ServiceId,
                                                                                        pd.Id, false);
                        ds = cresult?.Result;
                        existing = true;
                    }
                }
                catch
                {
                }

                if (ds == null)
                {
                    // Creation happens only with a name, which means only when importing by name.
                    // A selected definition with no dataset ends the import.
                    if (!string.IsNullOrWhiteSpace(name))
                    {
                        var response = await this.Context!.DataSetClient.CreateAsync(this.NavigationParameter!.Project!.Id, this.NavigationParameter.ServiceId, name);
                        ds = response.Result;

                        // adding headings to dataset based on csv file headers
                        foreach (var header in headers)
                        {
                            // Every CSV header becomes a String field on the new dataset.
                            var field = ds.CreateNewField(header, ValueType.String);
                            ds.AddField(field);
                        }

                        // The new dataset is saved with existing false, then fetched again by
                        // DocId and KeyDefId, so the records are added to the stored copy.
                        await this.Context!.DataSetClient.SaveAsync(false, ds);
                        var result = await this.Context!.DataSetClient.GetAsync(ds.DocId, ds.KeyDefId, false);
                        ds = result.Result;
                        existing = true;
                    }
                    else
                    {
                        SendToast("Import", $"{pd!.Name} has no dataset to import into.");
                        return;
                    }
                }

                // Row 0 holds the headers, so data starts at index 1, and error messages report a
                // row's index in rows.
                for (int j = 1; j < rows.Count; j++)
                {
                    var values = rows[j];

                    // Checks run in this order: row too short to hold the key, empty key, fewer
                    // values than headers. For example, with 3 headers and the key at index 2, the
                    // row ["x", "y"] fails the first check. Values beyond the header count are
                    // ignored.
                    if (values.Count <= hdrKeyIndex)
                    {
                        errors.Add(j, $"Line {j} value expectation. Expected value count Line: {values.Count} vs Header: {headers.Count}");
                        continue;
                    }

                    var keyValue = values[hdrKeyIndex];
                    if (string.IsNullOrWhiteSpace(keyValue))
                    {
                        errors.Add(j, $"Line {j} Key:{hdrKeyIndex} value cannot be empty");
                        continue;
                    }

                    if (values.Count < headers.Count)
                    {
                        errors.Add(j, $"Line {j} should have {headers.Count} values. Key: {keyValue}");
                        continue;
                    }

                    try
                    {
                        // A failure while adding the record or setting its values is logged as an
                        // error for that row only; the remaining rows are still processed.
                        var record = ds.AddRecord(keyValue);
                        for (int i = 0; i < headers.Count; i++)
                        {
                            ds.SetValue(record, headers[i], values[i]?.Trim());
                        }
                    }
                    catch (Exception ex)
                    {
                        errors.Add(j, $"Line {j} Exception: {ex}");
                        continue;
                    }
                }
            }
            else
            {
                // The file bytes are deserialized as a whole CustomDataSet. Its project and
                // service are taken from the current navigation, and a null ServiceId becomes 0.
                // existing stays false for the save.
                ds = DorsaFen.Utilities.JSonDeserializeBinary<CustomDataSet>(file!.DataArray);
                ds.ProjectId = this.NavigationParameter!.Project!.Id;
                ds.ServiceId = NavigationParameter!.ServiceId.GetValueOrDefault();
            }

            if (errors.Count > 0)
            {
                // Errors are shown, but the import continues with whatever records ds holds.
                await this.DisplayAlertAsync($"{errors.Count} Import Errors", string.Join(Environment.NewLine, errors.Select(e => e.Value)), "Ok");
            }

            bool confirmed = await this.DisplayAlertAsync("Import", $"Are you sure you want to import {ds.Data.Count} records?", "Yes", "No");
            if (!confirmed)
                return;

            this.SetBusy($"Importing {ds.Data.Count} Records...");
            try
            {
                // Any exception from the save is reported as a long-running background process
                // rather than as a failure.
                var saveresult = await this.Context!.DataSetClient.SaveAsync(existing, ds);
            }
            catch
            {
                this.SendToast("Long running process", "This is a long running process and will continue in the background. Check back shortly for updated data.");
            }

            this.HideBusy();
        }

        /// <summary>
        /// Removes double and single quotes, collapses double spaces in one pass, and trims. For
        /// example, "\"Item  Code\" " becomes "Item Code", while four spaces become two.
        /// </summary>
        private static string? CleanupHeader(string? header)
        {
            return header?.Replace("\"", string.Empty)?.Replace("'", string.Empty)?.Replace("  ", " ")?.Trim();
        }

        /// <summary>
        /// Loads usage counts one definition at a time and writes each into ParameterCount. The
        /// first exception stops the loop; it is logged and reported, and counts already written
        /// are kept.
        /// </summary>
        public async Task LoadUsageStatsAsync(IList<ParameterDefViewModel>? paramDefs)
        {
            this.SetBusy("Loading parameter usage statistics...");
            try
            {
                foreach (var paramDef in paramDefs)
                {
                    var count = await this.Context!.ParamDefClient.GetUsageCountAsync(this.NavigationParameter?.Project?.Id, paramDef.Id);
                    paramDef.ParameterCount = count.Result;
                }
            }
            catch (Exception x)
            {
                AddError(x);
                SendException("Load Parameter Usage Statis", "An exception occurred while loading usage stats. Please check the error log for more information.");
            }
            this.HideBusy();
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Disposal waits, polling every 100 ms, until the busy state clears.
            while (IsBusy)
            {
                await Task.Delay(100);
            }

            // Handlers are removed before the children are disposed, so events raised during
            // disposal do not reach this instance.
            this.UnhookDefsVMEvents();

            if (LinkedVM != null) await LinkedVM.DisposeAsync(true);

            if (DefsVM != null)
                await DefsVM.DisposeAsync(true);

            this.LinkedVM = null!;
            // Setting DefsVM to null runs OnPropertyChanging, which unhooks again without effect,
            // and OnPropertyChanged then hooks nothing because the value is null.
            this.DefsVM = null!;

            await base.DisposeAsync(true);
        }
    }
}
