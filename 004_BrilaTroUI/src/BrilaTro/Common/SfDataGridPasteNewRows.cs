/*
 * Turns a clipboard paste on a Syncfusion grid into new records appended to a view-model
 * collection instead of writing into existing cells. PasteToRows returns early on an empty paste
 * or an empty property name. Otherwise it hands the work to the grid's UI thread. There it
 * resolves the view model, shows a busy indicator and picks one of two paths. A data-set view
 * model imports the lines itself. A BaseDataViewModel has the lines checked against headers,
 * parsed into T items, confirmed by the user, and appended to the collection named by
 * DataCollectionPropertyName. A toast reports the row count on success.
 */
using BrilaTro.API;
using System.Collections.ObjectModel;
using BrilaTro.Common.Models;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Converters;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Syncfusion.Data;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using Tesseract;
using Windows.ApplicationModel.DataTransfer;
using Windows.System;

namespace BrilaTro.Common
{
    public class SfDataGridPasteNewRows<T, TNav, TVM> : DataGridClipboardController
        where T : BindableBase, new()
        where TNav : BaseNavigationParameter, new()
        where TVM : IBaseViewModel, new()
    {
        /// <summary>
        /// Kept alongside the base registration because the paste work reads the grid's columns and
        /// DataContext and dispatches through it.
        /// </summary>
        private SfDataGrid? _dataGrid;
        /// <summary>
        /// Name of the view-model property that is read and then replaced by reflection. An empty
        /// value makes PasteToRows do nothing.
        /// </summary>
        public string DataCollectionPropertyName { get; set; } = "Data";
        public SfDataGridPasteNewRows(SfDataGrid dataGrid) : base(dataGrid)
        {
            this._dataGrid = dataGrid;
        }
        public SfDataGridPasteNewRows(SfDataGrid dataGrid, TVM vm) : this(dataGrid)
        {
            this.VM = vm;
        }
        public SfDataGridPasteNewRows(SfDataGrid dataGrid, TVM vm, string dataCollectionPropertyName) : this(dataGrid, vm)
        {
            DataCollectionPropertyName = dataCollectionPropertyName;
        }
        /// <summary>
        /// When null, the grid's DataContext is cast to TVM at paste time instead.
        /// </summary>
        public TVM? VM { get; set; }
        public int StartColumnIndex { get; set; }
        /// <summary>
        /// When null at the first paste, this is filled from the grid columns' MappingName values
        /// and then kept. Later pastes reuse those headers until it is set back to null.
        /// </summary>
        public List<string>? CustomHeaders { get; set; }
        protected override void PasteToRows(object clipBoardRows)
        {
            bool success = false;
            // Any payload that is not a string array counts as zero lines and ends the paste.
            string[]? pastedRows = clipBoardRows as string[];
            var pastedRowsCount = pastedRows?.Count() ?? 0;
            if (pastedRowsCount == 0)
            {
                return;
            }
            if (string.IsNullOrEmpty(DataCollectionPropertyName))
                return;

            // Everything below runs inside the RunInUIThread lambda, so success and skippedRows
            // are set there rather than in the outer method.
            Helpers.Tools.RunInUIThread(_dataGrid, async () =>
            {
                int skippedRows = 0;
                // An explicitly supplied VM takes precedence over the grid's DataContext.
                var v = (VM ?? (TVM)_dataGrid.DataContext);
                if (v != null)
                {
                    v.SetBusy("Pasting data...");
                    CustomHeaders ??= _dataGrid.Columns.Select(c => c.MappingName).ToList();
                    List<string> CSVRows = pastedRows.ToList();
                    // path for BaseParamDefNavigation
                    if (v is DataSetDataTypeViewModel<BaseParamDefNavigation> dataSetVM)
                    {
                        // The data-set view model parses and stores the lines itself. Only its
                        // boolean result decides the toast, and skippedRows stays 0.
                        success = await dataSetVM.ImportCSVListAsync(CSVRows, CustomHeaders);
                    }
                    else if (v is BaseDataViewModel<T, TNav> vm)
                    {


                        // check for a match for the header.  If the defined CSV is the same then create a collection to AddRange to the existing Data
                        var tuple = await Tools.PerformCSVChecksAsync(CSVRows, CustomHeaders);


                        // Import proceeds only when the check yields a non-null separator and
                        // header list. Otherwise success stays false and no toast is shown.
                        if (tuple is { Item1: string separator, Item2: List<string> headers })
                        {
                            var observableCollection = await Tools.CreateObservableCollectionFromDelimitedStringListAsync<T>(CSVRows, headers, separator, null);
                            // An empty parse result falls through, so the busy indicator is hidden
                            // and nothing is added.
                            if (observableCollection == null || observableCollection.Count == 0)
                            {


                            }
                            else
                            {
                                ObservableCollection<T>? dataCollection;

                                if (string.IsNullOrEmpty(DataCollectionPropertyName))
                                {
                                    dataCollection = vm.Data ?? new ObservableCollection<T>();
                                }
                                else
                                {
                                    // If the property is missing or not an
                                    // ObservableCollection<T>, this is null. The list then starts
                                    // empty, and the property ends up holding only the pasted
                                    // items.
                                    dataCollection = Helpers.Tools.GetPropertyValue(v, DataCollectionPropertyName) as ObservableCollection<T>;
                                }
                                // Items are copied into a list so a fresh ObservableCollection can
                                // be assigned, rather than adding to the collection the grid is
                                // bound to.
                                var list = dataCollection?.ToList() ?? new List<T>();
                                // Counts lines that did not become items. For example, 12 pasted
                                // lines parsed into 10 items give skippedRows 2, and the toast
                                // says "Pasted 10 rows."
                                skippedRows = pastedRowsCount - observableCollection.Count;
                                // Answering No leaves the collection untouched and success false.
                                if (await Tools.DisplayAlertAsync("Import", $"Are you sure you want to import {observableCollection.Count} records?", "Yes", "No"))
                                {
                                    list.AddRange(observableCollection);
                                    Helpers.Tools.SetPropertyValue(vm, DataCollectionPropertyName ?? nameof(vm.Data), list.ToObservableCollection());
                                    // Raises the change notification explicitly so bindings pick
                                    // up the replaced collection.
                                    vm.RaisePropertyChanged(DataCollectionPropertyName ?? nameof(vm.Data));
                                    success = true;
                                    observableCollection = null;
                                    list = null;
                                }
                            }
                        }

                    }
                    // Runs on every path that reaches SetBusy without throwing, whether or not
                    // anything was imported.
                    v.HideBusy();
                    if (success)
                    {
                        v.SendToast($"Paste Data", $"Pasted {pastedRowsCount - skippedRows} rows.");
                    }
                }
            });
        }



    }
}
