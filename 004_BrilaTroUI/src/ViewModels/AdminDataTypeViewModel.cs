/*
 * Backs the admin screen for data types by loading them from the context, giving them icons from
 * the enum data, and deciding and running grid commands. Save sends the edited rows to the system
 * client's create, update and delete calls, then reloads; New and Delete only change rows locally
 * until then.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Data;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class AdminDataTypeViewModel : BaseDataViewModel<DataTypeViewModel, BaseNavigationParameter>
    {
        public AdminDataTypeViewModel() : base()
        {
            Title = "Admin Data Types";

            AutoTriggerSelectedItemOnDataSet = false;
        }

        public override async Task LoadAsync(BaseNavigationParameter n)
        {
            await base.LoadAsync(n);

            Data = await Context.GetDataTypesAsync();

            // Icons are set after Data is assigned, using the enum data held by the context.
            BrilaTro.Common.Tools.UpdateDataTypeIcons(Data, Context.EnumData, false);
        }

        /// <summary>
        /// Admins may run New, Update, Delete and Save, and anyone else needs the master-data admin
        /// permission. Cancel is always allowed, and any other command falls to the base rule.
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
                // Each lambda takes a row and maps it to one system-client call; delete sends only
                // the row's Id.
                await ConfirmAndSaveEditorChangesAsync("Save Data Type Changes",
                    (l, r) => Context.SystemClient.CreateDataTypeAsync(r),
                    (l, r) => Context.SystemClient.UpdateDataTypeAsync(r),
                    (l, r) => Context.SystemClient.DeleteDataTypeAsync(r.Id));

                // Reloads the rows after the save calls finish.
                await RefreshAsync();
            }
            else if (p == "New")
            {
                // The collection marks an added row changed, so Save creates it; the grid edits it in place.
                Data.Add(new DataTypeViewModel());
                SelectedItem = Data.Last();
            }
            else if (p == "Delete")
                // Save deletes the rows marked deleted.
                await DeleteCommandActionAsync(SelectedItem);
            else
                await base.CommandActionAsync(p);

            // Runs after every branch, so the busy indicator is cleared whichever command ran.
            this.HideBusy();
        }
    }
}
