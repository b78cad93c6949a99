/*
 * Backs the admin screen for enum data by loading the entries from the context and deciding and
 * running grid commands. Save sends the edited rows through the system client's create, update and
 * delete enum-data calls, and other commands go to the base view model.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Data;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class AdminEnumDataViewModel : BaseDataViewModel<EnumDataViewModel, BaseNavigationParameter>
    {
        public AdminEnumDataViewModel() : base()
        {
            Title = "Admin Enum Data";

            AutoTriggerSelectedItemOnDataSet = false;
        }

        public override async Task LoadAsync(BaseNavigationParameter n)
        {
            await base.LoadAsync(n);

            Data = await Context.GetEnumDataAsync();
        }

        /// <summary>
        /// Admins, or users with the master-data admin permission, may edit. Cancel is always
        /// allowed, and other commands use the base rule.
        /// </summary>
        public override bool CanCommandAction(in string p)
        {
            bool res = Context.IsAdmin();

            switch (p)
            {
                case "New":
                case "Update":
                case "Delete":
                case "Save":
                    if (!res)
                        return Context.UserHasPermission(Permissions.AdminMasterDataPermissionValue);
                    break;
                case "Cancel":
                    return true;
                default:
                    return base.CanCommandAction(in p);
            }

            return true;
        }

        public override async Task CommandActionAsync(string p)
        {
            if (p == "Save")
            {
                // Each lambda maps a row to one system-client call; delete passes only the row's
                // Id.
                await ConfirmAndSaveEditorChangesAsync("Save Enum Type Changes",
                    (l, r) => Context.SystemClient.CreateEnumDataAsync(r),
                    (l, r) => Context.SystemClient.UpdateEnumDataAsync(r),
                    (l, r) => Context.SystemClient.DeleteEnumDataAsync(r.Id));
            }
            else
                await base.CommandActionAsync(p);

            // Clears the busy indicator after either branch.
            this.HideBusy();
        }
    }
}
