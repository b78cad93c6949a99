using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using DorsaFen;
#if WINDOWS
using CommunityToolkit.WinUI.Notifications;
#endif
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Monaco;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
#if WINDOWS
using Windows.Data.Xml.Dom;
#endif
using Microsoft.UI.Xaml.Data;
using System.ComponentModel.DataAnnotations;
using ValueType = BrilaTro.API.ValueType;
using Windows.Storage;
using Path = System.IO.Path;
using System.Text.Json;
using Syncfusion.XlsIO;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;

namespace BrilaTro.Common
{
    public static partial class Tools
    {
        public static async Task<List<StorageFile>> GetFilesFromStorageItemsAsync(IEnumerable<IStorageItem> items)
        {
            List<StorageFile>files = null;
            List<StorageFolder>folders = null;
            if (items == null) { return files; }
            files = items?.Where(i => i is StorageFile)?.Select(i => i as StorageFile)?.ToList();
            folders = items?.Where(i => i is StorageFolder)?.Select(i => i as StorageFolder)?.ToList();
            List<StorageFile> filesFromFolders;
            filesFromFolders = await GetFilesFromStorageFoldersAsync(folders);
            if (filesFromFolders != null && filesFromFolders.Count > 0)
                files.AddRange(filesFromFolders);
            return files;
        }


        public static (List<FileInfo> trainFiles, List<FileInfo> testFiles) SplitTrainingTesting(List<FileInfo> files, int categoryCount, float ratioForTrainingAndTesting = 0.7f)
        {
            List<FileInfo> trainFiles = new();
            List<FileInfo> testFiles = new();
            Random r = new Random();
            var testsize = (int)Math.Ceiling((double)(ratioForTrainingAndTesting * (files.Count > categoryCount ? categoryCount > 0 ? categoryCount : files.Count : files.Count))); 
            var trainsize = (files.Count > categoryCount ? categoryCount > 0 ? categoryCount : files.Count : files.Count) - testsize;
            for (int m = 0; m < 10 && (testFiles.Count < testsize || trainFiles.Count < trainsize); m++)
            {
                foreach (var f in files)
                {
                    var selector = r.Next(0, 100);
                    if (selector <= 100 * ratioForTrainingAndTesting)
                    {
                        if (testFiles.Count < testsize && !testFiles.Contains(f) && !trainFiles.Contains(f))
                            testFiles.Add(f);
                    }
                    else
                    {
                        if (trainFiles.Count < trainsize && !testFiles.Contains(f) && !trainFiles.Contains(f))
                            trainFiles.Add(f);
                    }
                }
            }
            return (trainFiles, testFiles);
        }

        public static async Task<Dictionary<ClassesViewModel, IEnumerable<FileInfo>>> CreateCategoriesFromFolder(IContext ctx,
            ProjectViewModel project, string sourcepath, float ratioForTrainingAndTesting = 0.7f, IBaseViewModel vm = null, params string[] fileExtensions
            )
        {
            Dictionary<ClassesViewModel, IEnumerable<FileInfo>> returnData = new();
            var dirInfo = new System.IO.DirectoryInfo(sourcepath);
            var classesfolders = dirInfo.GetDirectories();
            int count = 1;
            foreach (var classfolder in classesfolders)
            {
                vm?.SetProgress((float)count / (float)classesfolders.Length * 100f, "Creating Categories...");
                var classFiles = fileExtensions.SelectMany(ext => classfolder.GetFiles(ext));
                string categoryname = classfolder.Name;
                ClassesViewModel category = null;
                try
                {
                    var existingClasses = await ctx.ClassesClient.FindByNameAsync(project.Id, categoryname, DictionaryLookupMethod.DictionaryEntry, 0.95f);
                    category = existingClasses.Result;
                }
                catch { }
                if (category == null || category.Id == 0)
                {
                    var newClass = await ctx.ClassesClient.CreateAsync(new ClassesViewModel() { ProjectId = project.Id, UserId = project.UserId, Name = categoryname, Description = $"Imported {categoryname}", Comment = $"Contains {classFiles?.Count()} files, Train/Test ratio {ratioForTrainingAndTesting}", Type = ClassType.Class });
                    category = newClass.Result;
                }

                returnData.Add(category, classFiles);
                count++;
                category = null;
            }
            vm?.HideBusy();

            return returnData;
        }

        public static async Task ImportClassificationTrainingFiles(
            IContext ctx, ProjectViewModel project,
            ParameterDefViewModel service,
            UserViewModel user,
            Dictionary<ClassesViewModel, IEnumerable<FileInfo>> catDict,
            int categoryCount,
            float ratioForTrainingAndTesting = 0.7f,
            IBaseViewModel vm = null)
        {
            int count = 1;
            List<Exception> errors = new();
            foreach (KeyValuePair<ClassesViewModel, IEnumerable<FileInfo>> category in catDict)
            {
                vm?.SetProgress((float)count / (float)catDict.Count * 100f, "Uploading training documents...");
                {
                    try
                    {
                        (List<FileInfo> trainFiles, List<FileInfo> testFiles) = SplitTrainingTesting(category.Value.ToList(), categoryCount, ratioForTrainingAndTesting);
                        var fileData = testFiles.ToDictionary(f => f.Name, f => File.ReadAllBytes(f.FullName));
                        var res = await ctx.DocumentClient.UploadAdvAsync(fileData, service.Id, user.Id, project.Id, category.Key.Id, DocumentStatus.TrainingCompleted,
                            UsageType.Classification, comment: "Category: " + category.Key.Name);
                        fileData = trainFiles.ToDictionary(f => f.Name, f => File.ReadAllBytes(f.FullName));
                        var res1 = await ctx.DocumentClient.UploadAdvAsync(fileData, service.Id, user.Id, project.Id, null, DocumentStatus.TrainingCompleted,
                            UsageType.Validation, comment: "Category: " + category.Key.Name);

                    }
                    catch (Exception exc)
                    { errors.Add(exc); }
                }
                count++;
            }
            vm?.HideBusy();
            if (errors.Count > 0)
                throw new AggregateException(errors);
        }

        public static string ConvertToGlyph(DocumentNodeType? nt)
        {
            if (nt == null)
                return "\uE9CE";
            switch (nt)
            {
                case DocumentNodeType.File: return "\uE8A5";
                case DocumentNodeType.Image: return "\uEB9F";
                default:
                    return "\uE9CE";
            }
        }

        public static string ConvertToGlyph(int? stl)
        {
            var ctx = BrilaTro.Helpers.Tools.GetContext();
            var st = ctx?.GetServiceType(stl);
            return ConvertToGlyph(st);
        }

        public static string ConvertToGlyph(ServiceTypeViewModel st)
        {
            return ConvertIconToGlyph(st?.Icon);
        }

        public static string ConvertIconToGlyph(string icon)
        {
            if (string.IsNullOrEmpty(icon))
                return "\uE9F9";

            switch (icon.ToLower(CultureInfo.InvariantCulture))
            {
                case "clipboard-check": return "\uE71D";
                case "cloud": return "\uE753";
                case "copy": return "\uE8C8";
                case "envelope": return "\uE715";
                case "file-contract": return "\uE779";
                case "file-image": return "\uEB9F";
                case "file-import": return "\uE826";
                case "file-pdf": return "\uEA90";
                case "glasses": return "\uE890";
                case "paperclip": return "\uE723";
                case "project-diagram": return "\uE7C4";
                case "receipt": return "\uE78A";
                case "share-square": return "\uE72D";
                case "signature": return "\uE929";
                default:
                    return "\uE9F9";
            }
        }

        public static void SendNotification(
            string msg,
            NotificationArea area = NotificationArea.Global,
            NotificationEvent evnt = NotificationEvent.OnAction,
            NotificationLevel level = NotificationLevel.Info)
        {
            SendNotification($"G {Environment.CurrentManagedThreadId}", "Global", msg, null, NotificationType.SystemAlert, NotificationStatus.Active, area, evnt, level);
        }

        public static void SendNotification(
            string to,
            string subject,
            string msg,
            string error,
            NotificationType type = NotificationType.SystemAlert,
            NotificationStatus status = NotificationStatus.Active,
            NotificationArea area = NotificationArea.Global,
            NotificationEvent evnt = NotificationEvent.OnAction,
            NotificationLevel level = NotificationLevel.Info,
            string currentUserId = null,
            UserViewModel user = null,
            TimeSpan? timeout = null)
        {
            MessageBus.Send(new Core.MessageBus.NotificationMessage(
                new NotificationViewModel
                {
                    Id = -(int)DateTime.UtcNow.Ticks,
                    Type = type,
                    Status = status,
                    Area = area,
                    Event = evnt,
                    Level = level,
                    ContentType = "text/plain",
                    DTC = DateTime.UtcNow,
                    DTM = DateTime.UtcNow,
                    To = to,
                    Subject = subject,
                    Body = msg,
                    Error = error,
                    UserId = currentUserId,
                    Timeout = timeout
                }));
        }

        public static void SendToastNotification(
            string title, string message, TimeSpan? timeout = null)
        {
            SendNotification($"App {Environment.CurrentManagedThreadId}",
                title, message, null,
                NotificationType.SystemAlert, NotificationStatus.Active,
                NotificationArea.Global, NotificationEvent.OnPublished,
                NotificationLevel.Warning, null, null, timeout);
        }

        /// <summary>
        /// Sends a message to the app global busy queue
        /// </summary>
        /// <param name="isBusy"></param>
        /// <param name="message"></param>
        /// <param name="progress"></param>
        /// <param name="isSticky"></param>
        public static void SendBusyQueueItem(bool isBusy, string message = null,
            double progress = -1, bool isSticky = false, CancellationTokenSource cancellationToken = null)
        {
            var qi = new BusyQueueItem
            {
                CancellationTokenSource = cancellationToken,
                IsBusy = isBusy,
                IsSticky = isSticky,
                Message = message,
                Progress = progress
            };
            MessageBus.Send(new MessageBus.BusyQueueChangedMessage(qi));
        }


        public static async Task DisplayAlertAsync(string title, string message, string cancel,
            IntPtr? uiContext = null, ElementTheme theme = ElementTheme.Default)
        {
            await Core.Tools.DisplayAlertAsync(title, message, cancel, uiContext, theme);
        }

        public static async Task<bool> DisplayAlertAsync(string title, string message,
            string accept, string cancel, IntPtr? uiContext = null, ElementTheme theme = ElementTheme.Default)
        {
            return await Core.Tools.DisplayAlertAsync(title, message, accept, cancel, uiContext, theme);
        }

        public static async Task<ContentDialogResult> DisplayAlertAsync(string title, string message,
            string primary, string secondary, string cancel, IntPtr? uiContext = null,
            ElementTheme theme = ElementTheme.Default)
        {
            return await Core.Tools.DisplayAlertAsync(title, message, primary, secondary, cancel, uiContext, theme);
        }

        public static async Task<(ContentDialogResult, MessageDialogSelectOption[])> DisplayAlertAsync(string title, string message,
            string primary, string secondary, string cancel, IntPtr? uiContext = null,
            ElementTheme theme = ElementTheme.Default, params MessageDialogSelectOption[] options)
        {
            return await Core.Tools.DisplayAlertAsync(title, message, primary, secondary, cancel, uiContext, theme, options);
        }


        // Summary:
        //     Display a overlaying dialog for receiving simple input.
        //
        // Parameters:
        //   title:
        //     The title of the alert dialog.
        //
        //   message:
        //     The body text of the alert dialog.
        //
        //   accept:
        //     The confirm button text.
        //
        //   cancel:
        //     The cancel button text.
        //
        // Returns:
        //     Task representing the asynchronous operation, returns the entered values,
        //     or null when the dialog is not confirmed.
        public static async Task<(string Name, string Value)[]> DisplayInputAsync
            (string title, string message,
            string accept, string cancel, IntPtr? uiContext = null,
            params (string Name, string Value)[] inputValues)
        {
            // The input dialog of BrilaTro.Core (one text box per value) answers for this part too.
            return await BrilaTro.Core.Tools.DisplayInputAsync(title, message, accept, cancel, uiContext, inputValues);
        }

        public static async Task<string> DisplaySelectionAsync
            (string title, string message, string accept,
            string cancel, IntPtr? uiContext = null, params string[] selectionValues)
        {
            return await BrilaTro.Core.Tools.DisplaySelectionAsync(title, message, accept, cancel, uiContext, selectionValues);
        }

        public static async Task<string?> DisplayActionSheetAsync(string title, string cancel, string? destruction, params string[] options)
        {
            var dlg = new DisplayActionSheet(title, cancel, destruction, options);
            var result = await dlg.ShowAsync();
            if (result == ContentDialogResult.None && dlg.SelectedItem != null)
            {

                return dlg.SelectedItem;
            }
            else if (result == ContentDialogResult.Primary)
            {
                return dlg.PrimaryButtonText;
            }
            else if (result == ContentDialogResult.Secondary)
            {
                return dlg.SecondaryButtonText;
            }
            return null;
        }

        public static async Task<string?> DisplayActionSheetAsync(string title, string cancel, string? destruction, bool enableSearch, params string[] options)
        {
            var dlg = new DisplayActionSheet(title, cancel, destruction, enableSearch, options);
            var result = await dlg.ShowAsync();
            if (result == ContentDialogResult.None && dlg.SelectedItem != null)
            {
                return dlg.SelectedItem;
            }
            else if (result == ContentDialogResult.Primary)
            {
                return dlg.PrimaryButtonText;
            }
            else if (result == ContentDialogResult.Secondary)
            {
                return dlg.SecondaryButtonText;
            }
            return null;
        }

        public static async Task<(ContentDialogResult res, List<T> selectedValues)> DisplayMultiSelectActionSheetAsync<T>(string title, string accept, string cancel, params T[] options)
        {
            return await DisplayMultiSelectActionSheetAsync(title, accept, cancel, null, false, options);
        }

        public static async Task<(ContentDialogResult res, List<T> selectedValues)> DisplayMultiSelectActionSheetAsync<T>(string title, string accept, string cancel, string displayMemberName, params T[] options)
        {
            return await DisplayMultiSelectActionSheetAsync(title, accept, cancel, displayMemberName, false, options);
        }
        public static async Task<(ContentDialogResult res, List<T> selectedValues)> DisplayMultiSelectActionSheetAsync<T>(string title, string accept, string cancel,
            string? displayMemberName, bool enableSearch, params T[] options)
        {
            var dlg = new DisplayMultiSelectActionSheet(title, accept, cancel, enableSearch, options.Cast<object>().ToArray()) { DisplayMemberPath = displayMemberName };
            var result = await dlg.ShowAsync();
            if (result == ContentDialogResult.Primary && dlg.SelectedItems != null)
            {
                List<T> theList = [];
                foreach (var item in dlg.SelectedItems)
                {
                    theList.Add((T)item);
                }
                return (result, theList);
            }
            return (result, null);
        }

        public static void ShowToast(string title, string message)
        {
#if WINDOWS
            if (!OperatingSystem.IsWindowsVersionAtLeast(10, 0, 18362))
            {
                return;
            }
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument = new ToastContentBuilder()
                .SetToastScenario(ToastScenario.Default)
                .AddText(title)
                .AddText(message)
                .Content.GetXml();
            var toastn = new Windows.UI.Notifications.ToastNotification(xmlDocument) {
                Tag = Guid.NewGuid().ToString(),
                ExpiresOnReboot = true
            };
            var toaster = Windows.UI.Notifications.ToastNotificationManager.CreateToastNotifier();
            toaster.Show(toastn);
#endif
        }

        public static async Task<ParameterDefViewModel?> PickParamDefAsync(ObservableCollection<ParameterDefViewModel> data, string heading)
        {
            return await PickAsync(data, heading, r => r.Name, (r, s) => string.Equals(s, r.Name, StringComparison.InvariantCultureIgnoreCase));
        }

        public static async Task<(ParameterDefViewModel? pdef, bool newOne)> PickDefinitionAsync(ObservableCollection<ParameterDefViewModel> defs, string heading)
        {
            var items = defs.Select(pd => pd.Name).ToArray();
            var selectedname = await DisplayActionSheetAsync(heading, Tools.Cancel, Tools.CreateNew, items);
            if (selectedname == Cancel)
                return (null, false);
            else if (selectedname == CreateNew)
                return (null, true);
            var pdef = defs.FirstOrDefault(pd => pd.Name == selectedname);
            return (pdef, false);
        }

        public static ObservableCollection<ParameterDefViewModel> GetTopLevelParameterDefinitions(this IEnumerable<ParameterDefViewModel> data)
        {
            if (data == null)
                return null;
            ObservableCollection<ParameterDefViewModel> pdefs = new();
            foreach (var rd in data)
            {
                if (data.FirstOrDefault(da => rd.ParentId == da.Id) == null)
                    pdefs.Add(rd);
            }
            return pdefs;
        }

        public static ParameterDefViewModel CreateNewParamDefViewModel(
        int projectId,
        int serviceTypeId,
        int? parentPDId,
        int? classId,
        string name,
        int? pdIndex,
        GroupingType? grouping,
        ValueType valueType = ValueType.Text,
        ParameterDefinitionCategory? category = ParameterDefinitionCategory.Custom,
        Availability? availability = Availability.None,
        RequiredOption required = RequiredOption.Yes
        )
        {
            return new()
            {
                Id = 0,
                ProjectId = projectId,
                ServiceTypeId = serviceTypeId,
                ParentId = parentPDId,
                ClassId = classId,
                Name = name,
                Grouping = grouping ?? GroupingType.Text,
                Category = category,
                Required = required,
                ValueType = valueType,
                Index = pdIndex ?? 0,
                Availability = availability,
                Description = name,
                DefaultValue = string.Empty,
                Children = new(),
                Settings = new(),
                Status = ParameterDefinitionStatus.Active,
                Tags = string.Empty
            };
        }
    }
}
