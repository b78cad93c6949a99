/*
 * Shows a view model's export data set in a Syncfusion data grid built in code, and exports that
 * grid or the view model's Genset to Excel. Each DataSet change from the view model throws the
 * grid away and rebuilds it. The columns come from the keys of the first record, and in
 * master-detail mode nested detail grids are made for each collection-valued key. Those detail
 * grids take their columns from deep copies of the child collections, into which the keys of
 * matching collections in later records are merged. The view model's command actions choose an
 * export variant; all but the raw one first await LoadAllRecordsAsync, then export the grid with
 * or without a handler that writes confidence comments and background colours into the workbook.
 */
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.Helpers.JSON;
using BrilaTro.UI.ViewModels;
using ColorCode.Styling;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Navigation;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Export;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.XlsIO;
using System.Collections;
using System.Collections.ObjectModel;
using System.Dynamic;
using static BrilaTro.Common.Tools;

namespace BrilaTro.UI.Views;

public sealed partial class ExportView : ExportViewX
{
    /// <summary>
    /// Created in code by GenerateGrid and replaced on every DataSet change; it stays null until
    /// the first one, and the export commands use it without a null check.
    /// </summary>
    private BrilaTroDataGrid? grdResults;
    /// <summary>
    /// Used for every JSON round trip in this class, so each copy made here leaves out the ignored
    /// properties.
    /// </summary>
    private JsonSerializerSettings jsonSerializerSettings;

    public ExportView()
    {
        this.Initialize(InitializeComponent);
        // Background is among the ignored names, which is why CloneRecurively restores the
        // Background of ExportCell values from the source object after copying.
        jsonSerializerSettings = new JsonSerializerSettings()
        {
            ContractResolver = new IgnorePropertiesResolver(new[] { "Background", "UX", "PropertyChangeTriggerEditorChange", "OnValidateProperty", "EditableValueState", "HasErrors" })
        };
    }

    #region Navigation
    public async override Task DoNavigateToAsync(IGenericPage? p, NavigationEventArgs? e, ExportNavigation n)
    {
        // The grid is not built here; GenerateGrid runs when the view model reports a DataSet
        // change through OnVMPropertyChanged.
        await VM.LoadAsync(n);
    }
    #endregion

    #region Command Handlers
    public override void OnVMOnCommandAction(object? sender, string action)
    {
        // The task is not awaited, so the base handler runs as soon as the switch reaches its
        // first await (the Task.Delay); for actions not listed the method completes synchronously
        // before the base call.
        OnVMCommandActionAsync(sender, action);
        base.OnVMOnCommandAction(sender, action);
    }

    private async Task OnVMCommandActionAsync(object? sender, string action)
    {
        switch (action)
        {
            case "ExportExcel":
                SetBusy("Exporting to Excel. Please be patient...");
                // Awaiting the delay releases the UI thread before loading starts, so the busy
                // message set just above can be drawn.
                await Task.Delay(250);
                // Awaited so the export starts only after the view model has finished loading.
                await VM.LoadAllRecordsAsync();
                // Passing CellsExportValuesHandler adds the confidence comments and cell colours;
                // the NoColor variants pass null and export plain cells.
                grdResults.ExportBrilaTroDataGridToExcelAsync(null, true, CellsExportValuesHandler);
                HideBusy();
                break;
            case "ExportExcelNoColor":
                SetBusy("Exporting to Excel. Please be patient...");
                await Task.Delay(250);
                await VM.LoadAllRecordsAsync();
                grdResults.ExportBrilaTroDataGridToExcelAsync(null, true, null);
                HideBusy();
                break;
            case "ExportExcelValues":
                SetBusy("Exporting to Excel. Please be patient...");
                await Task.Delay(250);
                await VM.LoadAllRecordsAsync();
                // The Values variants go through ExportBrilaTroDataGridToExcelAsValuesAsync
                // instead of the grid's own export method, with the same choice of handler.
                ExportBrilaTroDataGridToExcelAsValuesAsync(grdResults, null, true, CellsExportValuesHandler);
                HideBusy();
                break;
            case "ExportExcelValuesNoColor":
                SetBusy("Exporting to Excel. Please be patient...");
                await Task.Delay(250);
                await VM.LoadAllRecordsAsync();
                ExportBrilaTroDataGridToExcelAsValuesAsync(grdResults, null, true, null);
                HideBusy();
                break;
            case "ExportExcelRaw":
                SetBusy("Exporting to Excel. Please be patient...");
                await Task.Delay(250);
                // The raw export skips LoadAllRecordsAsync and the grid, passing VM.Genset and the
                // name "Export" to ExportToExcelAsync.
                ExportToExcelAsync<object>(VM.Genset, "Export", true);
                HideBusy();
                break;
        }
    }

    #endregion

    #region Export Handling

    /// <summary>
    /// Called for each exported cell. Cells whose bound value is an ExportCell or an ExpandoObject
    /// get an Excel comment holding their Confidence, a fill copied from the ARGB of their
    /// Background colour, and white text.
    /// </summary>
    private static void CellsExportValuesHandler(object sender, DataGridCellExcelExportOptions e)
    {
        if(e.CellValue is ExportCell ec)
        {
            var comment = e.Range.AddComment();
            comment.Text = $"{ec.Confidence}";
            comment.IsMoveWithCell = true;
            comment.AutoSize = true;
            e.Range.CellStyle.Color = Syncfusion.Drawing.Color.FromArgb(ec.Background.Color.A, ec.Background.Color.R, ec.Background.Color.G, ec.Background.Color.B);
            e.Range.CellStyle.Font.Color = ExcelKnownColors.White;
        }
        else if(e.CellValue is ExpandoObject eout)
        {
            // Dynamic binding means the ExpandoObject must hold Confidence and a Background with a
            // Color member; a missing member throws at run time.
            dynamic eoutValue = eout;
            var comment = e.Range.AddComment();
            comment.Text = $"{eoutValue.Confidence}";
            comment.IsMoveWithCell = true;
            comment.AutoSize = true;
            e.Range.CellStyle.Color = Syncfusion.Drawing.Color.FromArgb(eoutValue.Background.Color.A, eoutValue.Background.Color.R, eoutValue.Background.Color.G, eoutValue.Background.Color.B);
            e.Range.CellStyle.Font.Color = ExcelKnownColors.White;
        }

        // This is tested apart from the value checks, so header cells are bolded whatever their
        // value.
        if (e.CellType == ExportCellType.HeaderCell)
        {
            e.Range.CellStyle.Font.Bold = true;
        }
    }

    #endregion

    #region DataGrid Generation
    public override void OnVMPropertyChanged(object? sender, string PropertyName)
    {
        // Columns depend on the keys of the first record, so a new data set rebuilds the whole
        // grid instead of rebinding the old one.
        if (PropertyName == "DataSet")
        {
            GenerateGrid();
        }
        base.OnVMPropertyChanged(sender, PropertyName);
    }
    
    /// <summary>
    /// When column 1 or 4 is resized while it still has the 400 cap set in GenerateColumns, the cap
    /// is replaced by NaN so the column can grow freely. In the root grid column 1 is Doc Filename.
    /// </summary>
    private void GrdResults_ResizingColumns(object sender, ResizingColumnsEventArgs e)
    {
        if (e.ColumnIndex == 1 && grdResults.Columns[e.ColumnIndex].MaximumWidth == 400)
        {
            grdResults.Columns[e.ColumnIndex].MaximumWidth = double.NaN;
        }
        if (e.ColumnIndex == 4 && grdResults.Columns[e.ColumnIndex].MaximumWidth == 400)
        {
            grdResults.Columns[e.ColumnIndex].MaximumWidth = double.NaN;
        }
    }

    private void GrdResults_CellTapped(object sender, GridCellTappedEventArgs e)
    {
        
    }

    private void GenerateGrid()
    {
        // Reset Grid
        if (grdResults != null)
        {
            // The old grid is removed from the layout and disposed before a new one is made, so
            // repeated rebuilds do not stack grids.
            this.grdExportMain.Children.Remove(grdResults);
        }
        grdResults?.Dispose();
        // IsDynamicItemsSource is set because the records are read as dynamic, dictionary-like
        // objects. Data virtualization is on only outside master-detail mode.
        this.grdResults = new BrilaTroDataGrid
        {
            Name = "grdResults",
            AllowResizingColumns = true,
            AllowSorting = true,
            AllowGrouping = true,
            AllowEditing = false,
            AllowFiltering = true,
            AllowTriStateSorting = true,
            AutoGenerateColumns = false,
            AutoGenerateRelations = false,
            EnableDataVirtualization = !VM.NavigationParameter.IsMasterDetail,
            ExpanderColumnWidth = 30,
            IsDynamicItemsSource = true,
            Margin = new Thickness(10, 5, 10, 10),
            MinHeight = 200,
            SelectionMode = GridSelectionMode.Extended
        };

        grdResults.CellTapped += GrdResults_CellTapped;

        // Both bindings are one-way from the view model, so a new DataFetchSize reaches the grid
        // without a rebuild.
        grdResults.SetBinding(SfDataGrid.DataFetchSizeProperty, new Binding { Path = new("DataFetchSize"), Mode = BindingMode.OneWay, Source = this.VM });
        grdResults.SetBinding(SfDataGrid.ItemsSourceProperty, new Binding { Path = new(nameof(VM.DataSet)), Mode = BindingMode.OneWay, Source = this.VM });
        grdResults.ContextFlyout = new GridMenuFlyout();

        GenerateColumns(grdResults, this.VM.DataSet);
        // Details views are refilled below only in master-detail mode, so a flat data set gets no
        // expanders.
        grdResults.DetailsViewDefinition.Clear();

        if (VM.NavigationParameter.IsMasterDetail)
        {
            GenerateDetailGridRecursive(0, grdResults, this.VM.DataSet);
        }

        Grid.SetRow(grdResults, 4);
        // Row 4 and child index 3 match where every earlier grid was inserted, so the replacement
        // takes the same place in grdExportMain.
        grdExportMain.Children.Insert(3, grdResults);
    }

    private void GenerateColumns(BrilaTroDataGrid dataGrid, IEnumerable<object> dataSet, bool includeMetaData = true)
    {
        dataGrid.Columns.Clear();
        // A null or empty set leaves the grid with no columns at all, not even Doc Id.
        if (dataSet == null || dataSet.Count() == 0)
            return;

        // The first record must implement IDictionary<string, object>, such as an ExpandoObject.
        // Its keys alone decide the dynamic columns, so a key found only in later records gets no
        // column.
        List<KeyValuePair<string, object>> columns = (dataSet.FirstOrDefault() as IDictionary<string, object>).ToList();

        // Add Generic Columns
        var adrDocId = new BrilaTroGridTextColumn
        {
            MappingName = "DocId",
            HeaderText = "Doc Id"
        };
        // Doc Id comes first in every grid, root or detail.
        dataGrid.Columns.Add(adrDocId);

        // Only the root grid passes true; detail grids leave out these five document columns.
        if (includeMetaData)
        {
            var adrDocFileName = new BrilaTroGridTextColumn
            {
                MappingName = "DocFileName",
                HeaderText = "Doc Filename",
                MaximumWidth = 400
            };
            dataGrid.Columns.Add(adrDocFileName);
            var adrDocStatus = new BrilaTroGridTextColumn
            {
                MappingName = "DocStatus",
                HeaderText = "Doc Status"
            };
            dataGrid.Columns.Add(adrDocStatus);
            var adrDocUsage = new BrilaTroGridTextColumn
            {
                MappingName = "DocUsage",
                HeaderText = "Usage"
            };
            dataGrid.Columns.Add(adrDocUsage);
            var adrDocCategory = new BrilaTroGridTextColumn
            {
                MappingName = "DocCategory",
                HeaderText = "Category",
                MaximumWidth = 200
            };
            dataGrid.Columns.Add(adrDocCategory);
            var adrDocDt = new BrilaTroGridTextColumn
            {
                MappingName = "DocDt",
                HeaderText = "Doc Date"
            };
            dataGrid.Columns.Add(adrDocDt);
        }

        // Add Dynamic Columns
        columns = columns.Where(c => !dataGrid.Columns.Any(dc => (dc as IBrilaTroGridColumn).MappingName.Equals(c.Key, StringComparison.OrdinalIgnoreCase))).ToList();

        // Keys already used by the fixed columns were filtered out just above, ignoring case. The
        // test inside the loop also skips blank keys and keys that differ from each other only in
        // case: with Name and name in one record, both pass the filter, but only Name gets a
        // column.
        foreach (var column in columns)
        {
            if (dataGrid.Columns.Any(c => c.MappingName.Equals(column.Key, StringComparison.OrdinalIgnoreCase))
                || string.IsNullOrWhiteSpace(column.Key))
            {
                continue;
            }

            // The column type follows the first record's value only. An ExpandoObject or
            // ExportCell gets a template column using the ExportCellExpandoDataTemplate resource,
            // a null or any other value gets a text column.
            if (column.Value is ExpandoObject || column.Value is ExportCell)
            {
                var adrColumnExpando = new BrilaTroGridTemplateColumn()
                {
                    MappingName = column.Key,
                    HeaderText = column.Key,
                    AllowEditing = false,
                    CellTemplate = Application.Current.Resources["ExportCellExpandoDataTemplate"] as DataTemplate,
                    SetCellBoundValue = true
                };
                // Any exception from Add is swallowed, and that key simply gets no column.
                try
                {
                    dataGrid.Columns.Add(adrColumnExpando);
                }
                catch { }
            }
            else if(column.Value is IEnumerable<object>)
            {
                // Skip. This is a master detail relation column
                continue;
            }
            else
            {
                // Strings are IEnumerable<char>, not IEnumerable<object>, so string values land
                // here as text columns and not in the relation branch.
                var adrColumnText = new BrilaTroGridTextColumn
                {
                    MappingName = column.Key,
                    HeaderText = column.Key,
                };
                try
                {
                    dataGrid.Columns.Add(adrColumnText);
                }
                catch { }
            }
        }
    }

    /// <summary>
    /// Adds one details view to parentGrid for each collection-valued key found in dataSet, then
    /// repeats a level down with that key's merged collection. Depth only feeds the child grid's
    /// name.
    /// </summary>
    private void GenerateDetailGridRecursive(int depth, BrilaTroDataGrid parentGrid, IEnumerable<object> dataSet)
    {
        if(dataSet == null)
            return;

        // The dictionary holds one entry per collection-valued key found in any record, each a
        // merged copy of that key's collections.
        var potentialChildren = RebuildChildCollectionsRecursive(dataSet);
        foreach (var child in potentialChildren)
        {
            var viewDefinition = new BrilaTro.Common.Controls.GridViewDefinition
            {
                RelationalColumn = child.Key
            };

            // Unlike the root grid, detail grids allow editing and column dragging and size
            // columns automatically. Every grid at one depth gets the same name; for example, each
            // first-level relation is named grdDetail0.
            BrilaTroDataGrid childGrid = new BrilaTroDataGrid()
            {
                AutoGenerateColumns = false,
                AllowDraggingColumns = true,
                AllowResizingColumns = true,
                AllowEditing = true,
                AutoExpandGroups = false,
                ColumnWidthMode = ColumnWidthMode.Auto,
                ExpanderColumnWidth = 30,
                HideEmptyGridViewDefinition = true,
                Name = $"grdDetail{depth}"
            };

            childGrid.QueryDetailsViewExpanderState += Grid_QueryDetailsViewExpanderState;

            // Columns come from the merged collection's first item, which has been given the keys
            // of the matching collections in later records.
            GenerateColumns(childGrid, child.Value as IEnumerable<object>, false);
            viewDefinition.DataGrid = childGrid;
            parentGrid.DetailsViewDefinition.Add(viewDefinition);

            // Recursion stops at a level whose items hold no collection values, because
            // RebuildChildCollectionsRecursive then returns an empty dictionary.
            GenerateDetailGridRecursive(depth + 1, childGrid, child.Value as IEnumerable<object>);
        }
    }

    private void Grid_QueryDetailsViewExpanderState(object? sender, QueryDetailsViewExpanderStateEventArgs e)
    {

    }

    /// <summary>
    /// Builds one collection per relation key across all records: the first collection found under
    /// a key is copied, and collections under the same key in later records are merged into that
    /// copy.
    /// </summary>
    private Dictionary<string, object> RebuildChildCollectionsRecursive(IEnumerable<object> dataSet)
    {
        Dictionary<string, object> result = new Dictionary<string, object>();

        foreach (var v in dataSet)
        {
            // Every record must implement IDictionary<string, object>; the cast throws otherwise.
            var vDict = (IDictionary<string, object>)v;
            var withChildren = vDict.Where(d => d.Value is IEnumerable<object>).ToList();

            foreach (var f in withChildren)
            {
                var existingChild = result.FirstOrDefault(c => c.Key == f.Key);
                // For a missing key FirstOrDefault returns a default pair whose Key is null, which
                // marks a key seen for the first time.
                if (existingChild.Key == null) // New Child
                {
                    if (f.Value is ObservableCollection<object> oc)
                    {
                        // Merging happens on this deep copy, so the keys added later do not change
                        // the view model's own records.
                        result.Add(f.Key, CloneRecurively(oc));
                    }
                    else if(f.Value is ExpandoObject || f.Value is ExportCell)
                    {
                        dynamic cr = JsonConvert.DeserializeObject<IEnumerable<IDictionary<string, object>>>(JsonConvert.SerializeObject(f.Value, jsonSerializerSettings), new DictionaryConverter());
                        cr["Background"] = ((dynamic)f.Value).Background;
                    }
                    else
                    {
                        // Other collection types are copied by a JSON round trip into a list of
                        // dictionaries, dropping the ignored properties.
                        result.Add(f.Key, JsonConvert.DeserializeObject<IEnumerable<IDictionary<string, object>>>(JsonConvert.SerializeObject(f.Value, jsonSerializerSettings), new DictionaryConverter()));
                    }
                }
                else
                {
                    // Later collections under a known key are merged into the stored copy and not
                    // added as a second entry.
                    RebuildKeyRecursively(existingChild, f);
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Merges the items of f's collection into each item of existingChild's collection, adding any
    /// missing key. For example, existing items {A} and {A, B} merged with an incoming {C} both
    /// gain C, with the incoming C value. Both values must be IEnumerable&lt;object&gt;, or nothing
    /// happens.
    /// </summary>
    private void RebuildKeyRecursively(KeyValuePair<string, object> existingChild, KeyValuePair<string, object> f)
    {
        if (!(existingChild.Value is IEnumerable<object> existing) || !(f.Value is IEnumerable<object> temp))
            return;

        foreach (IDictionary<string, object> iddoe in existing)
        {
            foreach(var eoi in temp)
            {
                foreach (KeyValuePair<string, object> eov in (eoi as IDictionary<string, object>))
                {
                    var existingEd = iddoe.FirstOrDefault(cc => cc.Key == eov.Key);
                    if (existingEd.Key == null)
                    {
                        // The added value is the incoming object itself, so the merged copy can
                        // point at objects in the source records.
                        iddoe.TryAdd(eov.Key, eov.Value);
                    }
                    else
                    {
                        // A collection replaces a non-collection value under the same key.
                        if (eov.Value is IEnumerable<object> && existingEd.Value is not IEnumerable<object>)
                        {
                            iddoe[eov.Key] = eov.Value;
                        }
                        // The recursive call receives the pair captured before any replacement.
                        // After a replacement it therefore returns at once, and only two
                        // collections under one key are merged a level deeper.
                        RebuildKeyRecursively(existingEd, eov);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Makes a deep copy of a list. Each ExpandoObject item is rebuilt from a JSON copy, and its
    /// ExportCell values, nested objects and nested lists are rebuilt as well.
    /// </summary>
    private ObservableCollection<object> CloneRecurively(IList<object> eos)
    {
        ObservableCollection<object> result = new ObservableCollection<object>();
        foreach (var eo in eos)
        {
            switch (eo)
            {
                case ExpandoObject rEd:
                    // Deep Copy
                    ExpandoObject eo2 = new ExpandoObject();
                    // This round trip drops the ignored properties, Background among them.
                    var temp = JsonConvert.DeserializeObject<IDictionary<string, object>>(JsonConvert.SerializeObject(rEd, jsonSerializerSettings), new DictionaryConverter());
                    foreach (var eov in temp)
                    {
                        switch(eov.Value)
                        {
                            case IDictionary<string, object> toDict:
                                // The source value under the same key decides how the nested
                                // dictionary is rebuilt.
                                var orgEd = rEd.FirstOrDefault(eoi => eoi.Key == eov.Key);
                                switch (orgEd.Value)
                                {
                                    case ExportCell ec:
                                        var toAdd = toDict.CloneAs<ExportCell>();
                                        // Background is taken from the source ExportCell because
                                        // serialization dropped it.
                                        toAdd.Background = ec.Background;
                                        ((IDictionary<string,object>)eo2).TryAdd(eov.Key, toAdd);
                                        continue;
                                    default:
                                        // Any other nested object becomes a fresh ExpandoObject
                                        // holding the copied entries.
                                        ExpandoObject eo3 = new ExpandoObject();
                                        foreach (var s in toDict)
                                        {
                                            ((IDictionary<string, object>)eo3).TryAdd(s.Key, s.Value);
                                        }
                                        ((IDictionary<string, object>)eo3).TryAdd("Background", eov.Value);
                                        ((IDictionary<string, object>)eo2).TryAdd(eov.Key, eo3);
                                        break;
                                }

                                break;
                            case IList<object> toList:
                                var orgEd2 = rEd.FirstOrDefault(eoi => eoi.Key == eov.Key);
                                // Nested lists are cloned from the source list, not from the JSON
                                // copy, so ExportCell values inside them keep their Background.
                                var newList = CloneRecurively(orgEd2.Value as IList<object>);
                                ((IDictionary<string, object>)eo2).TryAdd(eov.Key, newList);
                                break;
                            default:
                                ((IDictionary<string, object>)eo2).TryAdd(eov.Key, eov.Value);
                                break;
                        }
                    }
                    result.Add(eo2);
                    break;
                // ExportCell items at list level are skipped, and items of any other type match no
                // case, so the result holds copies of ExpandoObject items only.
                case ExportCell rEc:
                    continue;
            }
        }
        return result;
    }
    #endregion
}
