/*
 * Declares the base class for the purchase view's code-behind: a content view bound to
 * BundlesViewModel and BundlesNavigationParameter.
 */
using BrilaTro.Common.Views;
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
using Microsoft.Web.WebView2.Core;
using Syncfusion.UI.Xaml.Data;
using System.Dynamic;
using System.Text.Json;
using Windows.Foundation;
using Windows.System;
using Windows.UI.Core;
using WinRT.Interop;

namespace BrilaTro.Common.Views
{
	/// <summary>
	/// Uses the same view model type as the bundle cards view, which lets both views work from one
	/// view model type.
	/// </summary>
	public class BundlesPurchaseViewX : BaseContentView<BundlesViewModel, BundlesNavigationParameter>
	{
		public BundlesPurchaseViewX()
		{
		}
	}
}
