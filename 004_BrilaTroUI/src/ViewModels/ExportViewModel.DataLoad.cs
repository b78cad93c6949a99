/*
 * Loads a project's export data and turns it into grid rows, either as a flat table or as grouped
 * master-detail children. LoadDataAsync fetches the document count and reloads extractions and
 * parameter definitions only when needed. It then builds the column map from the definitions and
 * converts each extraction group into row objects, which it collects in Genset. The row count
 * sizes _dataset, whose first items are loaded before DataSet is announced. Navigating to the view
 * forces a reload unless there are unsaved changes, while toggling master-detail or verification
 * mode reloads with cached data where possible.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.WinUI;
using DorsaFen;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Syncfusion.Data;
using Syncfusion.UI.Xaml.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.UI.ViewModels
{
    public partial class ExportViewModel : BasePersistenceDataViewModel<DocumentExtraction, ExportNavigation>
    {
        #region Fields & Property Implementations
        #endregion


        #region Constructors
        #endregion


        #region Methods
        public override async Task LoadDataAsync(bool loadData)
        {
            string type;

            progIncr = null;
            type = NavigationParameter.IsVerification ? "Verification" : "Provider";

            SetProgress(0, $"Loading {type} Export Data... Please wait...");

            // The document count is fetched on every call, even when cached extractions are
            // reused.
            NavigationParameter.TotalCount = await LoadDocCountAsync();

            // Data is reloaded only when forced, when Data is an empty list, or when the flat view
            // lacks the documents it lists. If Data is null, the comparison is false, so the cached
            // extractions and definitions are reused.
            if (loadData || Data?.Count == 0 || (_docs is null && !NavigationParameter.IsMasterDetail))
            {
                await ResetAsync();

                // The flat view lists each document beside its values, so it loads through
                // GetExportAsync, which keeps the documents in _docs.
                _extractions = NavigationParameter.IsMasterDetail ? await GetExtractionAsync(500) : await GetExportAsync(500);
                await SetLoadProgressAsync();

                Definitions = await LoadDefinitionsAsync();
            }

            // DistinctBy keeps the first definition per Id, so ToDictionary meets no duplicate
            // key. Because LINQ OrderBy is stable, the second OrderBy sorts by label, or by name
            // when there is no label, and Index order only breaks ties between equal labels.
            Columns = Definitions.DistinctBy(pd => pd.Id).OrderBy(pd => pd.Index).OrderBy(pd => pd.Label ?? pd.Name).ToDictionary(pd => pd.Id, pd => pd.Label ?? pd.Name);
            Columns = CheckFixColumnNames(Columns);

            if (NavigationParameter.IsMasterDetail)
            {
                IEnumerable<ParameterDefViewModel> pds;

                await SetLoadProgressAsync($"Loading {type} Master Detail Data... Please be patient...");

                // The hierarchy is fetched once and kept in _pdHierarchy for later loads; a null
                // ServiceId is sent as 0.
                if (_pdHierarchy is null)
                {
                    _pdHierarchy = await Context.GetProjectsParamDefHierarchyAsync(NavigationParameter.Project.Id, NavigationParameter.ServiceId ?? 0, includeCount: true);
                }

                // Both early returns hide the busy indicator but leave Genset, DataSet and Data as
                // they were.
                if (_pdHierarchy is null)
                {
                    SendToast("Load Detail View", "Could not load detail views. Please try again later...");
                    HideBusy();
                    return;
                }

                if (Definitions is null || Definitions.Count == 0)
                {
                    SendToast("Load Detail View", "Could not load detail views. Please try again later...");
                    HideBusy();
                    return;
                }

                // Only child definitions take part: master-detail and table definitions are
                // dropped, as are those whose ParentAsInt is null or 0.
                pds = Definitions.Where(pd => pd.Type.Value != ValueType.MasterDetail && pd.Type.Value != ValueType.Table && (pd.ParentAsInt ?? 0) != 0);

                // The join keeps only columns whose Id matches such a definition, then orders them
                // by display text.
                Columns = Columns.Join(pds, c => c.Key, p => p.Id, (c, p) => c).OrderBy(o => o.Value).ToDictionary(k => k.Key, v => v.Value);

                var genset = new List<object>();

                foreach (var extraction in _extractions)
                {
                    // Each group is materialised with ToList and expanded to ChildDepth levels,
                    // and it receives the full Definitions list, not only pds.
                    var genext = await CreateGroupedMasterDetailChildrenAsync(extraction.ToList(), Definitions, NavigationParameter.IsVerification, ChildDepth);

                    genset.AddRange(genext);
                    await SetLoadProgressAsync();
                }

                Genset = genset;

                _dataset?.Clear();

                // MaxItemCount and MaxItems are both set to the total row count before
                // LoadMoreItemsAsync loads the first items.
                _dataset.MaxItemCount = Genset.Count;
                MaxItems = _dataset.MaxItemCount;

                await LoadMoreItemsAsync();
                RaisePropertyChanged(nameof(DataSet));
            }
            else
            {
                await SetLoadProgressAsync();
                var genset = new List<object>();

                foreach (var extraction in _extractions)
                {
                    // The flat view builds each group's rows from the Columns map, the documents
                    // in _docs and Categories.
                    var genext = await ExportViewModel.CreateDynamicData(extraction, Columns, _docs, Categories);
                    genset.AddRange(genext);
                    await SetLoadProgressAsync();
                }

                Genset = genset;

                _dataset.Clear();

                _dataset.MaxItemCount = Genset.Count;
                MaxItems = _dataset.MaxItemCount;

                await LoadMoreItemsAsync();
                RaisePropertyChanged(nameof(DataSet));
            }

            // Data is set only after a load reaches this point, and the next call's reload check
            // reads it.
            Data = _extractions.SelectMany(v => v).ToObservableCollection();
            HideBusy();
        }

        private async Task CurrentNavigationParameter_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Mode changes reload with loadData false, so cached extractions are reused unless the
            // reload check requires fresh data, as when the flat view is chosen while _docs is
            // null.
            if (args.PropertyName == nameof(NavigationParameter.IsMasterDetail) || args.PropertyName == nameof(NavigationParameter.IsVerification))
            {
                await LoadDataAsync(false);
            }

            // Runs for every property change, after any reload has finished.
            await NavigationPropertyChangedAsync(args);
        }

        protected override async Task NavigatingToAsync(bool checkUnsaved = true)
        {
            await base.NavigatingToAsync(checkUnsaved);
            // The forced reload runs after the base navigation step and only when UnsavedChanges
            // is false, so pending edits keep the current data.
            if (!UnsavedChanges) await LoadDataAsync(true);
        }

        #endregion
    }
}
