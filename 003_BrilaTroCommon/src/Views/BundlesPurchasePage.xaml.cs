/*
 * Declares the bundle purchase page, which pairs BundlesPurchaseView with the same
 * BundlesViewModel and BundlesNavigationParameter as the bundles page. Its sealed subclass loads
 * the XAML and then sets a font icon for the page.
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
	public class BundlesPurchasePageX : GenericPage<BundlesPurchaseView, BundlesViewModel, BundlesNavigationParameter>
	{
		public BundlesPurchasePageX() : base()
		{
		}
	}

	public sealed partial class BundlesPurchasePage : BundlesPurchasePageX
	{
		public BundlesPurchasePage() : base()
		{
			Initialize(InitializeComponent);
			// Runs after Initialize, so the icon is set on a page whose markup is already built;
			// the code point goes through Tools.Glyph.
			Icon = new FontIconSource
			{
				Glyph = Tools.Glyph(0xE8C7)
			};
		}
	}
}
