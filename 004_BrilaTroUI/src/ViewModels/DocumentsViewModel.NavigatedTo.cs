/*
 * Prepares the documents list when it is navigated to, offers a hierarchy view for one document,
 * and fetches pages of documents for the grid. OnNavigatedToAsync runs the base navigation, fills
 * in a missing filter start and the category list, and sets the processing flags from Service.
 * LoadObservableAsync turns the filters in NavigationParameter into one GetExtendedAsync call, so
 * NavigationParameter must already be set by the base navigation. Each load creates a new
 * _cancelLoadTokenSource, and the load clears it again when it succeeds.
 */
using System.Collections.ObjectModel;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Messaging;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.Grid;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using ServiceOptions = BrilaTro.API.ServiceOptions;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentsViewModel : BasePersistenceDataViewModel<DocumentViewModel, DocumentsNavigation>
    {
        public override async Task OnNavigatedToAsync(DocumentsNavigation n)
        {
            // Navigation property changes stay off while the parameters are filled in, and are
            // turned back on at the end.
            DisableNavPropertyChanges();
            try
            {
                await base.OnNavigatedToAsync(n);

                // When a document is given and no start is set, the start is two years before
                // FilterEnd, so an end of 10 March 2024 gives 10 March 2022; with no FilterEnd the
                // start stays null.
                if (NavigationParameter.FilterStart == null && NavigationParameter.Doc != null)
                {
                    NavigationParameter.FilterStart = NavigationParameter.FilterEnd?.AddYears(-2);
                }
                else if (NavigationParameter.FilterStart == null && UserPreferences != null)
                {
                    // Otherwise the start is FilterEnd minus the user's preferred span, moved to
                    // the start of that day. For example, an end of 10 March at 15:00 with a 7-day
                    // span gives 3 March at 00:00. This assumes DocTimeSpan has a value; without
                    // a FilterEnd the span ends now.
                    NavigationParameter.FilterStart = ((NavigationParameter.FilterEnd ?? DateTime.UtcNow) - UserPreferences.DocTimeSpan!.Value).StartOfTheDay();
                }

                // Categories are fetched only when none were passed in, so a list supplied with
                // the navigation is kept.
                if (NavigationParameter.AllCategories == null ||
                    NavigationParameter.AllCategories.Count == 0)
                {
                    NavigationParameter.AllCategories = await Context.GetClassesAsync(NavigationParameter?.Project?.Id);
                }

                if (Service != null)
                {
                    // ServiceType is set before the checks below because CanDoService and
                    // IsServiceOption both read it.
                    SetPrePostProcessingEnabled(Service);
                    NavigationParameter.ServiceType = Context.GetServiceType(Service.ServiceTypeId);
                    // Processing needs both the "Process" permission and an inbox view; standalone
                    // processing also needs the StandAloneProcessing option on the service type.
                    CanProcess = Tools.CanDoService(Context, NavigationParameter.Project, Service, NavigationParameter.ServiceType, "Process") && NavigationParameter.IsInbox;
                    CanStandaloneProcess = CanProcess && Tools.IsServiceOption(NavigationParameter.ServiceType, ServiceOptions.StandAloneProcessing);
                }
            }
            catch (Exception ex)
            {
                // Errors are recorded instead of thrown, and the finally block still turns
                // navigation property changes back on.
                AddError(ex);
            }
            finally
            {
                EnableNavPropertyChanges();
            }
        }

        /// <summary>
        /// Only the base navigation runs here, so the filter defaults and processing flags set in
        /// OnNavigatedToAsync are not applied on this path.
        /// </summary>
        public async Task OtherDocumentsAsync(DocumentsNavigation n)
        {
            SetBusy("Loading document hierarchy, please be patient");
            await base.OnNavigatedToAsync(n);
            Title = $"Hierarchy: {NavigationParameter.Doc?.Filename}";
            UserId = NavigationParameter.UserId;
            Heading = $"{Service?.Name} - {NavigationParameter.Doc?.Filename} ({NavigationParameter.Doc?.ContentType})";
            await LoadDocumentHierarchyAsync(NavigationParameter.Doc);
            HideBusy();
        }


        public async Task<ObservableCollection<BrilaTro.API.DocumentViewModel>> LoadObservableAsync(int? pageNo, int? pageSize)
        {
            // A disposed view model returns an empty collection without calling the service.
            if (Disposed)
                return [];
            
            _cancelLoadTokenSource = new CancellationTokenSource();
            try
            {
                DateTime? start = NavigationParameter.FilterStart;
                DateTime? end = NavigationParameter.FilterEnd; 
                // The date range is dropped when any identifying filter is set. For example,
                // FilterFilename "a.pdf" searches across all dates, while an empty set of these
                // filters keeps the start and end.
                if (!(NavigationParameter.Doc?.Id == null && NavigationParameter.FilterMasterId == null &&
                    string.IsNullOrWhiteSpace(NavigationParameter.FilterFilename) &&
                    string.IsNullOrWhiteSpace(NavigationParameter.FilterExternalId) &&
                    string.IsNullOrWhiteSpace(NavigationParameter.FilterResultId) &&
                    string.IsNullOrWhiteSpace(NavigationParameter.FilterResult) &&
                    string.IsNullOrWhiteSpace(NavigationParameter.FilterComment)))
                {
                    start = end = null;
                }
                Debug($"Get Documents Page: {pageNo}/{NavigationParameter.PageCount}[{pageSize}] {start}->{end}");
                // The user defaults to CurrentUserId, and a missing project is sent as 0.
                // IncludeAllLinkedDocs sends no service id, and an empty status list is sent as
                // null. Doc's id takes precedence over FilterMasterId.
                var response =  await Context.DocumentClient.GetExtendedAsync(NavigationParameter.UserId ?? CurrentUserId,
                    NavigationParameter.Project?.Id ?? 0,
                    NavigationParameter.IncludeAllLinkedDocs ? null : Service?.Id,

                    NavigationParameter.FilterUsage, 
                    NavigationParameter.FilterStatuses?.Count > 0 ? NavigationParameter.FilterStatuses : null, 
                    null, NavigationParameter.FilterFilename,
                    NavigationParameter.FilterFileType, start,end,
                    NavigationParameter.Doc?.Id ?? NavigationParameter.FilterMasterId,
                    NavigationParameter.ParameterCategories,
                    pageNo, pageSize,
                    NavigationParameter.SortByField, NavigationParameter.SortByDirection, NavigationParameter.FilterComment,
                    NavigationParameter.FilterResult, NavigationParameter.FilterResultId, null, 
                    NavigationParameter.FilterExternalId, 
                    null, 
                    NavigationParameter.FilterCategory?.Id, NavigationParameter.FilterDocId,
                    _cancelLoadTokenSource.Token);

                _cancelLoadTokenSource = null;
                return response.Result;
            }
            catch (TaskCanceledException)
            {
                // A cancelled load gives an empty page and reports no error, unlike other
                // failures.
                return [];
            }
            catch (Exception e)
            {
                AddError(e);
                return [];
            }
        }
    }
}
