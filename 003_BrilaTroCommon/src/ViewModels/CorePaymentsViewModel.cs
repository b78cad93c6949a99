/*
 * Loads a user's payments for a date window, groups them by project and turns them into chart
 * points. LoadPaymentsAsync updates the filter in PaymentsNavigation and fetches Data through
 * GetPaymentsAsync. It then rebuilds GroupedPayments before ChartData, because the chart reads the
 * new Data and the chosen chart group. The chart shows all payments, the payments of
 * SelectedPaymentGroup, or only SelectedItem, depending on what is selected. Choosing a chart
 * point narrows the date filter to that point's span and reloads, while changing FilterChartGroup
 * only regroups the chart. ChartGroup names are matched as strings, so "Day", "Month" and "Year"
 * must agree between the constructor and each switch.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Windows.System;

namespace BrilaTro.Common.ViewModels;

/// <summary>
/// Navigation parameter that adds a chart grouping to what the base parameter carries; FilterStart,
/// FilterEnd and UserId used by PaymentsViewModel come from the base class.
/// </summary>
[Bindable]
public class PaymentsNavigation : BaseNavigationParameter
{
    /// <summary>
    /// PaymentsViewModel reacts to a "FilterChartGroup" navigation property change by regrouping
    /// the chart from data already loaded.
    /// </summary>
    private ChartGroup _filterChartGroup;

    public ChartGroup FilterChartGroup
    {
        get => _filterChartGroup;
        set => SetProperty(ref _filterChartGroup, value);
    }

    public PaymentsNavigation()
    {
    }

    public PaymentsNavigation(String userId) :base(userId)
    {

    }
    public PaymentsNavigation(UserViewModel user) : base(user)
    {

    }


    
}

/// <summary>
/// Data holds the flat payment list. GroupedPayments and ChartData are rebuilt from it as new
/// collection instances each time rather than edited in place, so any reference to an old group or
/// point is stale after a reload.
/// </summary>
[Bindable]
public class PaymentsViewModel : BaseDataViewModel<PaymentViewModel, PaymentsNavigation>
{
    private ObservableCollection<GroupedPaymentsViewModel> _groupedpayments;

    private ObservableCollection<ChartGroup> _chartgroups;

    private GroupedPaymentsViewModel _selectedPaymentGroup;

    private ObservableCollection<PaymentsChartData> _chartdata;

    public ObservableCollection<GroupedPaymentsViewModel> GroupedPayments
    {
        get => _groupedpayments;
        set => SetProperty(ref _groupedpayments, value);
    }

    public ObservableCollection<ChartGroup> ChartGroups
    {
        get => _chartgroups;
        set => SetProperty(ref _chartgroups, value);
    }

    public GroupedPaymentsViewModel SelectedPaymentGroup
    {
        get => _selectedPaymentGroup;
        set => SetProperty(ref _selectedPaymentGroup, value);
    }

    public ObservableCollection<PaymentsChartData> ChartData
    {
        get => _chartdata;
        set => SetProperty(ref _chartdata, value);
    }

    /// <summary>
    /// -1 means no chart point is chosen. OnPropertyChanged ignores that value, so resetting the
    /// index to -1 never starts a reload.
    /// </summary>
    private int _selectedchartindex = -1;
    public int SelectedChartIndex
    {
        get => _selectedchartindex;
        set => SetProperty(ref _selectedchartindex, value);
    }

    private DateTime _selectedchartdate;

    public DateTime SelectedChartData
    {
        get => _selectedchartdate;
        set => SetProperty(ref _selectedchartdate, value);
    }

    /// <summary>
    /// The Names here must match the case labels in UpdateChartData and OnPropertyChanged.
    /// LoadPaymentsAsync always selects index 0, which is "Day".
    /// </summary>
    public PaymentsViewModel()
    {
        Title = "Payments";
        ChartGroups = new ObservableCollection<ChartGroup>(
            new List<ChartGroup>
            {
                new() { Name = "Day", GroupFormat = "d" },
                new() { Name = "Month", GroupFormat = "Y" },
                new() { Name = "Year", GroupFormat = "yyyy" }
            }
        );
    }

    /// <summary>
    /// The reload is skipped when the base refresh reports unsaved changes, so local edits are not
    /// replaced by freshly fetched data.
    /// </summary>
    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);
        if (UnsavedChanges) return;
        await LoadPaymentsAsync(NavigationParameter.UserId);
    }

    /// <summary>
    /// A null TimeFrom or TimeTo keeps the current bound, so a caller can move one end only. The
    /// chart grouping is reset to "Day" on every load, including a drill-down from a chart point. A
    /// null userId makes GetPaymentsAsync fall back to CurrentUserId.
    /// </summary>
    public async Task LoadPaymentsAsync(string userId = null, DateTime? TimeFrom = null, DateTime? TimeTo = null)
    {
        SetBusy();
        UserId = userId;
        NavigationParameter.FilterStart = TimeFrom ?? NavigationParameter.FilterStart;
        NavigationParameter.FilterEnd = TimeTo ?? NavigationParameter.FilterEnd;
        NavigationParameter.FilterChartGroup = ChartGroups[0];
        Data = await GetPaymentsAsync();
        GroupPayments();
        UpdateChartData();
        HideBusy();
    }

    public void PaymentComplete(API.BundlesViewModel bundle, ProjectViewModel project)
    {
        Utilities.Await(PaymentCompleteAsync(bundle, project));
    }

    /// <summary>
    /// The refresh rebuilds the groups, so the matching group is looked up afterwards by project
    /// id, the same key GroupPayments uses.
    /// </summary>
    public async Task PaymentCompleteAsync(API.BundlesViewModel bundle, ProjectViewModel project)
    {
        //update the UI and refresh
        await RefreshAsync();
        SelectedPaymentGroup = GroupedPayments.FirstOrDefault(g => g.Group == project.Id);
        SendToast("PAYMENT UPDATED", $"Payment for {bundle.Name} allocated for {project.Name} status has changed to: PAYMENT COMPLETE");
    }

    /// <summary>
    /// On any exception the error is recorded and an empty collection is returned, so grouping and
    /// chart then show nothing instead of the exception reaching the caller.
    /// </summary>
    public async Task<ObservableCollection<PaymentViewModel>> GetPaymentsAsync()
    {
        try
        {
            PortalResponse<ObservableCollection<PaymentViewModel>> response =
                await Context.PaymentClient.GetPaymentsAsync(UserId ?? CurrentUserId, NavigationParameter.FilterStart, NavigationParameter.FilterEnd);
            return new ObservableCollection<PaymentViewModel>(response.Result);

        }
        catch (Exception exception)
        {
            AddError(exception);
        }

        return new ObservableCollection<PaymentViewModel>();
    }
    

    public override bool CanCommandAction(in string p)
    {
        switch (p)
        {
            case "Puchase":
                return true;
            case "Process":
                return base.CanCommandAction(p);

            default:
                return base.CanCommandAction(p);
        }
    }

    public override async Task CommandActionAsync(String p)
    {
        GenericPopup popup;
        switch (p)
        {
            case "Stats":
                popup = new GenericPopup("Statistics", null, null, "Close")
                {
                    PopupContent = new PaymentsStatsControl(this)
                };
                await popup.ShowAsync();
                break;

            case "Process":
                // The busy indicator is set before the selection check. HideBusy after the switch
                // clears it on every path, including this early break.
                SetBusy("Processing Payment...");
                if (SelectedItem == null)
                {
                    SendToast("Select an item", $"Please select an item before attempting to process a payment");
                    break;
                }

                //process the payment        
                //generic payment async call
                PortalResponse<PaymentViewModel> paymentResponse =
                    await Context.PaymentClient.ProcessPaymentAsync(SelectedItem.Id);
                // Only 200 or 201 counts as a reply. Within those, the payment's Status picks the
                // toast and the list is refreshed either way. Any other status shows an error
                // without refreshing.
                if(paymentResponse.StatusCode == 200 || paymentResponse.StatusCode == 201)
                {
                    if(paymentResponse.Result.Status == PaymentStatus.COMPLETE)
                        SendToast("Payment Processed", $"Successfully processed your payment.");
                    else
                        SendToast("Process Payment Error",
                            $"An error ocurred while processing your payment. Please try again later.");
                    
                    
                    await RefreshAsync(true);
                }
                else
                    SendToast("Process Payment Error", $"An error ocurred while processing your payment. Please try again later.");
                break;

            case "GoBack":
                SelectedItem = null;
                SelectedPaymentGroup = null;
                break;

            default:
                await base.CommandActionAsync(p);
                break;
        }

        HideBusy();
    }

    /// <summary>
    /// Payments are grouped by ProjectId, and a group is named after its project or, when the
    /// payment has none, after the payment's description. A payment whose Id is already in the
    /// group is neither added nor counted. Example: payments of 10 on the 1st and 5 on the 3rd for
    /// one project give TotalPayments 15, LastPayment the 3rd and LastPaymentAmount 5.
    /// </summary>
    public void GroupPayments()
    {
        GroupedPayments = new ObservableCollection<GroupedPaymentsViewModel>();

        foreach (var payment in Data)
        {
            GroupedPaymentsViewModel existingGroup = GroupedPayments.FirstOrDefault(gp => gp.Group == payment.ProjectId);

            if (existingGroup != null)
            {
                bool isDuplicate = existingGroup.Items.Any(pg => pg.Id == payment.Id);

                if (!isDuplicate)
                {
                    existingGroup.Items.Add(payment);
                }

                existingGroup.TotalPayments += isDuplicate ? 0 : (double) payment.Amount;
                // The amount is chosen before LastPayment moves forward. If these two lines were
                // swapped, the comparison would run against the new date and keep the old amount.
                existingGroup.LastPaymentAmount = payment.DTM > existingGroup.LastPayment ? (double) payment.Amount : existingGroup.LastPaymentAmount;
                existingGroup.LastPayment = payment.DTM > existingGroup.LastPayment ? payment.DTM : existingGroup.LastPayment;
            }
            else
            {
                GroupedPaymentsViewModel newGroup = new GroupedPaymentsViewModel(payment.ProjectId, payment.Project != null ? payment.Project.Name : payment.Description ,new ObservableCollection<PaymentViewModel>())
                {
                    TotalPayments = (double) payment.Amount,
                    LastPayment = payment.DTM,
                    LastPaymentAmount = (double) payment.Amount
                };

                newGroup.Items.Add(payment);
                GroupedPayments.Add(newGroup);
            }


        }
    }

    /// <summary>
    /// The points are sorted by date at the end, so SelectedChartIndex refers to positions in date
    /// order.
    /// </summary>
    public void UpdateChartData()
    {
        ChartData = new ObservableCollection<PaymentsChartData>();

        // With nothing selected, every payment goes into a bucket for the chosen grouping, and
        // amounts in the same bucket are summed. Example with "Month": 10 on the 3rd and 5 on the
        // 20th of one month become one point dated the 1st of that month, with value 15 and the
        // month and year as its label.
        if (SelectedPaymentGroup == null && SelectedItem == null)
        {
            foreach (var paymentData in Data)
            {
                // If the group name matches no case, the date stays MinValue, so every payment
                // lands in one point with an empty label.
                DateTime paymentDate = DateTime.MinValue;
                string format = "";
                //adding payments to charts
                switch (NavigationParameter.FilterChartGroup.Name)
                {
                    case "Day":
                        paymentDate = new DateTime(paymentData.DTM.Year, paymentData.DTM.Month, paymentData.DTM.Day);
                        format = paymentDate.ToString("yyyy-MM-dd");
                        break;

                    case "Month":
                        paymentDate = new DateTime(paymentData.DTM.Year, paymentData.DTM.Month, 1);
                        format = paymentDate.ToString("MMM-yyyy");
                        break;

                    case "Year":
                        paymentDate = new DateTime(paymentData.DTM.Year, 1, 1);
                        format = paymentDate.ToString("yyyy");
                        break;
                }

                bool exists = ChartData.Any(c => c.PaymentDate == paymentDate);

                if(exists)
                    ChartData.FirstOrDefault(cd => cd.PaymentDate == paymentDate).PaymentValue += (double) paymentData.Amount;
                else
                    ChartData.Add(new PaymentsChartData()
                    {
                        PaymentValue = (double)paymentData.Amount,
                        PaymentDate = paymentDate,
                        Label = format
                    });
            }
          
        }

        // With a group selected but no item, the same bucketing is applied to that group's
        // payments only.
        if (SelectedPaymentGroup != null && SelectedItem == null)
        {
            foreach (var paymentData in SelectedPaymentGroup.Items)
            {
                DateTime paymentDate = DateTime.MinValue;
                string format = "";
                //adding payments to charts
                switch (NavigationParameter.FilterChartGroup.Name)
                {
                    case "Day":
                        paymentDate = new DateTime(paymentData.DTM.Year, paymentData.DTM.Month, paymentData.DTM.Day);
                        format = paymentDate.ToString("yyyy-MM-dd");
                        break;

                    case "Month":
                        paymentDate = new DateTime(paymentData.DTM.Year, paymentData.DTM.Month, 1);
                        format = paymentDate.ToString("MMM-yyyy");
                        break;

                    case "Year":
                        paymentDate = new DateTime(paymentData.DTM.Year, 1, 1);
                        format = paymentDate.ToString("yyyy");
                        break;
                }

                bool exists = ChartData.Any(c => c.PaymentDate == paymentDate);

                if (exists)
                    ChartData.FirstOrDefault(cd => cd.PaymentDate == paymentDate).PaymentValue +=
                        (double) paymentData.Amount;
                else
                    ChartData.Add(new PaymentsChartData()
                    {
                        PaymentValue = (double) paymentData.Amount,
                        PaymentDate = paymentDate,
                        Label = format
                    });
            }
        }

        // A selected item gives a single unlabelled point dated the first of its month, whatever
        // grouping is chosen.
        if (SelectedItem != null)
        {
            ChartData.Add(new PaymentsChartData()
            {
                PaymentValue = (double)SelectedItem.Amount,
                PaymentDate = new DateTime(SelectedItem.DTM.Year, SelectedItem.DTM.Month, 1),
            });
        }

        //sorting
        ChartData = new ObservableCollection<PaymentsChartData>(ChartData.OrderBy(cd => cd.PaymentDate));

    }

    protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
    {
        string property = args.PropertyName;
        switch (property)
        {
            case "SelectedPayment":
            case "SelectedItem":
                UpdateChartData();
                break;

            case "SelectedChartIndex":
                // Returning here also skips base.OnPropertyChanged for this change.
                if (SelectedChartIndex == -1)
                    return;

                // These bounds from the filter survive only if the group name matches no case,
                // because each case overwrites both. Example with "Month": a point dated the 1st
                // of a month gives a window from that day to the 1st of the next month.
                DateTime dtFrom = NavigationParameter.FilterStart ?? default;
                DateTime dtTo = NavigationParameter.FilterEnd ?? default;

                switch (NavigationParameter.FilterChartGroup.Name)
                {
                    case "Day":
                        dtFrom = ChartData[SelectedChartIndex].PaymentDate;
                        dtTo = ChartData[SelectedChartIndex].PaymentDate.AddHours(24);
                        break;

                    case "Month":
                        dtFrom = ChartData[SelectedChartIndex].PaymentDate;
                        dtTo = ChartData[SelectedChartIndex].PaymentDate.AddMonths(1);
                        break;

                    case "Year":
                        dtFrom = ChartData[SelectedChartIndex].PaymentDate;
                        dtTo = ChartData[SelectedChartIndex].PaymentDate.AddYears(1);
                        break;
                }

                // Passing null as userId clears UserId, so the reload uses CurrentUserId.
                Utilities.Await(LoadPaymentsAsync(null, dtFrom, dtTo), AddError);
                break;
        }

        base.OnPropertyChanged(args);
    }

    public override async Task NavigationPropertyChangedAsync(System.ComponentModel.PropertyChangedEventArgs args)
    {
        string propName = args.PropertyName;
        switch (propName)
        {
            // Switching the grouping puts the current Data into new buckets without fetching it
            // again.
            case "FilterChartGroup":
                UpdateChartData();
                break;
        }
        await base.NavigationPropertyChangedAsync(args);
    }

    public void SetSelected(PaymentViewModel payment)
    {
        // The group is set before the item because setting SelectedItem redraws the chart. A
        // payment's group is looked up by its ProjectId, the same key used when grouping.
        SelectedPaymentGroup = GroupedPayments.FirstOrDefault(d => d.Group == payment.ProjectId);
        SelectedItem = payment;
    }
}

/// <summary>
/// One chart point: the summed amount, the start date of its bucket and the text shown for it.
/// </summary>
public class PaymentsChartData : CommunityToolkit.Mvvm.ComponentModel.ObservableObject
{
    private double _paymentvalue;

    public double PaymentValue
    {
        get => _paymentvalue;
        set => SetProperty(ref _paymentvalue, value);
    }

    private DateTime _paymentdate;

    public DateTime PaymentDate
    {
        get => _paymentdate;
        set => SetProperty(ref _paymentdate, value);
    }

    private string _label;

    public string Label
    {
        get => _label;
        set => SetProperty(ref _label, value);
    }
}

public class ChartGroup : CommunityToolkit.Mvvm.ComponentModel.ObservableObject
{
    private string _name;

    public string Name
    {
        get => _name;
        set => SetProperty(ref _name, value);
    }

    private string _groupFormat;

    public string GroupFormat
    {
        get => _groupFormat;
        set => SetProperty(ref _groupFormat, value);
    }
}
