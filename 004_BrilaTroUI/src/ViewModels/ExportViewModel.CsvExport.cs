/*
 * Fetches filtered verification summaries and writes extracted document data to CSV for the export
 * view model. GetVerificationsAsync rebuilds the list's query from the navigation parameter (sort,
 * filters, date range and paging). It then calls the verification client either once or in
 * fixed-size chunks, trimming each chunk to the wanted row range. ExportToCSVAsync asks the user
 * for a separator and a set of classes, first loading the project's classes into the navigation
 * parameter if it holds none. It then passes the distinct document ids of the loaded Data to the
 * shared CSV export tool. Both methods report failures through AddError, and the export also shows
 * busy state and a toast.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.Common;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.Grids;

namespace BrilaTro.UI.ViewModels
{
    using System;
    using BrilaTro.API;
    using BrilaTro.Common.ViewModels;

    public partial class ExportViewModel : BasePersistenceDataViewModel<DocumentExtraction, ExportNavigation>
    {
        /// <summary>
        /// Gets the verification summaries of the current data set (filtered data) in chunks
        /// </summary>
        /// <returns>
        /// The fetched verification summaries, or an empty list if the fetch failed
        /// </returns>
        private async Task<List<VerificationSummary[]>> GetVerificationsAsync(int chunkSize = 2500)
        {
            try
            {
                this.Debug("Get export");

                // Only the first sort column description is used, and its field and direction are
                // converted for the service call.
                var sortColumn = this.NavigationParameter.SortColumnDescriptions.FirstOrDefault();
                var sortField = BrilaTro.Common.Tools.ConvertSortField(sortColumn);
                var sortDirection = BrilaTro.Common.Tools.ConvertSortDirection(sortColumn);

                var filterStart = this.NavigationParameter.FilterStart;
                var filterEnd = this.NavigationParameter.FilterEnd;

                // If any of the document, master id, filename, external id, result id, result or
                // comment filters is set, the start and end dates are cleared, so the query runs
                // without the date range.
                if (this.NavigationParameter.Doc is not null ||
                    this.NavigationParameter.FilterMasterId is not null ||
                    !string.IsNullOrWhiteSpace(this.NavigationParameter.FilterFilename) ||
                    !string.IsNullOrWhiteSpace(this.NavigationParameter.FilterExternalId) ||
                    !string.IsNullOrWhiteSpace(this.NavigationParameter.FilterResultId) ||
                    !string.IsNullOrWhiteSpace(this.NavigationParameter.FilterResult) ||
                    !string.IsNullOrWhiteSpace(this.NavigationParameter.FilterComment))
                {
                    filterStart = null;
                    filterEnd = null;
                }

                var verificationSummaries = new List<VerificationSummary[]>();

                // Pages larger than chunkSize, or no page size at all, are fetched in chunks;
                // otherwise the branch below makes one call with the screen page's own index and
                // size.
                if (this.NavigationParameter.PageSize > chunkSize || this.NavigationParameter.PageSize == null)
                {
                    // A null PageSize means the rows from 0 up to TotalCount. Otherwise the rows of
                    // the screen page are covered. For example, a TotalCount of 10000 with chunks
                    // of 2500 gives 4 fetches. A partial last chunk is fetched as well.
                    int firstRow = this.NavigationParameter.PageIndex * this.NavigationParameter.PageSize ?? 0;
                    // Unaligned example: PageIndex 1 and PageSize 3000 with chunkSize 2500 give
                    // firstRow 3000, endRow 6000, firstChunk 1 and totalFetches (6000 + 2499) /
                    // 2500 - 1 = 2.
                    int endRow = firstRow + (this.NavigationParameter.PageSize ?? this.NavigationParameter.TotalCount);
                    int firstChunk = firstRow / chunkSize;
                    int totalFetches = (endRow + chunkSize - 1) / chunkSize - firstChunk;

                    // Chunk indexes start at the chunk holding the first row and are sent with
                    // pageSize chunkSize. The server therefore reads each index as a page of
                    // chunkSize rows; rows outside the wanted range are trimmed.
                    for (int i = firstChunk; i < totalFetches + firstChunk; i++)
                    {
                        // Progress runs from 0 up to below 100 as (i - firstChunk) / totalFetches.
                        // With 4 fetches it reports 0, 25, 50 and 75. When totalFetches is 0 the
                        // loop never runs, so there is no division by zero.
                        this.SetProgress(
                            (float)(i - firstChunk) / totalFetches * 100,
                            this.BusyText);

                        // The user id falls back to CurrentUserId when UserId is null;
                        // latestResultDoc is passed as null here and in the single call below.
                        var response = await this.Context.VerificationClient.GetExtendedAsync(
                            userId: this.UserId ?? this.CurrentUserId,
                            projectId: this.NavigationParameter.Project.Id,
                            stpdId: this.NavigationParameter.ServiceId,
                            usage: this.NavigationParameter.FilterUsage,
                            statuses: this.NavigationParameter.FilterStatuses,
                            classname: this.NavigationParameter.FilterCategory?.Name,
                            filename: this.NavigationParameter.FilterFilename,
                            filetype: this.NavigationParameter.FilterFileType,
                            start: filterStart,
                            end: filterEnd,
                            masterid: this.NavigationParameter.Doc?.Id,
                            pageNo: i,
                            pageSize: chunkSize,
                            sortField: sortField,
                            sortDirection: sortDirection,
                            comment: this.NavigationParameter.FilterComment,
                            result: this.NavigationParameter.FilterResult,
                            latestResultDoc: null);

                        // In the example above, chunk 1 holds rows 2500–4999: Take(3500) keeps all
                        // 2500 and Skip(500) drops the rows before 3000, leaving 2000. Chunk 2
                        // holds rows 5000–7499: Take(1000) stops after row 5999 and Skip(-2000)
                        // skips nothing, leaving 1000. Each fetch adds one array, so the list
                        // holds one array per chunk.
                        verificationSummaries.Add(response.Result.Take(endRow - i * chunkSize).Skip(firstRow - i * chunkSize).ToArray());
                    }
                }
                else
                {
                    // A single call covers the screen page with its own index and size, so its
                    // result is added untrimmed as the list's only array.
                    var response = await this.Context.VerificationClient.GetExtendedAsync(
                        userId: this.UserId ?? this.CurrentUserId,
                        projectId: this.NavigationParameter.Project.Id,
                        stpdId: this.NavigationParameter.ServiceId,
                        usage: this.NavigationParameter.FilterUsage,
                        statuses: this.NavigationParameter.FilterStatuses,
                        classname: this.NavigationParameter.FilterCategory?.Name,
                        filename: this.NavigationParameter.FilterFilename,
                        filetype: this.NavigationParameter.FilterFileType,
                        start: filterStart,
                        end: filterEnd,
                        masterid: this.NavigationParameter.Doc?.Id,
                        pageNo: this.NavigationParameter.PageIndex,
                        pageSize: this.NavigationParameter.PageSize,
                        sortField: sortField,
                        sortDirection: sortDirection,
                        comment: this.NavigationParameter.FilterComment,
                        result: this.NavigationParameter.FilterResult,
                            latestResultDoc: null);

                    verificationSummaries.Add(response.Result.ToArray());
                }

                return verificationSummaries;
            }
            catch (Exception ex)
            {
                // An exception from any chunk, including a later one, is passed to AddError, and
                // the list built so far is dropped in favour of the empty list returned below.
                this.AddError(ex);
            }

            return new List<VerificationSummary[]>();
        }

        /// <summary>
        /// Exports to a CSV file the extracted document data of the current data set (filtered data)
        /// </summary>
        public async Task ExportToCSVAsync()
        {
            this.SetBusy("Preparing to export to CSV...");

            try
            {
                // The dialog is prefilled with ";" as the separator; a null result means it was
                // cancelled, and the busy state is cleared before returning.
                var result = await this.DisplayInputAsync("CSV Separator", "Enter the character/s that you would like to use as the CSV separator", "Ok", "Cancel", ("CSV Separator", ";"));

                if (result is null)
                {
                    this.HideBusy();
                    return;
                }

                // ensure we have all categories
                if (this.NavigationParameter.AllCategories is null ||
                    this.NavigationParameter.AllCategories.Count == 0)
                {
                    // Classes are loaded only when the navigation parameter holds none, and the
                    // fetched list is stored back there so later exports reuse it.
                    var receivedData = await this.Context.ClassesClient.GetByProjectAsync(this.NavigationParameter.Project?.Id);
                    this.NavigationParameter.AllCategories = receivedData.Result;
                }

                var categoryResult = await BrilaTro.Common.Tools.DisplayMultiSelectActionSheetAsync<ClassesViewModel>("Select filter classes", "Accept", "Cancel", "Name", this.NavigationParameter.AllCategories.ToArray());

                // The export stops if the dialog was not accepted or the selection is empty; a
                // null selection passes this check, and categories then reaches the export call as
                // null.
                if (categoryResult.Item1 != ContentDialogResult.Primary || categoryResult.Item2?.Count == 0)
                {
                    this.HideBusy();
                    return;
                }

                var categories = categoryResult.Item2;

                this.SetBusy("Exporting to CSV... Please be patient...");

                // The separator is the second value of the first input entry, the document ids
                // come from the loaded Data with duplicates removed, and the class ids are
                // converted to nullable ints. A null ServiceId is sent as 0.
                await BrilaTro.Common.Tools.ExportDocumentDataToCSVFileAsync(this.Context, this.NavigationParameter.Project.Id, this.NavigationParameter.ServiceId.GetValueOrDefault(), result.FirstOrDefault().Item2, this.Data.Select(d => d.DocumentId).Distinct().ToList(), categories?.ConvertAll(c => (int?)c.Id).ToList(), true);

                this.SendToast("Export to CSV", "Export to CSV completed successfully");

                result = null;
            }
            catch (Exception ex)
            {
                // On failure the error is recorded and the user gets a failure toast, and the busy
                // state is still cleared below.
                this.AddError(ex);
                this.SendToast("Export to CSV", "Export to CSV failed. Please try again later.");
            }

            // Reached after success or failure; the early returns above clear the busy state
            // themselves.
            this.HideBusy();
        }
    }
}
