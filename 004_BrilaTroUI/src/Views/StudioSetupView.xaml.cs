/*
 * Shows studio setup backed by StudioSetupViewModel; when the view is navigated to, it passes the
 * navigation parameter to the view model to load its data.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Services;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Windows.Storage;
using Task = System.Threading.Tasks.Task;

namespace BrilaTro.UI.Views;

public class StudioSetupViewX : BaseContentView<StudioSetupViewModel, BaseNavigationParameter>;

public sealed partial class StudioSetupView : StudioSetupViewX
{
    public StudioSetupView() => Initialize(InitializeComponent);

	protected override void OnInitialized()
	{
		base.OnInitialized();
	}

	public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BaseNavigationParameter n)
	{
		// A null parameter leaves the view model unloaded; otherwise the returned task finishes
		// only after LoadAsync completes.
		if (n is null) return;

		await VM.LoadAsync(n);
	}
}
