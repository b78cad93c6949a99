/*
 * Loads service types with their charges for a pricing page and groups them by Group, giving each
 * group a tooltip that describes what the base charge applies to. LoadAsync and RefreshAsync both
 * end in LoadPricingAsync, which replaces Data and then GroupedData under a busy indicator.
 * CreateServiceAction asks the user for a project, builds a new service parameter definition from
 * the chosen type, opens the service wizard tab and adds the definition to that project's
 * services. The static charge helpers, meant for binding, all rest on GetLatestCharge, which finds
 * the next charge scheduled to start after now.
 */
using BrilaTro.API;
using BrilaTro.API.Messages;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Animation;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using ServiceTypeChargeViewModel = BrilaTro.API.ServiceTypeChargeViewModel;

namespace BrilaTro.UI.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public class ServicesPricingViewModel : BaseDataViewModel<ServiceTypeViewModel, ServicesPricingNavigation>
    {
        /// <summary>
        /// Starts empty so bindings have a collection before the first load.
        /// </summary>
        ObservableCollection<ServiceTypesGroup> _groupedData = new();

        public ServicesPricingViewModel() : base()
        {
            Title = "Services Pricing";
            CreateServiceCommand = new AsyncRelayCommand<ServiceTypeViewModel>(CreateServiceAction);
        }

        public AsyncRelayCommand<ServiceTypeViewModel> CreateServiceCommand { get; set; }

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);

            // Skips the reload while unsaved changes remain after the base refresh, so server data
            // does not overwrite pending edits.
            if (UnsavedChanges)
                return;

            // Reloads with the current NavigationParameter so its EngineFilter still applies.
            await LoadPricingAsync(NavigationParameter);
        }

        public ObservableCollection<ServiceTypesGroup> GroupedData
        {
            get => _groupedData;
            set => SetProperty(ref _groupedData, value);
        }

        public override async Task LoadAsync(ServicesPricingNavigation n)
        {
            await base.LoadAsync(n);
            await LoadPricingAsync(n);
        }

        public async Task LoadPricingAsync(ServicesPricingNavigation? n = null)
        {
            SetBusy();
            // The ?? [] covers a null result from the context, in which case data?.Where yields
            // null.
            Data = await GetServicePricingAsync(n) ?? [];
            GroupedData = GetGroupedData(Data);
            FilterData();
            HideBusy();

        }

        public async Task<ObservableCollection<ServiceTypeViewModel>> GetServicePricingAsync(ServicesPricingNavigation? n = null)
        {

            try
            {
                // With no navigation parameter, the filter passed is null.
                var data = await Context.GetServiceTypesAsync(n?.EngineFilter);
                // Service types marked NoLists or with System status never reach the page.
                return data?.Where(s => s.Availability != Availability.NoLists && s.Status != ServiceTypeStatus.System).ToObservableCollection();
            }
            catch (Exception exc)
            {
                // The error is reported and an empty collection is returned, so the page loads
                // with no rows instead of failing.
                AddError(exc);
            }
            return [];
        }

        public static ObservableCollection<ServiceTypesGroup> GetGroupedData(IEnumerable<ServiceTypeViewModel>? data)
        {
            // Groups by Group and picks the tooltip by the lowercased group name, so "OCR" matches
            // "ocr" and gets the per-page text. Any group name not listed gets the per-attachment
            // text. The anonymous object keeps Key beside Detail, but only Detail is returned.
            return data.GroupBy(st => st.Group)
                   .Select(g => new
                   {
                       g.Key,
                       Detail = new ServiceTypesGroup(g.Key, g.ToObservableCollection())
                       {
                           ToolTip = (g.Key.ToLower(CultureInfo.InvariantCulture)) switch
                           {
                               "attachment" => "This is the base credit charge per processed attachment",
                               "classification" => "This is the base credit charge per classified page / 1000 tokens",
                               "extract & verify" => "This is the base credit charge per extracted page / 1000 tokens",
                               "ocr" => "This is the base credit charge per processed page",
                               "scraping" => "This is the base credit charge per processed email / document",
                               "utilities" => "This is the base credit charge per service call",
                               "vision" => "This is the base credit charge per classified page / object",
                               _ => "This is the base credit charge per processed attachment"
                           },
                       }
                   })
                   .Select(x => x.Detail).ToObservableCollection();
        }


        public void FilterData()
        {
            SetBusy();

            HideBusy();
        }

        public override bool IsAuthorization(string p) => string.Equals(p, "ExportExcel") || base.IsAuthorization(p);

        public override bool CanCommandAction(in string p)
        {
            // ExportExcel is always enabled; other commands defer to the base rules.
            return p switch
            {
                "ExportExcel" => true,
                _ => base.CanCommandAction(p),
            };
        }

        public override async Task CommandActionAsync(string p)
        {
            await base.CommandActionAsync(p);
        }

        public async Task CreateServiceAction(ServiceTypeViewModel stvm)
        {
            if (stvm is null)
                return;

            // The projects are loaded when the context holds none yet (Projects not opened). Stops
            // before the picker opens when the user has no projects, with a toast explaining why.
            if (Context.Projects is null || Context.Projects.Count == 0)
                await Context.GetProjectsAsync(UserId ?? CurrentUserId);
            // Checked again after loading, because the fetch can still leave no projects.
            if (Context.Projects is null || Context.Projects.Count == 0)
            {
                SendToast("Create Service Error", "You have no projects, please create a project before creating a service.");
                return;
            }

            // Only the picked project is used; the ok flag is ignored, and a null selection ends
            // the action without changes.
            var (ok, selected) = await Tools.PickProjectAsync(Context.Projects, $"Please select a project to allocate {stvm.Name} to");

            if (selected != null)
            {
                var pd = new ParameterDefViewModel
                {
                    ProjectId = selected?.Id ?? 0,
                    Name = stvm.Name,
                    Description = stvm.Description,
                    Category = ParameterDefinitionCategory.Service,
                    ValueType = API.ValueType.Reference,
                    ServiceTypeId = stvm.Id
                };

                // The wizard tab is pushed before the definition is added to the project's
                // Services list.
                OpenServiceWizard(selected!, pd);

                // Services may be null on a project, so the list is created before the new
                // definition is added.
                if (selected!.Services is null)
                {
                    selected.Services = [];
                }

                selected.Services.Add(pd);
            }
        }

        public void OpenServiceWizard(API.ProjectViewModel project, ParameterDefViewModel pd)
        {
            SetBusy($"Open service wizard {pd.Name}");
            // The user id falls back to CurrentUserId when UserId is null, as it does when
            // projects are loaded.
            PushTab<ServiceWizardPage, ProjectServiceNavigation>(new ProjectServiceNavigation(UserId ?? CurrentUserId)
            {
                Project = project,
                ServiceId = pd.Id,
                IsWizard = true
            });
            HideBusy();
        }

        public override Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                // A change to EngineFilter only runs FilterData and does not fetch data again.
                case nameof(NavigationParameter.EngineFilter):
                    FilterData();
                    break;
            }
            return base.NavigationPropertyChangedAsync(args);
        }

        /// <summary>
        /// Returns null when stvm is null or has no charges, before the collection overload is
        /// called.
        /// </summary>
        public static ServiceTypeChargeViewModel? GetLatestCharge(ServiceTypeViewModel? stvm)
        {
            if (stvm is null)
                return null;

            if (stvm.Charges == null || stvm.Charges.Count == 0)
                return null;

            return GetLatestCharge(stvm.Charges);
        }

        public static ServiceTypeChargeViewModel? GetLatestCharge(ObservableCollection<ServiceTypeChargeViewModel>? charges)
        {

            if (charges == null || charges.Count == 0)
                return null;

            // Charges are sorted by FromDate ascending, and the first one starting after now is
            // returned. This is the next scheduled charge, not the one in force. For example,
            // charges starting 30 days ago, in 10 days and in 40 days give the one starting in 10
            // days. If all charges have started, the result is null. The cast treats a Local or
            // Unspecified FromDate as local time.
            return charges?
                        .OrderBy(c => c.FromDate)
                        .Where(c => (DateTimeOffset)c.FromDate > DateTimeOffset.UtcNow).FirstOrDefault();
        }

        public static DateTime? GetLatestChargeFromDate(ObservableCollection<ServiceTypeChargeViewModel>? charges)
        {
            if (charges == null || charges.Count == 0)
                return null;

            var latest = GetLatestCharge(charges);
            return latest?.FromDate;
        }


        public static string? GetLatestChargeFromDateText(ObservableCollection<ServiceTypeChargeViewModel>? charges)
        {

            if (charges == null || charges.Count == 0)
                return null;

            var latest = GetLatestChargeFromDate(charges);
            // A null date makes Nullable ToString return an empty string, so having charges but
            // none in the future gives "" rather than null. Otherwise the date is formatted in the
            // current culture.
            return latest.ToString();
        }

        public static bool HasLatestCharge(ObservableCollection<ServiceTypeChargeViewModel>? charges)
        {
            // True only when some charge starts after now; an empty or null collection gives
            // false.
            var latest = GetLatestCharge(charges);
            if (latest != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the bound element only when a future charge exists.
        /// </summary>
        public static Visibility HasLatestChargeVisibility(ObservableCollection<ServiceTypeChargeViewModel>? charges)
        {
            if (HasLatestCharge(charges))
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // The base is disposed first. Setting GroupedData to null afterwards raises a property
            // change, so bound views release the groups.
            await base.DisposeAsync(forceGC).ConfigureAwait(false);

            if (GroupedData is not null)
            {
                GroupedData.Clear();
                GroupedData = null;
            }
        }
    }
}
