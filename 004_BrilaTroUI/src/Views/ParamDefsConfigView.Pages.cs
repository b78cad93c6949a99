/*
 * Turns a tree of parameter definitions from VM.Data into a set of configuration pages and shows
 * the selected page in grdPage. Changes to VM properties drive it: a new Data starts a full
 * rebuild, a null Data tears everything down, and a new SelectedSettingPageKey swaps the page
 * shown in the grid. The recursive loader sorts each level and adds a settings page for each
 * Settings definition and a results page for each grouped Classification definition. It passes
 * through Service, Verification and Group nodes without adding a page. The pages live in
 * VM.SettingsPages, keyed by a ParamDefPageIndex that carries the page name and its parent path.
 * DestroyPages undoes the event and command wiring made at load time and disposes each page.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Converters;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Monaco.Helpers;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.Views
{
    public partial class ParamDefsConfigView : ParamDefsConfigViewX
    {
        public ParamDefsConfigView()
        {
            this.Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(Core.IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, BaseParamDefNavigation n)
        {
            await base.DoNavigateToAsync(p, e, n);
        }

        public override void OnVMPropertyChanged(object sender, string PropertyName)
        {
            switch (PropertyName)
            {
                case nameof(VM.Data):
                    // Teardown runs in this order: pages are unhooked and disposed, their
                    // dictionary is emptied, and the grid is cleared so no disposed page stays on
                    // screen.
                    if (VM.Data == null)
                    {
                        DestroyPages();
                        VM.SettingsPages?.Clear();
                        grdPage.Children.Clear();
                    }
                    else
                        _ = LoadPagesAsync(VM.Data);
                    break;
                case nameof(VM.SelectedSettingPageKey):
                    if (VM.SelectedSettingPageKey != null)
                    {
                        // Only one page is shown at a time, so the grid is emptied before the
                        // newly selected page is added.
                        grdPage.Children.Clear();
                        grdPage.Children.Add(VM.SettingsPages[VM.SelectedSettingPageKey] as UserControl);
                    }
                    break;
            }
            base.OnVMPropertyChanged(sender, PropertyName);
        }

        /// <summary>
        /// This overload reloads from VM.Data with reset on and ignores its own argument. It clears
        /// the selection first, so the old key is not kept. Once the key list is rebuilt, it
        /// selects the first key unless something chose one during loading.
        /// </summary>
        public async Task LoadPagesAsync(IList<ParameterDefViewModel> paramDefs)
        {
            VM.SelectedSettingPageKey = null;
            await LoadPagesAsync(VM.Data, null, true);
            VM.SettingsPageIndexes = VM.SettingsPages?.Keys.ToObservableCollection();
            if (VM.SelectedSettingPageKey == null)
                VM.SelectedSettingPageKey = VM.SettingsPageIndexes.FirstOrDefault();
        }

        /// <summary>
        /// Adds pages for one level of the tree and recurses for deeper levels. Without reset it
        /// adds to the existing dictionary, which the recursive calls rely on. With reset it first
        /// destroys the old pages and starts a new dictionary.
        /// </summary>
        public async Task LoadPagesAsync(IList<ParameterDefViewModel> paramDefs, string? parentName, bool reset = false)
        {
            if (paramDefs == null)
                return;

            if (!reset)
            {
                VM.SettingsPages ??= new();
            }
            else
            {
                DestroyPages();
                VM.SettingsPages = new();
            }

            // The sort also reorders every nested Children list, so deeper recursive calls see
            // them already sorted.
            paramDefs = OrderParamDefs(paramDefs).ToList();
            foreach (var paramDef in paramDefs)
            {
                switch (paramDef.Category)
                {
                    case ParameterDefinitionCategory.Settings:
                        // A definition is skipped if its value type is excluded. It is also
                        // skipped if a category filter is given that does not list this category.
                        // A null category list lets every category through, because the comparison
                        // is only false when the list exists.
                        if (VM.NavigationParameter?.ExcludeValueTypes?.Contains(paramDef.ValueType) == true ||
                            VM.NavigationParameter?.ParamDefCategories?.Contains(paramDef.Category) == false)
                            break;

                        var settingsPage = new ParamDefsSettingsConfigView();
                        await settingsPage.VM.LoadAsync(VM.NavigationParameter);
                        settingsPage.VM.GenerateSettingsGroups(paramDef);
                        // These two subscriptions are the ones DestroyPages undoes; they must stay
                        // paired with it.
                        settingsPage.VM.AttachDefaultValueChangedAction(VM.SettingValueChanged);
                        VM.OnBeforeSaving += settingsPage.Settings_OnBeforeSaving;
                        ParamDefPageIndex pageIndex = null;
                        if (string.IsNullOrWhiteSpace(parentName))
                            pageIndex = new ParamDefPageIndex(paramDef.DisplayName);
                        else
                            pageIndex = new ParamDefPageIndex(paramDef.DisplayName, parentName);
                        VM.SettingsPages.Add(pageIndex, settingsPage);

                        // Only children that have children of their own become subpages. For
                        // example, "Walls" under parent "Model" recurses with the parent path
                        // "Model/Walls".
                        var children = paramDef.Children.Where(p => p.Children?.Count > 0).ToList();

                        if (children?.Count == 0)
                            break;

                        if (string.IsNullOrWhiteSpace(parentName))
                            await LoadPagesAsync(children, paramDef.DisplayName ?? "");
                        else
                            await LoadPagesAsync(children, $"{parentName}/{paramDef.DisplayName}");
						break;
                    case ParameterDefinitionCategory.Classification:
                        if (paramDef.Grouping == null)
                            break;

                        if (VM.NavigationParameter?.ExcludeValueTypes?.Contains(paramDef.ValueType) == true ||
                            VM.NavigationParameter?.ParamDefCategories?.Contains(paramDef.Category) == false)
                            break;

                        var resultsPage = new ParamDefsResultsConfigView();
                        // A matching category only changes the page title. For example,
                        // DisplayName "Walls" with category "Type" gives "Walls - Type"; without a
                        // match the title is just "Walls".
                        var cat = VM.Categories?.FirstOrDefault(c => c.Id == paramDef.ClassId);
                        await resultsPage.VM.LoadAsync(VM.NavigationParameter);
                        resultsPage.VM.SelectedItem = paramDef;
                        // The results page shares this view's commands. DestroyPages clears the
                        // add and configure commands again.
                        resultsPage.VM.AddParameterDefinitionCommand = VM.AddParameterDefinitionCommand;
                        resultsPage.VM.ParameterConfigureCommand = VM.ParameterConfigureCommand;
                        resultsPage.VM.ParameterRefreshCommand = VM.ParameterRefreshCommand;

                        string name = null;
                        ParamDefPageIndex resultIndex = null;
                        if (cat == null)
                            name = paramDef.DisplayName ?? "";
                        else
                            name = $"{paramDef.DisplayName} - {cat?.Name}";

                        if (string.IsNullOrWhiteSpace(parentName))
                            resultIndex = new ParamDefPageIndex(name);
                        else
                            resultIndex = new ParamDefPageIndex(name, parentName);
                        VM.SettingsPages.Add(resultIndex, resultsPage);
                        resultsPage = null;
						cat = null;
                        break;
                    case ParameterDefinitionCategory.Service:
                    case ParameterDefinitionCategory.Verification:
                    case ParameterDefinitionCategory.Group:
                        // Groups, and the service that roots the tree, add no page of their own; a
                        // top-level one (no ParentId) passes no parent name, so its children appear
                        // as top-level entries.
                        await LoadPagesAsync(paramDef.Children, paramDef.ParentId == null ? null : paramDef.DisplayName);
                        break;
                }
            }
        }

        /// <summary>
        /// Sorting params
        /// </summary>
        private ObservableCollection<ParameterDefViewModel> OrderParamDefs(IList<ParameterDefViewModel> paramDefs)
        {
            // Children are sorted before their parent level. EditableValueState is read before the
            // Children assignment and written back after it, so replacing the list leaves that
            // state as it was.
            foreach (var paramDef in paramDefs)
            {
                if (paramDef.Children.Count > 0)
                {
                    var ev = paramDef.EditableValueState;
                    paramDef.Children = OrderParamDefs(paramDef.Children);
                    paramDef.EditableValueState = ev;
                }
            }
            // Category is compared first, so a Settings definition marked InTeam still sorts
            // before a Classification definition marked InProject. Index, then Name, then child
            // count only break ties.
            return paramDefs
                .OrderBy(GetParamDefCategoryWeighting)
                .ThenBy(GetParamDefAvailabilityWeighting)
                .ThenBy(p => p.Index)
                .ThenBy(p => p.Name)
                .ThenBy(p => p.Children?.Count)
                .ToObservableCollection();

        }

        /// <summary>
        /// This overload takes the view model so it can be passed straight to OrderBy as a key
        /// selector.
        /// </summary>
        private int GetParamDefCategoryWeighting(ParameterDefViewModel paramDef) => GetParamDefCategoryWeighting(paramDef.Category);
        private int GetParamDefCategoryWeighting(ParameterDefinitionCategory? category)
        {
            // Settings gets 1, Classification gets 2, and any other or null category gets 3.
            return category == ParameterDefinitionCategory.Settings ? 1 :
                category == ParameterDefinitionCategory.Classification ? 2 :
                3;
        }

        /// <summary>
        /// This overload likewise lets OrderBy take the method group directly.
        /// </summary>
        private int GetParamDefAvailabilityWeighting(ParameterDefViewModel paramDef) => GetParamDefAvailabilityWeighting(paramDef.Availability);
        private int GetParamDefAvailabilityWeighting(Availability? availability)
        {
            // InProject sorts first, then Default, then InTeam; any other or null availability
            // sorts last with 4.
            return availability == Availability.InProject ? 1 :
                availability == Availability.Default ? 2 :
                availability == Availability.InTeam ? 3 :
                4;
        }

        public void DestroyPages(bool forceGC = false)
        {
            if (VM.SettingsPages == null)
                return;

            // The loop iterates over a copy of the entries. The dictionary itself is not emptied
            // here: callers either clear it or replace it.
            foreach (var kvp in VM.SettingsPages.ToList())
            {
                var parentChild = kvp.Value as ParamDefsSettingsConfigView;
                var childChild = kvp.Value as ParamDefsResultsConfigView;

                // Each page is one of two view types, so at most one of these branches runs for
                // it.
                if (parentChild != null)
                {
                    VM.OnBeforeSaving -= parentChild.Settings_OnBeforeSaving;
                    parentChild.VM.DetachDefaultValueChangedAction(VM.SettingValueChanged);
				}

				if (childChild != null)
                {
                    childChild.VM.AddParameterDefinitionCommand = null;
                    childChild.VM.ParameterConfigureCommand = null;
                }

                kvp.Value.DisposeAsync(forceGC);
            }
        }

        /// <summary>
        /// The pages are unhooked and disposed before the base class disposes this view.
        /// </summary>
        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            DestroyPages();
            await base.DisposeAsync(forceGC);
        }
    }
}
