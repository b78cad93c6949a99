/*
 * Handles this view model's command strings. "LoadAll" and the CSV and JSON exports are sent to
 * their helpers, and every command is then passed on to the base class. The JSON export shows a
 * busy indicator while it runs and reports the result in a toast. Reset leaves all of its work to
 * the base class.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using IdentityModel.Client;
using DorsaFen;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.UI.Xaml.Data;
using Newtonsoft.Json.Linq;
using Syncfusion.UI.Xaml.DataGrid;
using System.ComponentModel;
using System.Data;

namespace BrilaTro.UI.ViewModels
{
    public partial class ExportViewModel : BasePersistenceDataViewModel<DocumentExtraction, ExportNavigation>
    {
        #region command
        /// <summary>
        /// LoadAll is enabled only while fewer records are loaded than MaxItemCount. For example,
        /// 50 of 200 leaves it enabled. A null DataSet gives 0 &lt; 0, which disables it.
        /// </summary>
        public override bool CanCommandAction(in string p) => p switch
        {
            "LoadAll" => (DataSet?.Count ?? 0) < (DataSet?.MaxItemCount ?? 0),
            _ => base.CanCommandAction(in p),
        };

        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "LoadAll":
                    await LoadAllRecordsAsync();
                    break;
                case "ExportCSV":
                    await ExportToCSVAsync();
                    break;
                case "ExportJSON":
                    await ExportToJSON();
                    break;
                default:
                    break;                    
            }

            // This runs after the switch for handled and unhandled commands alike, so the base
            // class also sees "LoadAll" and the export commands.
            await base.CommandActionAsync(p);
        }
        #endregion

        #region range notification/property changed
        public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
        {
            // Nothing is added here; the change is only forwarded to the base class.
            await base.NavigationPropertyChangedAsync(args);
        }
        #endregion

        #region helpers

        private async Task ExportToJSON()
        {
            SetBusy("Preparing to export to JSON...");
            try
            {
                // Genset is handed to the shared export helper together with a list of member
                // names, covering presentation and validation state plus Id and PDId.
                await Tools.ExportDictionaryToFileAsync(Genset, true, [
                    "Background",
                    "Tooltip",
                    nameof(UX),
                    "PropertyChangeTriggerEditorChange",
                    nameof(OnValidateProperty),
                    "EditableValueState",
                    "HasErrors",
                    "Id",
                    "PDId"
                ]);
                SendToast("Export to JSON", "Export to JSON completed successfully");
            }
            catch (Exception ex)
            {
                // Failures are recorded and reported in a toast rather than rethrown, so the
                // command still completes.
                AddError(ex);
                SendToast("Export to JSON", "Export to JSON failed. Please try again later.");
            }
            // This is placed after the try/catch so that the busy state clears after both success
            // and failure.
            HideBusy();
        }
        #endregion

        #region page operations
        public override async ValueTask ResetAsync(bool disposed = false)
        {
            try
            {
            }
            finally
            {
                // Base reset runs in finally, so it still happens if anything added to the try
                // block throws.
                await base.ResetAsync(disposed);
            }
        }
        
        #endregion
    }
}
