/*
 * Code-behind for a page bound to a ParamDefViewModel; it hands its generated XAML setup to the
 * base view and, on each navigation, passes the incoming ParamDefNavigation to the view model to
 * load.
 */
using BrilaTro.Common;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI;
using BrilaTro.UI.ViewModels;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using System;
using Windows.UI.Core;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.Storage.Streams;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Closes the generic base over its view model and navigation types, giving the partial class a
    /// non-generic base to derive from.
    /// </summary>
    public class VerificationServicesViewX : BaseContentView<ParamDefViewModel, ParamDefNavigation> { }

    public sealed partial class VerificationServicesView : VerificationServicesViewX
    {

        public VerificationServicesView()
        {
            // InitializeComponent is passed as a delegate, so the base view decides when it runs.
            this.Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ParamDefNavigation n)
        {
            // The override's task completes only after loading finishes; the page and event
            // arguments go unused here.
            await VM.LoadAsync(n);
        }
    }
}
