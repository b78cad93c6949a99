using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels
{
    public partial class ExportViewModel : BasePersistenceDataViewModel<DocumentExtraction, ExportNavigation>
    {
        // Any identifier or text filter drops the date range, so matching documents
        // are found whatever their date. The count (LoadDocCountAsync) follows the same rule.
        private bool FilterDropsDates =>
                    NavigationParameter.Doc?.Id != null ||
                    NavigationParameter.FilterMasterId != null ||
                    !string.IsNullOrWhiteSpace(NavigationParameter.FilterFilename) ||
                    !string.IsNullOrWhiteSpace(NavigationParameter.FilterExternalId) ||
                    !string.IsNullOrWhiteSpace(NavigationParameter.FilterResultId) ||
                    !string.IsNullOrWhiteSpace(NavigationParameter.FilterResult) ||
                    !string.IsNullOrWhiteSpace(NavigationParameter.FilterComment);

        private async Task<List<DocumentExtraction[]>> GetExportAsync(int chunkSize = 100)
        {
            Debug("Get export", NotificationArea.Scan, NotificationEvent.Process, NotificationLevel.Debug);

            // Reset on each call so _docs holds only the documents of this export.
            _docs = new List<DocumentViewModel>();
            try
            {
                var sortColumn = NavigationParameter.SortColumnDescriptions.FirstOrDefault();
                var sortField = Tools.ConvertSortField(sortColumn);
                var sortDirection = Tools.ConvertSortDirection(sortColumn);

                DateTime? startDate = NavigationParameter.FilterStart;
                DateTime? endDate = NavigationParameter.FilterEnd;

                if (FilterDropsDates)
                {
                    startDate = null;
                    endDate = null;
                }
                var docExtractions = new List<DocumentExtraction[]>();
                // PageSize / chunkSize is null when PageSize is null, so the chunk count then
                // comes from TotalCount, rounded up so a last part chunk is fetched too. Integer
                // division, e.g. PageSize 500 with chunkSize 100 gives 5 chunks.
                int num = NavigationParameter.PageSize / chunkSize ?? (NavigationParameter.TotalCount + chunkSize - 1) / chunkSize;

                // Page sizes larger than one chunk, or no page size at all, are fetched in chunks.
                // Otherwise one unpaged request is made.
                if (NavigationParameter.PageSize > chunkSize || NavigationParameter.PageSize == null)
                {
                    // Chunk indexes start at the chunk holding the page's first row (0 with no page
                    // size) and are passed to GetDocsAsync as its page index, with chunkSize rows a page.
                    int firstChunk = NavigationParameter.PageIndex * NavigationParameter.PageSize / chunkSize ?? 0;
                    for (int i = firstChunk; i < num + firstChunk; i++)
                    {
                        // Percent of chunks done before this one, e.g. the third of 5 chunks
                        // reports 40.
                        SetProgress((float)(i - firstChunk) / (float)num * 100, BusyText, null, true, null);

                        var docs = await GetDocsAsync(startDate, endDate, chunkSize, i, sortField, sortDirection);

                        // One extraction array is added per chunk, in fetch order.
                        docExtractions.Add((await Context.ParametersClient.MultiExtractAsync(docs?.Select(d => d.Id).ToList())).Result.ToArray());

                        _docs.AddRange(docs);
                    }
                }
                else
                {
                    var docs = await GetDocsAsync(startDate, endDate, null, null, sortField, sortDirection);

                    docExtractions.Add((await Context.ParametersClient.MultiExtractAsync(docs?.Select(d => d.Id).ToList())).Result.ToArray());

                    _docs.AddRange(docs);
                }
                return docExtractions;
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
            // Reached only after an error has been reported; callers get an empty list.
            return new List<DocumentExtraction[]>();
        }

        public override async Task OnNavigatedToAsync(ExportNavigation n)
        {
            await base.OnNavigatedToAsync(n);
            // Loads only after the base navigation handler has finished with n.
            await LoadDataAsync(true);
        }
    }
}
