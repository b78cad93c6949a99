/*
 * Code-behind for a documents page built around a Syncfusion data grid, which wires grid,
 * drag-and-drop and checkbox events to the view model behind `VM`. A detail panel is created or
 * disposed whenever the model's `CanShowDoc` changes and on the first load. Dropped files go to
 * the model for upload, but only while `CanUpload` is true. Comment edits and selection inversion
 * clear `PropertyChangeTriggerEditorChange` on each row while they write, then set it again.
 * Category checkboxes are resolved by parsing their string data context into a column and a value.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers.Controls;
using BrilaTro.UI.ViewModels;
using Microsoft;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Windows.Storage;
using DorsaFen;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using Applicationmodel = Microsoft.UI.Xaml.Application;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentsView : DocumentsViewX
    {
        /// <summary>
        /// Holds the detail panel while it is shown; null when none exists, which
        /// `LoadDocInfoControlAsync` uses to decide between creating and disposing it.
        /// </summary>
        private DocumentsInfoControl? docControl;
        /// <summary>
        /// Guards `vwDocs_Loaded` so its setup runs only once, even if `Loaded` fires again.
        /// </summary>
        private bool _firstLoad = true;

        public DocumentsView()
        {
            Initialize(InitializeComponent);
        }

        /// <summary>
        /// Exposed as settable delegates; `vwDocs_Loaded` assigns both on the first load so they
        /// forward to the checkbox handlers below.
        /// </summary>
        public Action<object, RoutedEventArgs>? Checked { get; set; }
        public Action<object, RoutedEventArgs>? Unchecked { get; set; }

        /// <summary>
        /// This function returns the value indicating whether TeachingTips are enabled in the overriden 
        /// control
        /// </summary>
        /// <returns>Returns a value TRUE, if TeachingTips are enabled else FALSE</returns>
        public override bool IsTeachingTipsEnabled()
        {
            // If the view is optimized for wizard navigation experience, TeachingTips are not enabled.
            return IsWizard == false;
        }

        /// <summary>
        /// Reacts to two model properties before passing every notification on to the base class.
        /// </summary>
        public override void OnVMPropertyChanged(object? sender, string? PropertyName)
        {
            switch (PropertyName)
            {
                case "CanShowDoc":
                    // The task is discarded, so the panel update runs without blocking the
                    // notification.
                    _ = LoadDocInfoControlAsync();
                    break;
                case "Data":
                    // A new data set starts with no grid filters; the null check covers
                    // notifications that arrive before the grid exists.
                    dataGrid?.ClearFilters();
                    break;
            }

            base.OnVMPropertyChanged(sender, PropertyName);
        }

        private void vwDocs_Loaded(object sender, RoutedEventArgs e)
        {
            if (_firstLoad == false) return;
            _firstLoad = false;

            _ = LoadDocInfoControlAsync();

            Checked = (s, a) => { CheckBox_Checked(s, a); };
            Unchecked = (s, b) => { CheckBox_Unchecked(s, b); };
        }

        /// <summary>
        /// Disables the grid's auto scroller, so it neither scrolls automatically nor keeps the
        /// feature enabled.
        /// </summary>
        private void dataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            dataGrid.AutoScroller.AutoScrolling = AutoScrollOrientation.None;
            dataGrid.AutoScroller.IsEnabled = false;
        }

        /// <summary>
        /// Keeps the panel in step with `CanShowDoc` by matching on the pair (current panel, flag).
        /// Only (null, true) creates a panel and only (existing, false) removes one, so the other
        /// two combinations do nothing and repeated calls are harmless.
        /// </summary>
        private async Task LoadDocInfoControlAsync()
        {
            // If the `docControls` host is not available yet, nothing is done; a later load or
            // notification calls this method again.
            if (docControls is null) return;
            switch (docControl, VM.CanShowDoc)
            {
                case (null, true):
                {
                    docControl = new DocumentsInfoControl
                    {
                        Margin = new Thickness(5, 0, 0, 0),
                        IsReadOnly = true
                    };

                    docControl.SetBinding(DocumentsInfoControl.VMProperty, new Binding
                    {
                        Path = new PropertyPath("VM"),
                        Mode = BindingMode.OneWay,
                        Source = this
                    });
                    // The source is the navigation parameter object as it is at this moment, so
                    // the binding follows its `Doc` property but not a later replacement of the
                    // parameter itself.
                    docControl.SetBinding(DocumentsInfoControl.DocProperty, new Binding
                    {
                        Path = new PropertyPath("Doc"),
                        Mode = BindingMode.OneWay,
                        Source = VM.NavigationParameter
                    });

                    docControls.Content = docControl;
                    break;
                }
                case ({ } ctrl, false):
                    // The panel is disposed before it is detached and the field is cleared, so a
                    // new panel can be created on the next true value.
                    await ctrl.DisposeAsync();
                    docControls.Content = null;
                    docControl = null;
                    break;
            }
        }

        /// <summary>
        /// Marking the event handled with operation None refuses the drop while uploads are not
        /// allowed; otherwise the pointer shows a copy.
        /// </summary>
        private void Grid_DragOver(object sender, DragEventArgs e)
        {
            if (!VM.CanUpload)
            {
                e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.None;
                e.Handled = true;
                return;
            }

            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Copy;
        }

        /// <summary>
        /// An event handler must return void, so the work is delegated to a Task-returning method
        /// that can be awaited.
        /// </summary>
        private async void Grid_Drop(object sender, DragEventArgs e) => await GridDropAsync(sender, e);

        private async Task GridDropAsync(object sender, DragEventArgs e)
        {
            // Whatever the helper extracts from the drag payload is passed to the model's upload
            // method unchanged.
            var files = await Tools.TryGetFilesFromDragEventAsync(e);
            await VM.UploadDocumentsAsync(files);
        }

        /// <summary>
        /// Edits the comment of the first selected row, not necessarily the row whose text was
        /// tapped; it returns silently when nothing is selected.
        /// </summary>
        private void Comment_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
        {
            var selected = dataGrid.SelectedItems?.Cast<BrilaTro.API.DocumentViewModel>().ToList();

            if (sender is not TextBlock textBlock) return;
            if (selected?.FirstOrDefault() is not { } document) return;

            // The local handlers below capture both `flyout` and `document`, so each double tap
            // gets its own flyout and its own target row.
            TextFlyout? flyout = new TextFlyout
            {
                HeaderText = "Comment",
                MaxTextWidth = 400,
                PrimaryButtonText = "Submit",
                SecondaryButtonText = "Cancel",
                Text = document.Comment,
            };

            flyout.PrimaryButtonClicked += TextEditFlyout_PrimaryButtonClicked;
            flyout.SecondaryButtonClicked += TextEditFlyout_SecondaryButtonClicked;
            flyout.Closed += TextEditFlyout_Closed;

            flyout.ShowAt(textBlock);
            return;

            async void TextEditFlyout_PrimaryButtonClicked(object s, RoutedEventArgs a)
            {
                // Turning the flag off while setting the comment and saving it, then back on,
                // brackets the edit the same way selection inversion does.
                document.PropertyChangeTriggerEditorChange = false;
                document.Comment = flyout.Text;
                await VM.UpdateDocumentRecordAsync(document);
                document.PropertyChangeTriggerEditorChange = true;
                flyout.Hide();
            }

            void TextEditFlyout_SecondaryButtonClicked(object s, RoutedEventArgs g)
            {
                flyout.Hide();
            }

            // Clears the captured variable once the flyout has closed.
            void TextEditFlyout_Closed(object s, object h)
            {
                flyout = null;
            }
        }

        private void dataGrid_StartSorting(object sender, EventArgs e)
        {
        }

        private void dataGrid_EndSorting(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This function provides a way to trigger custom operations when a filter is 
        /// applied by the user or cleared by the user
        /// </summary>
        /// <param name="sender">The control on which the event was invked.</param>
        /// <param name="e">Arguments provided by the event</param>
        public override void OnVMFilterChanged(object? sender, NavFilterEventArgs e)
        {
            // Only "InvertSelection" is handled here; it is marked handled, and the base class is
            // still called for every filter name.
            switch (e.FilterPropertyName)
            {
                case "InvertSelection":
                    e.Handled = true;
                    InvertDataGridSelection();
                    break;
            }

            base.OnVMFilterChanged(sender, e);
        }

        /// <summary>
        /// Invert selected rows in DataGrid
        /// </summary>
        private void InvertDataGridSelection()
        {
            if (dataGrid.View?.Records == null)
            {
                return;
            }

            var records = dataGrid.View?.Records;

            foreach (RecordEntry record in records)
            {
                if (record.Data is DocumentViewModel vm)
                {
                    vm.PropertyChangeTriggerEditorChange = false;
                    // `IsChecked` is nested inside `UX`, so the change is raised as "UX" by hand.
                    vm.UX.IsChecked = !vm.UX.IsChecked;
                    vm.RaisePropertyChanged("UX");
                    vm.PropertyChangeTriggerEditorChange = true;
                }
            }
        }

        /// <summary>
        /// Parses the checkbox's string data context into a column and a value; only the "Category"
        /// column has an effect, and any other context or column is ignored.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if(sender is not FrameworkElement fe)
                return;

            if(fe.DataContext is not string dcontext)
                return;

            var (column, value) = GetColumn(dcontext);

            if (column is null || value is null)
            {
                return;
            }

            switch (column)
            {
                case "Category":
                {
                    VM.CheckByCategoryName(value);
                    break;
                }
            }
        }

        /// <summary>
        /// Mirror of `CheckBox_Checked`, calling the unchecking method of the model instead.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            if(sender is not FrameworkElement fe)
                return;

            if(fe.DataContext is not string dcontext)
                return;

            var (column, value) = GetColumn(dcontext);

            if (column is null || value is null)
            {
                return;
            }

            switch (column)
            {
                case "Category":
                {
                    VM.UncheckByCategoryName(value);
                    break;
                }
            }
        }

        /// <summary>
        /// Needs two separators, each ':' or '-'. For "Category: Invoices - 4" the first ':' is at
        /// 8, the next '-' is 10 into the remaining text, so end = 10 + 9 = 19, and the result is
        /// ("Category", "Invoices"). Text with only one separator, such as "Category:Invoices",
        /// makes end equal start and returns (null, null). A value that itself contains ':' or '-'
        /// is cut there.
        /// </summary>
        private static (string? Column, string? Value) GetColumn(string? value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return (null, null);

            var span = value.AsSpan();
            int start = span.IndexOfAny(':', '-');
            if (start == -1)
                return (null, null); // Return null if no separator is found

            var columnNameSpan = span[..start]; // Extract "ColumnName"
            // The index found in the slice is shifted by start + 1 back into whole-string terms;
            // if none is found, -1 + start + 1 equals start, which the next check rejects.
            int end = span.Slice(start + 1).IndexOfAny(':', '-') + start + 1;
            if (end == -1 || end <= start)
                return (null, null); // Return null if format is incorrect

            var valueSpan = span[(start + 1)..end]; // Extract "Value"

            // Convert to string and trim any spaces
            string columnName = columnNameSpan.ToString().Trim();
            string val = valueSpan.ToString().Trim();

            return (columnName, val);
        }

        /// <summary>
        /// Hands the grid itself to the shared export helper, so the grid's current content is
        /// exported.
        /// </summary>
        public override async Task VM_OnExportToExcelAsync(object sender, EventArgs args)
        {
            await Tools.ExportBrilaTroDataGridToExcelAsync(dataGrid);
        }

        /// <summary>
        /// The returned action starts the model's search and discards its Task, so callers are not
        /// made to wait for the search to finish.
        /// </summary>
        public Action<string?> VMDeepSearch()
        {
            return search=> VM.DeepSearchAsync(search);
        }

        private void CopyAll_Click(object sender, RoutedEventArgs e)
        {
            // Copies every row of the view, from index 0 through Count - 1.
            dataGrid.ClipboardController.CopyRowsToClipboard(0, (dataGrid.View.Count-1));
        }

        private void CopySelected_Click(object sender, RoutedEventArgs e)
        {
            // Copies what the grid's clipboard controller treats as the current selection.
            dataGrid.ClipboardController.Copy();
        }
    }
}
