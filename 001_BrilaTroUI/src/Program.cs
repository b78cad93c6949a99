using Microsoft.Extensions.Configuration.UserSecrets;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Threading;

[assembly:UserSecretsId("AI.Hive.App")]

namespace BrilaTro.UI
{
    public static class Program
    {
        [DllImport("Microsoft.ui.xaml.dll", EntryPoint = "XamlCheckProcessRequirements")]
        private static extern void XamlCheckProcessRequirements();

        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2306")]
        [STAThread]
        private static void Main(string[] args)
        {
            XamlCheckProcessRequirements();
            WinRT.ComWrappersSupport.InitializeComWrappers();
            bool init = Tools.CheckInstance();
            if (!init)
            {
                return;
            }
            Microsoft.UI.Xaml.Application.Start((p) =>
            {
                var context = new Microsoft.UI.Dispatching.DispatcherQueueSynchronizationContext(
                    Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread());
                SynchronizationContext.SetSynchronizationContext(context);
                new AppHead();
            });
        }
    }
}
