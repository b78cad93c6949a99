/*
 * Static helpers that save a memory stream to a file, show message and service-selection dialogs,
 * and collect files from a drag operation. Saving writes the stream's full contents over the
 * chosen file and can then offer to open it. Service selection reads the definition's parent and
 * lets the user pick a service. After confirmation it creates and initializes that service through
 * the context's service client and attaches the result to a definition's Children.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;


using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;


namespace BrilaTro.Common
{
    public static partial class Tools
    {
        /// <summary>
        /// Returns the target file, or null when the export-document helper yields none, in which
        /// case nothing is written.
        /// </summary>
        public static async Task<StorageFile?> SaveAsAsync(this MemoryStream stream, string filename, bool openAfterSave)
        {
            StorageFile? file = await BrilaTro.Helpers.Tools.GetExcelExportDocumentAsync(filename);
            if (file != null)
            {
                using (IRandomAccessStream outputStream = await file.OpenAsync(FileAccessMode.ReadWrite))
                {
                    // Truncating first stops bytes of a longer existing file from surviving past
                    // the new content.
                    outputStream.Size = 0;
                    using (Stream outStream = outputStream.AsStreamForWrite())
                    {
                        // ToArray copies the whole buffer regardless of the stream's current
                        // Position, so the caller need not rewind.
                        byte[] arr = stream.ToArray();
                        outStream.Write(arr, 0, arr.Length);
                        outStream.Flush();
                    }
                }
                // The open prompt appears only when requested, and declining it leaves the saved
                // file unopened.
                if (openAfterSave)
                {
                    bool dr = await DisplayAlertAsync("Open", "Do you want to open the exported document in Excel?", "Yes", "No");
                    if (dr)
                    {
                        await BrilaTro.Helpers.Tools.OsOpenFileAsync(file);
                    }
                }
            }
            return file;
        }

        /// <summary>
        /// Returns the dialog's view model only when the primary button closes it; any other result
        /// gives null.
        /// </summary>
        public static async Task<MessageViewModel> GetMessageDialogAsync(
            string dialogtitle,
            string infotext,
            string senderaddresstitle,
            string senderaddress,
            string subjecttitle,
            string subject,
            string bodytitle,
            string body)
        {
            MessageDialog msgdlg = new MessageDialog(dialogtitle, infotext, senderaddresstitle, senderaddress, subjecttitle, subject, bodytitle, body);
            ContentDialogResult result = await msgdlg.ShowAsync();
            if (result == ContentDialogResult.Primary)
            {
                return msgdlg.VM;

            }
            return null;
        }

        /// <summary>
        /// Returns the created and initialized service definition, or null if the user cancels,
        /// declines the confirmation, or either server call fails.
        /// </summary>
        public static async Task<ParameterDefViewModel> ShowServiceTypeSelectAsync(string userId, ProjectViewModel project, ParameterDefViewModel pd)
        {
            int pdId = pd.Id;
            var ctx = BrilaTro.Helpers.Tools.GetContext();
            PortalResponse<ParameterDefViewModel> pdResponse = await ctx.ParamDefClient.GetAsync(pd.ParentId);
            bool isPDRef = false;
            string? servicelink = pd.DefaultValue;
            // When the parent lookup succeeds with a 2xx status and the parent is a Reference
            // definition, the parent replaces pd. Its DefaultValue then serves as the service
            // link, and its Children receive the new service; otherwise pd's own DefaultValue is
            // used.
            if (pdResponse?.Result != null && pdResponse.StatusCode >= 200 && pdResponse.StatusCode < 300 && pdResponse.Result.Category == ParameterDefinitionCategory.Reference)
            {
                isPDRef = true;
                pd = pdResponse.Result;
                servicelink = pd.DefaultValue;
            }
            ServiceTypesSelectDialog stsd = new ServiceTypesSelectDialog("Please select a service", "Select", Cancel);
            await stsd.VM.LoadServicesAsync(project, servicelink, pd, "Please select service for " + pd.Name + " " + pd.Description);
            ContentDialogResult result = await stsd.ShowAsync(null, 0, true);
            if (result == ContentDialogResult.Primary && stsd.VM.SelectedPD != null)
            {
                bool dr = await DisplayAlertAsync("Set Dependency", "Are you sure you want to set the dependency service to " + stsd.VM.SelectedPD.Name + "?", "Yes", "No");
                if (!dr)
                {
                    return null;
                }
                ParameterDefViewModel selPD = stsd.VM.SelectedPD;
                // The new service is tied to this project and parented to the dependent chosen in
                // the dialog, not to pd.
                selPD.ProjectId = project.Id;
                selPD.ParentId = stsd.VM.Dependent.Id;
                if (isPDRef)
                {
                    // In the reference case the original definition, whose id was kept in pdId
                    // before pd was replaced, is deleted on the server and dropped from the
                    // parent's local Children.
                    await ctx.ParamDefClient.DeleteAsync(pdId);
                    if (pd.Children?.Count > 0)
                    {
                        pd.Children?.Remove(pd.Children.FirstOrDefault(x => x.Id == pdId));
                    }
                }
                PortalResponse<ParameterDefViewModel> createResponse = await ctx.ServicesClient.CreateAsync(userId, project.Id, selPD);
                if (createResponse.StatusCode < 200 || createResponse.StatusCode >= 300 || createResponse.Result == null)
                {
                    stsd.Dispose();
                    return null;
                }
                // Initialization uses the id the server assigned at creation, and its result, not
                // selPD, is what gets attached and returned.
                PortalResponse<ParameterDefViewModel> initResponse = await ctx.ServicesClient.InitializeAsync(userId, project.Id, createResponse.Result.Id);
                if (initResponse.StatusCode >= 200 && initResponse.StatusCode < 300 && initResponse.Result != null)
                {
                    selPD = initResponse.Result;
                    if (pd.Children == null)
                    {
                        pd.Children = new ObservableCollection<ParameterDefViewModel>();
                    }
                    pd.Children.Add(selPD);
                    stsd.Dispose();
                    return selPD;
                }
                stsd.Dispose();
                return null;
            }
            return null;
        }

        /// <summary>
        /// Reads the dropped storage items and passes them to GetFilesFromStorageItemsAsync; with
        /// no event args the result stays null.
        /// </summary>
        public static async Task<List<StorageFile>> GetFilesFromDragOperationAsync(Microsoft.UI.Xaml.DragEventArgs? args)
        {
            List<StorageFile>? storageFileList = null;
            if (args != null)
            {
                IReadOnlyList<IStorageItem> items = await args.DataView.GetStorageItemsAsync();
                storageFileList = await GetFilesFromStorageItemsAsync(items);
            }
            return storageFileList;
        }

        /// <summary>
        /// As a static generic class, it holds a separate DetachCheck delegate for each TData type.
        /// </summary>
        private static class GenericFunctionHolder<TData> where TData : BindableBase
        {
            public static Func<TData, bool> DetachCheck;
        }
        /// <summary>
        /// COM interface declared with IUnknown layout; Initialize receives a native window handle.
        /// </summary>
        [ComImportAttribute]
        [GuidAttribute("3E68D4BD-7135-4D10-8018-9FB6D9F33FA1")]
        [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IInitializeWithWindow
        {
            void Initialize([In] IntPtr hwnd);
        }

    }
}
