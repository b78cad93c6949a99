using BrilaTro.API;
using BrilaTro.Assistant;
using BrilaTro.Controls;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.AssistantPlugins;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Collections;
using IdentityModel.OidcClient;
using DorsaFen;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.SemanticKernel;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.Windows.AppLifecycle;
using Syncfusion.Licensing;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Globalization;
using Windows.Win32;
using Windows.Win32.Foundation;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml.Shapes;
using Windows.System;
using Microsoft.UI.Dispatching;
using IdentityModel.Client;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Automation.Peers;
using Windows.UI.ViewManagement.Core;
using WinUIEx;
using System.Text.Json;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;
using Rectangle = Microsoft.UI.Xaml.Shapes.Rectangle;

namespace BrilaTro.UI;

public static partial class Tools
{
    public static async Task ProcessDocumentsAsync(IContext ctx, ProcessExecutionParameter pep, string heading = "Process documents", 
        bool canRunInBackground = true)
    {
        try
        {
            Func<HubConnection, Task<Guid>> action = async (conn) => await ctx.RealtimeProcessDocumentsAsync(conn, pep);

            bool isProcessing = false;

            var dlg = new Views.ProcessDialog(null, canRunInBackground ? "Run In Background" : null, "Cancel")
            {
                AutoDisposeOnHide = false,
                IsLightDismissEnabled = false,
            };

            bool _process(BrilaTro.API.BackgoundWorkItem wi)
            {
                dlg.PrimaryButtonText = "";
                dlg.CloseButtonText = "Close";
                dlg.VM?.HideBusy();

                if (dlg.VM?.AutoClose == true)
                {
                    dlg.Hide();
                }
                else if ((dlg.IsOpen == false) && (dlg.VM != null))
                {
                    try
                    {
                        dlg.VM?.CloseConnectionAsync();
                    }
                    catch
                    {
                        // ignore
                    }

                    dlg?.Dispose();
                }

                return true;
            }

            async void showPopup(Common.Views.GenericPopup s)
            {
                if (!isProcessing)
                {
                    isProcessing = true;

                    // Wait for VM.ShowAsync operation to finish
                    await Task.Delay(500);

                    // open connection
                    await dlg.VM.ProcessAsync(heading, action, null, null, _process, true);
                }
            };

            dlg.PopupShown += showPopup;

            if (pep.UserId == null)
                pep.UserId = ctx.CurrentUserId;

            // Show Popup
            dlg.VM?.SetBusy(null);
            var result = await dlg.ShowAsync();

            if (result == ContentDialogResult.None)
            {
                dlg.VM?.HideBusy();

                if (dlg.VM != null)
                {
                    try
                    {
                        await dlg.VM?.CloseConnectionAsync();
                    }
                    catch
                    {
                        // ignore
                    }
                }

                dlg?.Dispose();
            }
            else
            {
                dlg.VM?.SetBusy(dlg);
            }
        }
        catch (Exception exc)
        {
            Common.Tools.SendToastNotification("Processing Exception", $"An exception occurred during document processing:\n{exc}");
            Common.Tools.Debug($"Process Document Exception {exc}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            throw;
        }
    }

    public static async Task TrainDocumentsAsync(IContext ctx, string heading, TrainExecutionParameter tep)
    {
        try
        {
            Func<HubConnection, Task<Guid>> action = async (conn) => await ctx.RealtimeTrainServiceAsync(conn, tep);

            bool isProcessing = false;

            var dlg = new Views.ProcessDialog(null, "Run In Background", "Cancel")
            {
                AutoDisposeOnHide = false,
                IsLightDismissEnabled = false,
            };

            bool _process(BrilaTro.API.BackgoundWorkItem wi)
            {
                dlg.PrimaryButtonText = "";
                dlg.CloseButtonText = "Close";
                dlg.VM?.HideBusy();

                if (dlg.VM?.AutoClose == true)
                {
                    dlg.Hide();
                }
                else if ((dlg.IsOpen == false) && (dlg.VM != null))
                {
                    try
                    {
                        dlg.VM?.CloseConnectionAsync();
                    }
                    catch
                    {
                        // ignore
                    }
                    dlg?.Dispose();
                }

                return true;
            }

            // Subscribe to the process event
            async void showPopup(Common.Views.GenericPopup s)
            {
                if (!isProcessing)
                {
                    isProcessing = true;

                    // Wait for VM.ShowAsync operation to finish
                    await Task.Delay(500);

                    await dlg.VM.ProcessAsync(heading + " service", action, null, null, _process, true);
                }
            };

            dlg.PopupShown += showPopup;

            // Show Popup
            dlg.VM?.SetBusy(null);
            var result = await dlg.ShowAsync();

            if (result == ContentDialogResult.None)
            {
                dlg.VM?.HideBusy();

                if (dlg.VM != null)
                {
                    try
                    {
                        await dlg.VM?.CloseConnectionAsync();
                    }
                    catch
                    {
                        // ignore
                    }
                }

                dlg?.Dispose();
            }
            else
            {
                dlg.VM?.SetBusy(dlg);
            }
        }
        catch (Exception exc)
        {
            Common.Tools.SendToastNotification("Training Exception", $"An exception occurred during document training:\n{exc}");
            Common.Tools.Debug($"Train Document Exception {exc}", Common.Tools.DefaultArea, Common.Tools.DefaultEvent, Common.Tools.DefaultLevel);
            throw;
        }
    }
}
