/*
 * Loads, edits and saves the charges of one service for a bindable view. LoadAsync and
 * RefreshAsync pass the user, project and service id to LoadChargesAsync. That method updates the
 * shared NavigationParameter, fetches the charges into Data and then looks up the user. The Save
 * command hands create, update and delete calls to the base editor save, then reloads. The SetNew
 * methods fill defaults into a newly added record.
 */
namespace BrilaTro.UI.ViewModels
{
    using System;
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;

    using BrilaTro.API;

    using BrilaTro.Common.ViewModels;


    [Microsoft.UI.Xaml.Data.Bindable]
    public class ServiceChargeViewModel : BasePersistenceDataViewModel<BrilaTro.API.ServiceChargeViewModel, ServiceChargesNavigation>
    {
        public ServiceChargeViewModel()
        {
            Title = "Service Charges";
        }
        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
            // Charges are reloaded only when UnsavedChanges is false, so pending edits in Data are
            // not replaced.
            if (!this.UnsavedChanges)
            {
                await LoadChargesAsync(this.UserId, this.NavigationParameter.Project, this.NavigationParameter.ServiceId);
            }
        }
        public override async Task LoadAsync(ServiceChargesNavigation n)
        {
            await base.LoadAsync(n);
            await LoadChargesAsync(n.UserId, n.Project, n.ServiceId);
        }
        public async Task LoadChargesAsync(string userId, API.ProjectViewModel project, int? stpdid)
        {
            this.SetBusy("Loading Charges");


            this.UserId = userId;
            // The project is only reassigned when the passed one differs from the current one.
            if (NavigationParameter.Project != project)
            {
                NavigationParameter.Project = project;
            }

            // A null id keeps the current ServiceId rather than clearing it. A new id is stored
            // and "Service" is raised so that bindings on it update.
            if (stpdid != null)
            {
                NavigationParameter.ServiceId = stpdid;
                RaisePropertyChanged("Service");
            }

            var dTasks = await GetServiceChargesAsync();
            this.Data=dTasks;
        
            await LoadUserAsync();
            this.HideBusy();
        }

        public async Task<ObservableCollection<BrilaTro.API.ServiceChargeViewModel>> GetServiceChargesAsync()
        {
            try
            {
                // A null ServiceId is sent as 0. On any exception the error goes to AddError and
                // an empty collection is returned, so Data is emptied rather than kept.
                return await Context.GetServiceChargesAsync(NavigationParameter.ServiceId ?? 0);
            }
            catch (Exception ex)
            {
                this.AddError(ex);
            }
            return new ObservableCollection<BrilaTro.API.ServiceChargeViewModel>();
        }
        public override async Task CommandActionAsync(string p)
        {
            if (p == "Save")
            {
                await ConfirmAndSaveEditorChangesAsync("Save Charges",
                    (l, r) => Context.ServicesClient.CreateChargeAsync(r),
                    (l, r) => Context.ServicesClient.UpdateChargeAsync(r),
                    (l, r) => Context.ServicesClient.DeleteChargeAsync(r.Id),
                    (l, r) =>
                    {
                        // Stamps the record with the navigation's service id, keeping the record's
                        // own ServiceId when the navigation has none.
                        r.ServiceId = NavigationParameter.ServiceId ?? r.ServiceId;
                        return Task.CompletedTask;
                    });
                // Reloads after saving; the reload happens only if no unsaved changes remain.
                await this.RefreshAsync();
            }
            else
            {
                await base.CommandActionAsync(p);
            }

        }
        public async Task LoadUserAsync()
        {
            if (string.IsNullOrEmpty(this.UserId))
            {
                return;
            }
            PortalResponse<UserViewModel> u = await Context.AccountClient.GetByIdAsync(this.UserId);
            // Only a 200 status stores the user; any other status leaves NavigationParameter.User
            // as it was.
            if (u.StatusCode == 200)
            {
                NavigationParameter.User = u.Result;
            }
        }

        /// <summary>
        /// Null records and records of other types are ignored; a matching record gets a charge of
        /// 1.
        /// </summary>
        public void SetNewCharge(object record)
        {
            int charge = 1;
            if (record == null)
            {
                return;
            }
            if (record is BrilaTro.API.ServiceChargeViewModel rec)
            {
                rec.Charge = charge;
            }
        }
        public void SetNewFromDate(object record)
        {
            if (record == null)
            {
                return;
            }
            if (record is BrilaTro.API.ServiceChargeViewModel rec)
            {
                // DateTime.Now.Date is today's local date at midnight, so a new charge starts
                // today.
                rec.FromDate = DateTime.Now.Date;
            }
        }
        public void SetNewToDate(object record)
        {
            if (record == null)
            {
                return;
            }
            if (record is BrilaTro.API.ServiceChargeViewModel rec)
            {
                // ToDate also defaults to today, so a new charge first covers a single day.
                rec.ToDate = DateTime.Now.Date;
            }
        }
    }

}
