/*
 * Code-behind for the bundle cards view: each navigation to it reloads the bundles through the
 * view model, and a navigation parameter change that carries a payments page URI first opens a
 * purchase tab before the base handler runs.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Web.WebView2.Core;
using Syncfusion.UI.Xaml.Data;
using System;
using System.Dynamic;
using System.Text.Json;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.System;
using Windows.UI.Core;
using WinRT.Interop;

namespace BrilaTro.Common.Views
{
	public sealed partial class BundleCardsView : BundleCardsViewX
	{
		public BundleCardsView()
		{
			Initialize(InitializeComponent);
		}
		public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BundlesNavigationParameter n)
		{
			// The navigation arguments p, e and n are not read here; loading depends only on the
			// view model's own state.
			await VM.LoadBundlesAsync(true, null, false);
		}

		public override async Task OnNavigationParameterChangedAsync(object sender, BundlesNavigationParameter e)
		{
			// Reads the view model's stored parameter rather than the incoming e, so it relies on
			// that parameter already holding the new values.
			if (VM.NavigationParameter.PaymentsPageUri != null)
			{
				ShowPaymentsTab();
			}
			await base.OnNavigationParameterChangedAsync(sender, e);
		}

		private void ShowPaymentsTab()
		{
			// The title is written onto the shared parameter before it is pushed, so the new tab
			// receives it; VM.SelectedItem must be non-null here.
			VM.NavigationParameter.Title = "Purchase Bundle" + Environment.NewLine + VM.SelectedItem.Name;
			VM.PushTab<BundlesPurchasePage, BundlesNavigationParameter>(VM.NavigationParameter);
		}
	}
}
