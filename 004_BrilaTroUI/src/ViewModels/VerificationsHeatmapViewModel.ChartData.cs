/*
 * Loads verification summaries for the current project and service, then turns them into the data
 * for an analytics view. LoadVerificationsAsync fetches the rows through GetVerificationsAsync and
 * sets document and user counts and three grouped record lists. It then calls LoadData, which
 * stores the rows in Data, derives the provider columns and builds three heatmap grids. Each grid
 * is a list of ExpandoObject rows, one per parameter definition. Each row has one UsageCell member
 * per provider, coloured by where its value falls between the grid's minimum and maximum.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using Microsoft.UI.Xaml.Media;
using CommunityToolkit.WinUI.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class VerificationsHeatmapViewModel : BaseDataViewModel<VerificationSummary, ParamDefNavigation>
{
  private List<AnalyticRecord> _keyusagedata;
  private List<AnalyticRecord> _providerusagedata;
  private List<AnalyticRecord> _docdata;
  private int _docCount;
  private int _userCount;

  public VerificationsHeatmapViewModel()
  {
    Title = "Analytics";
  }

  public virtual List<AnalyticRecord> KeyUsageData
  {
    get => _keyusagedata;
    set => SetProperty(ref _keyusagedata, value);
  }

  public virtual List<AnalyticRecord> ProviderUsageData
  {
    get => _providerusagedata;
    set => SetProperty(ref _providerusagedata, value);
  }

  public virtual List<AnalyticRecord> DocData
  {
    get => _docdata;
    set => SetProperty(ref _docdata, value);
  }

  public virtual int DocCount
  {
    get => _docCount;
    set => SetProperty(ref _docCount, value);
  }

  public virtual int UserCount
  {
    get => _userCount;
    set => SetProperty(ref _userCount, value);
  }

  /// <summary>
  /// When the navigation parameter carries no PD, the service-wide heatmap is requested with false;
  /// otherwise the summary for that PD is requested with true.
  /// </summary>
  public async Task<ObservableCollection<VerificationSummary>> GetVerificationsAsync()
  {
    if (NavigationParameter.PD is null)
    {
      var response = await Context.VerificationClient.GetHeatmapAsync(NavigationParameter.Project.Id, NavigationParameter.ServiceId, false);
      return response.Result;
    }
    else
    {
      var response = await Context.VerificationClient.GetSummaryAsync(NavigationParameter.Project.Id, NavigationParameter.ServiceId, NavigationParameter.PD.Id, true);
      return response.Result;
    }
  }

  /// <summary>
  /// The base refresh runs first, and a reload happens only if it leaves no unsaved changes, so
  /// pending edits are not replaced by fetched data.
  /// </summary>
  public override async Task RefreshAsync(bool checkUnsaved = true)
  {
    await base.RefreshAsync(checkUnsaved);
    if (UnsavedChanges)
    {
      return;
    }

    await LoadVerificationsAsync();
  }

  public async Task LoadVerificationsAsync()
  {
    // SetBusy is paired with HideBusy in the finally block below.
    SetBusy("Loading verification data");
    try
    {
    var results = await GetVerificationsAsync();

    // Distinct ids across all returned rows, so a document or user that appears under several
    // providers counts once.
    DocCount = results.Select(r => r.DocId).Distinct().Count();
    UserCount = results.Select(r => r.UserId).Distinct().Count();

    // Only rows with a positive Count are kept here; the counts are summed per parameter name,
    // provider and user.
    KeyUsageData = results
            .Where(r => r.Count > 0)
            .GroupBy(r => new { r.ParamDefName, r.Provider, r.UserName })
            .Select(g => new AnalyticRecord { Key0 = g.Key.ParamDefName, Key1 = g.Key.Provider, Key2 = g.Key.UserName, Value = g.Sum(r => r.Count) })
            .ToList();

    // Status and Type go through string interpolation because AnalyticRecord keys are text;
    // zero-count rows are kept in this list and the next.
    ProviderUsageData = results
            .GroupBy(r => new { r.Provider, r.Status, r.Type })
            .Select(g => new AnalyticRecord { Key0 = g.Key.Provider, Key1 = $"{g.Key.Status}", Key2 = $"{g.Key.Type}", Value = g.Sum(r => r.Count) })
            .ToList();

    DocData = results
            .GroupBy(r => new { r.DocContentType, r.DocStatus, r.DocUsage })
            .Select(g => new AnalyticRecord { Key0 = g.Key.DocContentType, Key1 = $"{g.Key.DocStatus}", Key2 = $"{g.Key.DocUsage}", Value = g.Sum(r => r.Count) })
            .ToList();

    // Runs after the counts and lists are set, with the same result collection, which becomes
    // Data.
    LoadData(results);
    }
    finally
    {
      // The busy state is cleared even if loading throws.
      HideBusy();
    }
  }

  /// <summary>
  /// Providers must be set before the three Create methods run, because each one sizes and walks
  /// its grid by that list.
  /// </summary>
  public void LoadData(ObservableCollection<VerificationSummary> data)
  {
    Data = data;

    // Only rows with a non-null Average and a non-blank provider add a provider, so all three
    // grids use these columns even when other providers carry usage or charges.
    Providers = Data.Where(r => r.Average != null).Where(d => !string.IsNullOrWhiteSpace(d.Provider)).Select(d => d.Provider).Distinct().ToList();

    ConfidenceValues = CreateConfidenceData();
    UsageValues = CreateUsageData();
    ChargeValues = CreateChargeData();
  }

  private List<string> _providers;
  public List<string> Providers
  {
    get => _providers;
    set => SetProperty(ref _providers, value);
  }
  private List<ExpandoObject> _confidenceValues;
  public List<ExpandoObject> ConfidenceValues
  {
    get => _confidenceValues;
    set => SetProperty(ref _confidenceValues, value);
  }

  private List<ExpandoObject> _usageValues;
  public List<ExpandoObject> UsageValues
  {
    get => _usageValues;
    set => SetProperty(ref _usageValues, value);
  }

  private List<ExpandoObject> _chargeValues;
  public List<ExpandoObject> ChargeValues
  {
    get => _chargeValues;
    set => SetProperty(ref _chargeValues, value);
  }

  /// <summary>
  /// Rows are parameter definitions that have at least one Average; each cell is the mean Average
  /// over that definition's rows for one provider.
  /// </summary>
  public List<ExpandoObject> CreateConfidenceData()
  {
    List<ExpandoObject> values = [];
    var rows = Data.Where(d => d.Average != null).GroupBy(d => new { d.ParamDefId, d.ParamDefName }).Select(g => g).ToList();

    // Row j follows the order of rows and column k follows the order of Providers; the loops only
    // fill indices below the two counts.
    float?[,] matrix = new float?[rows.Count + 1, Providers.Count + 1];

    // Start values are chosen so the first positive cell sets both bounds; cells that are null or
    // not above zero never touch them.
    float minvalue = float.MaxValue;
    float maxvalue = float.MinValue;
    int j = 0;
    foreach (var rec in rows)
    {
      int k = 0;
      foreach (var provider in Providers)
      {
        var pds = Data.Where(r => r.ParamDefId == rec.Key.ParamDefId && string.Equals(r.Provider, provider)).ToList();
        if (pds != null && pds.Count > 0)
        {
          var value = pds?.Average(r => r.Average);

          if (value != null && value > 0)
          {
            if (matrix[j, k] == null)
              matrix[j, k] = value.Value;
            else
              matrix[j, k] = (value.Value + matrix[j, k].Value) / 2;
            minvalue = Math.Min(minvalue, matrix[j, k].Value);
            maxvalue = Math.Max(maxvalue, matrix[j, k].Value);
          }
        }
        k++;
      }
      j++;
    }

    // If no cell was set or all cells are equal, diff and factor are zero and every coloured cell
    // gets hue 360. Example: min 0.5 and max 0.9 give diff 0.4 and factor 900.
    float diff = maxvalue > minvalue ? maxvalue - minvalue : 0f;
    float factor = diff > 0 ? 360 / diff : 0f;

    j = 0;
    foreach (var altrec in rows)
    {
      dynamic v = new ExpandoObject();
      values.Add(v);
      v.ParamDefId = altrec.Key.ParamDefId;
      v.ParamDefName = altrec.Key.ParamDefName;
      int k = 0;

      foreach (string provider in Providers)
      {
        try
        {
          // An average of 0.8734 shows as 87.3; a cell with no value shows 0.
          var dec = (float)Math.Round(100 * matrix[j, k].GetValueOrDefault(), 1);
          var cell = new UsageCell<float?>
          {
            PDId = altrec.Key.ParamDefId,
            Value = dec
          };
          // Cells without a positive value keep no background.
          if (matrix[j, k].GetValueOrDefault() > float.Epsilon)
          {
            // Following the example above, the maximum 0.9 maps to hue 0 and the minimum 0.5 maps
            // to hue 360.
            var color = 360 - (matrix[j, k].Value - minvalue) * factor;
            // Hue with saturation 0.5, value 0.5 and alpha 0.8.
            cell.Background = new SolidColorBrush(ColorHelper.FromHsv(color, 0.5, 0.5, 0.8));
          }
          ((IDictionary<string, object>)v)[provider] = cell;
        }
        catch
        {

        }
        k++;
      }
      j++;
    }
    return values;
  }
  /// <summary>
  /// Same grid as the confidence one, but over every row of Data and holding how many records each
  /// definition has per provider.
  /// </summary>
  public List<ExpandoObject> CreateUsageData()
  {
    List<ExpandoObject> values = [];
    var rows = Data.GroupBy(d => new { d.ParamDefId, d.ParamDefName }).Select(g => g).ToList();

    float?[,] matrix = new float?[rows.Count + 1, Providers.Count + 1];

    float minvalue = float.MaxValue;
    float maxvalue = float.MinValue;
    int j = 0;
    foreach (var rec in rows)
    {
      int k = 0;
      foreach (var provider in Providers)
      {
        var pds = Data.Where(r => r.ParamDefId == rec.Key.ParamDefId && string.Equals(r.Provider, provider)).Distinct().ToList();
        // The count is divided by 100 and later multiplied back, so 7 records become 0.07 here and
        // show as 7.0.
        float? value = pds?.Count / 100f;

        if (value != null && value > 0)
        {
          if (matrix[j, k] == null)
            matrix[j, k] = value.Value;
          else
            matrix[j, k] = (value.Value + matrix[j, k].Value) / 2;
          minvalue = Math.Min(minvalue, matrix[j, k].Value);
          maxvalue = Math.Max(maxvalue, matrix[j, k].Value);
        }
        k++;
      }
      j++;
    }

    float diff = maxvalue > minvalue ? maxvalue - minvalue : 0f;
    float factor = diff > 0 ? 360 / diff : 0f;

    j = 0;
    foreach (var altrec in rows)
    {
      dynamic v = new ExpandoObject();
      values.Add(v);
      v.ParamDefId = altrec.Key.ParamDefId;
      v.ParamDefName = altrec.Key.ParamDefName;
      int k = 0;
      foreach (string provider in Providers)
      {
        // Unlike the other two grids, pairs with no records get no member at all instead of a zero
        // cell.
        if (matrix[j, k] != null)
        {
          try
          {
            var dec = (float)Math.Round(100 * matrix[j, k].GetValueOrDefault(), 1);
            var cell = new UsageCell<float?>
            {
              PDId = altrec.Key.ParamDefId,
              Value = dec
            };
            if (matrix[j, k].Value > float.Epsilon)
            {
              var color = 360 - (matrix[j, k].Value - minvalue) * factor;
              cell.Background = new SolidColorBrush(ColorHelper.FromHsv(color, 0.5, 0.5, 0.8));
            }
            ((IDictionary<string, object>)v)[provider] = cell;
          }
          catch
          {
          }
        }
        k++;
      }
      j++;
    }
    return values;
  }

  /// <summary>
  /// Same grid again, built with decimal so charges are summed without float rounding.
  /// </summary>
  public List<ExpandoObject> CreateChargeData()
  {
    List<ExpandoObject> values = [];
    var rows = Data.GroupBy(d => new { d.ParamDefId, d.ParamDefName }).Select(g => g).ToList();
    decimal?[,] matrix = new decimal?[rows.Count + 1, Providers.Count + 1];

    decimal minvalue = decimal.MaxValue;
    decimal maxvalue = decimal.MinValue;
    int j = 0;
    foreach (var rec in rows)
    {
      int k = 0;
      foreach (var provider in Providers)
      {
        var pds = Data.Where(r => r.ParamDefId == rec.Key.ParamDefId && string.Equals(r.Provider, provider)).ToList();
        // Charges for a definition and provider are summed and divided by 100. A total of 12.5
        // becomes 0.125 and shows as 12.5 after the multiply below.
        decimal? value = pds?.Sum(v => v.Charge) / 100m;
        if (value != null && value > 0)
        {
          if (matrix[j, k] == null)
            matrix[j, k] = value.Value;
          else
            matrix[j, k] = (value.Value + matrix[j, k].Value) / 2m;
          minvalue = Math.Min(minvalue, matrix[j, k].Value);
          maxvalue = Math.Max(maxvalue, matrix[j, k].Value);
        }
        k++;
      }
      j++;
    }

    decimal diff = maxvalue > minvalue ? maxvalue - minvalue : 0m;
    // Example: charges 2 and 10 give min 0.02 and max 0.1, so factor is 360 / 0.08 = 4500, and 10
    // gets hue 0.
    decimal factor = diff > 0 ? 360 / diff : 0m;

    j = 0;
    foreach (var altrec in rows)
    {
      dynamic v = new ExpandoObject();
      values.Add(v);
      v.ParamDefId = altrec.Key.ParamDefId;
      v.ParamDefName = altrec.Key.ParamDefName;
      int k = 0;

      foreach (string provider in Providers)
      {
        try
        {
          decimal val = Math.Round(100m * matrix[j, k].GetValueOrDefault(), 1);
          var cell = new UsageCell<decimal?>
          {
            PDId = altrec.Key.ParamDefId,
            Value = val
          };
          if (matrix[j, k].GetValueOrDefault() > decimal.Zero)
          {
            var color = 360 - (matrix[j, k].Value - minvalue) * factor;
            // The hue is cast to double for ColorHelper, which takes double arguments.
            cell.Background = new SolidColorBrush(ColorHelper.FromHsv((double)color, 0.5, 0.5, 0.8));
          }
          ((IDictionary<string, object>)v)[provider] = cell;
        }
        catch
        {
        }
        k++;
      }
      j++;
    }
    return values;
  }

}
