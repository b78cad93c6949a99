using System.Collections.ObjectModel;
using DorsaFen;
using BrilaTro.API;
using Microsoft.UI.Xaml.Data;
using ServiceTypeCharge = BrilaTro.API.ServiceTypeChargeViewModel;

namespace BrilaTro.Common.ViewModels;

/// <summary>
/// ViewModel for managing and displaying service type charges.
/// </summary>
[Bindable]
public class ServiceTypeChargeViewModel : BaseDataViewModel<ServiceTypeCharge, ServiceTypeChargesNavigation>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ServiceTypeChargeViewModel"/> class.
    /// </summary>
    public ServiceTypeChargeViewModel() : base()
    {
        Title = "Service Type Charges";
    }

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {

        await base.RefreshAsync(checkUnsaved);
        // Reloading here would overwrite edits that are still unsaved, so it is skipped.
        if (UnsavedChanges) return;

        await LoadCharges(ServiceType);

    }

    private ServiceTypeViewModel? _serviceType;
    /// <summary>
    /// Gets or sets the Service Type
    /// </summary>
    public ServiceTypeViewModel? ServiceType
    {
        get => _serviceType;
        set => SetProperty(ref _serviceType, value, nameof(ServiceType));
    }

    private ObservableCollection<ServiceTypeViewModel>? _availableServiceTypes;
    /// <summary>
    /// Gets or sets the available service types.
    /// </summary>
    public ObservableCollection<ServiceTypeViewModel>? AvailableServiceTypes
    {
        get => _availableServiceTypes;
        set => SetProperty(ref _availableServiceTypes, value, nameof(AvailableServiceTypes));
    }

    /// <summary>
    /// ServiceType is set first because GetServiceTypeChargesAsync reads it. Both fetches catch
    /// their own errors, so HideBusy is still reached after a failure.
    /// </summary>
    public async Task LoadCharges(ServiceTypeViewModel? serviceType){

        SetBusy("Loading Charges");

        ServiceType = serviceType;
        Data = await GetServiceTypeChargesAsync();
        AvailableServiceTypes = await GetServiceTypesAsync();

        HideBusy();

    }

    /// <summary>
    /// Retrieves a collection of service type charges, optionally filtered by service type.
    /// </summary>
    /// <returns>An ObservableCollection of service type charges.</returns>
    public async Task<ObservableCollection<ServiceTypeCharge>> GetServiceTypeChargesAsync() {

        try {
            // A null ServiceType loads charges for all service types.
            return ServiceType is not null
                ? await Context.GetServiceTypeChargesAsync(ServiceType.Id)
                : await Context.GetServiceTypeChargesAsync();
        }
        catch (Exception x) {
            // The error is recorded and an empty collection is returned instead of throwing.
            AddError(x);
        }

        return [];

    }

    /// <summary>
    /// Retrieves a collection of service types asynchronously.
    /// </summary>
    /// <returns>An ObservableCollection of ServiceTypeViewModel objects representing the retrieved service types.</returns>
    public async Task<ObservableCollection<ServiceTypeViewModel>> GetServiceTypesAsync() {

        try {
            return await Context.GetServiceTypesAsync();
        }
        catch (Exception x) {
            AddError(x);
        }

        return [];

    }

    public override async Task CommandActionAsync(string? p) {

        // "Save": new rows are created, edited rows updated, removed rows deleted by Id. "Add" adds
        // a row, which the collection marks changed, so Save creates it. Other commands go to the
        // base class.
        if(p == "Save")
            await ConfirmAndSaveEditorChangesAsync(
                "Save Charges",
                (l, r) => Context.ServiceTypeClient.CreateChargeAsync(r)!,
                (l, r) => Context.ServiceTypeClient.UpdateChargeAsync(r)!,
                (l, r) => Context.ServiceTypeClient.DeleteChargeAsync(r.Id)!,
                (l, r) => Task.CompletedTask
            );   
        else if(p == "Add") {
            Data.Add(new ServiceTypeCharge());
            SetNewFromDate(Data.Last());
        }
        else await base.CommandActionAsync(p);

    }

    /// <summary>
    /// Takes object because the record comes from the UI; null or non-charge records are ignored.
    /// </summary>
    public void SetNewFromDate(object? record) {

        if(record == null) return; 

        if(record is ServiceTypeCharge r) {

            // Date drops the time, so a call at 14:30 local time stores that day at 00:00.
            r.FromDate = DateTime.Now.Date;

        }

    }

    public void SetNewToDate(object? record) {

        if(record == null) return; 

        if(record is ServiceTypeCharge r) {

            r.ToDate = DateTime.Now.Date;

        }

    }

}
