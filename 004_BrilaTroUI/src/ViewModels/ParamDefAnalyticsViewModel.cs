/*
 * Loads verification records for a project and service, optionally narrowed to one parameter
 * definition, and reduces them to distinct document and user counts plus three grouped totals.
 * LoadAsync runs the base load and then LoadVerificationsAsync. That method syncs the navigation
 * values, makes sure a service is resolved, and fetches records through LoadAnalyticsAsync.
 * Because LoadAnalyticsAsync reads NavigationParameter rather than arguments, the sync has to
 * happen before the fetch.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Shapes;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public class ParamDefAnalyticsViewModel : BasePersistenceDataViewModel<VerificationSummary, ParamDefNavigation>
{
    public ParamDefAnalyticsViewModel() : base()
    {
        Title = "Analytics";
    }

    private List<AnalyticRecord> _keyusagedata;
    public virtual List<AnalyticRecord> KeyUsageData
    {
        get => _keyusagedata; set => SetProperty(ref _keyusagedata, value);
    }

    private List<AnalyticRecord> _providerusagedata;
    public virtual List<AnalyticRecord> ProviderUsageData
    {
        get => _providerusagedata; set => SetProperty(ref _providerusagedata, value);
    }

    private List<AnalyticRecord> _docdata;
    public virtual List<AnalyticRecord> DocData
    {
        get => _docdata; set => SetProperty(ref _docdata, value);
    }

    private int _docCount;
    public virtual int DocCount
    {
        get => _docCount; set => SetProperty(ref _docCount, value);
    }

    private int _userCount;
    public virtual int UserCount
    {
        get => _userCount; set => SetProperty(ref _userCount, value);
    }

    public override async Task LoadAsync(ParamDefNavigation n)
    {
        await base.LoadAsync(n);
        await LoadVerificationsAsync(n.Project, n.ServiceId, n.PD);
    }

    public async Task LoadVerificationsAsync(API.ProjectViewModel project, int? stpdid, ParameterDefViewModel pd)
    {
        SetBusy("Loading verification data");
        try
        {

        // Each navigation value is written only when it differs from the incoming one, so matching
        // values are not reassigned.
        if (NavigationParameter.Project != project)
            NavigationParameter.Project = project;

        #region Services

        // ServiceId is reassigned when Service is unresolved, even if the id already matches.
        if (NavigationParameter.ServiceId != stpdid || Service == null)
            NavigationParameter.ServiceId = stpdid;

        // When no service is resolved, it is fetched and stored in persistence, so later reads of
        // Service find it.
        if (Service == null)
        {
            var s = await Context.GetServiceAsync(stpdid);
            Persistence?.UpdateService(project, s, false);
        }

        #endregion

        if (NavigationParameter.PD != pd)
            NavigationParameter.PD = pd;

        // This has to come after the navigation updates above, because LoadAnalyticsAsync picks
        // its endpoint and ids from NavigationParameter.
        var data = await LoadAnalyticsAsync();

        // Counts unique ids across all records; for example, DocIds 1, 1 and 2 give a DocCount of
        // 2.
        DocCount = data.Select(r => r.DocId).Distinct().Count();
        UserCount = data.Select(r => r.UserId).Distinct().Count();

        // Only records with a positive Count take part here. Records that share the same name,
        // provider and user collapse into one entry, so counts of 3 and 4 become a Value of 7.
        KeyUsageData = data.Where(r => r.Count > 0).GroupBy(r => (r.ParamDefName, r.Provider, r.UserName)).
            Select(g => new AnalyticRecord
            {
                Key0 = g.Key.ParamDefName,
                Key1 = g.Key.Provider,
                Key2 = g.Key.UserName,
                Value = g.Sum(r => r.Count)
            }).ToList();

        // Unlike key usage, this grouping and the document grouping keep records of every Count,
        // and the Status and Type parts of the key are turned into text by interpolation.
        ProviderUsageData = data.GroupBy(r => (r.Provider, r.Status, r.Type)).
            Select(g => new AnalyticRecord
            {
                Key0 = g.Key.Provider,
                Key1 = $"{g.Key.Status}",
                Key2 = $"{g.Key.Type}",
                Value = g.Sum(r => r.Count)
            }).ToList();

        DocData = data.GroupBy(r => (r.DocContentType, r.DocStatus, r.DocUsage)).
            Select(g => new AnalyticRecord
            {
                Key0 = g.Key.DocContentType,
                Key1 = $"{g.Key.DocStatus}",
                Key2 = $"{g.Key.DocUsage}",
                Value = g.Sum(r => r.Count)
            }).ToList();

        // Data is assigned last, after the derived counts and groupings are set from the same
        // records.
        Data = data;
        }
        finally
        {
            // The busy state is cleared even if loading throws.
            HideBusy();
        }
    }

    /// <summary>
    /// With no parameter definition, this calls the heatmap endpoint for the whole service with a
    /// false flag. Otherwise it calls the summary endpoint for that definition with a true flag.
    /// NavigationParameter.Project must be non-null, since its Id is read in both branches.
    /// </summary>
    public async Task<ObservableCollection<VerificationSummary>> LoadAnalyticsAsync()
    {
        if (NavigationParameter.PD == null)
        {
            var response = await Context.VerificationClient.GetHeatmapAsync(NavigationParameter.Project.Id, NavigationParameter.ServiceId, false);
            return response.Result;
        }

        var response2 = await Context.VerificationClient.GetSummaryAsync(NavigationParameter.Project.Id, NavigationParameter.ServiceId, NavigationParameter.PD.Id, true);
        return response2.Result;
    }
}
