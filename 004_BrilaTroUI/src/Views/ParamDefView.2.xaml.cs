using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using static Microsoft.UI.Xaml.Controls.Primitives.ToggleButton;
using static System.Net.Mime.MediaTypeNames;
using DetailsSideForContent = Microsoft.UI.Xaml.Controls.SplitView;

namespace BrilaTro.UI.Views;

public sealed partial class ParamDefView : ParamDefViewX
{

	public ValidationSettingsView? vwValidation { get; set; }
	public ParamDefConditionsView? vwConditions { get; set; }


	public ParamDefDictionaryView? vwDictionary { get; set; }

	public ParamDefMappingView? vwMapping { get; set; }


	public ParamDefRegexView? vwRegex { get; set; }
	public ParamDefDependenciesView? vwDependencies { get; set; }
	public ParamDefDatabaseView? vwDatabase { get; set; }

	public ParamDefWebAPIView? vwWebAPI { get; set; }




	public bool IsVisible { get; set; }

	public ParamDefView()
	{
		this.Initialize(InitializeComponent);
	}

	public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ParamDefNavigation n)
	{
		await VM.LoadAsync(n);
	}

	protected override void OnInitialized()
	{
		base.OnInitialized();
		VM.OnBeforeSaving += VM_OnBeforeSaving;
	}
	private void vwParamDef_Loaded(object sender, RoutedEventArgs e)
	{
		var v = VM;
	}
	private void VM_OnBeforeSaving(object? sender, ParameterDefViewModel e)
	{
		// Copies the visual state of the data-type editor into its options before the save runs;
		// when no data-type editor was ever opened there is nothing to copy.
		if (VM.DataTypeVM == null)
			return;
		VM.DataTypeVM?.UpdateOptionFromVisual();
	}


	public void ShowValidationView()
	{
		// Each sub-page is created on first use and then reused, but SetVM is called on every show
		// so it always follows the current view model.
		vwValidation ??= new ValidationSettingsView { Name = "vwValidation" };
		vwValidation.SetVM(VM);

		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		scrlSetting.Content = vwValidation;
	}

	public void ShowConditionsView()
	{
		vwConditions ??= new ParamDefConditionsView { Name = "vwConditions" };
		vwConditions.SetVM(VM);

		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		scrlSetting.Content = vwConditions;
	}


	public void ShowDictionaryView()
	{
		vwDictionary ??= new ParamDefDictionaryView { Name = "vwDictionary" };
		vwDictionary.SetVM(VM);

		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		scrlSetting.Content = vwDictionary;
	}

	public void ShowMappingView()
	{
		vwMapping ??= new ParamDefMappingView { Name = "vwMapping" };
		vwMapping.SetVM(VM);

		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		scrlSetting.Content = vwMapping;
	}

	public void ShowRegexView()
	{
		vwRegex ??= new ParamDefRegexView { Name = "vwRegex" };
		vwRegex.SetVM(VM);

		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		scrlSetting.Content = vwRegex;
	}

	public void ShowDependenciesView()
	{
		vwDependencies ??= new ParamDefDependenciesView { Name = "vwDependencies" };
		vwDependencies.SetVM(VM);

		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		scrlSetting.Content = vwDependencies;
	}



	public void ShowDatabaseView()
	{
		vwDatabase ??= new ParamDefDatabaseView { Name = "vwDatabase" };
		vwDatabase.SetVM(VM);

		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		scrlSetting.Content = vwDatabase;
	}

	public void ShowWebAPIView()
	{
		vwWebAPI ??= new ParamDefWebAPIView { Name = "vwWebAPI" };
		vwWebAPI.SetVM(VM);

		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		scrlSetting.Content = vwWebAPI;
	}

	/// <summary>
	/// Passes the data-type editor's dirty flag through to the screen's unsaved-changes state.
	/// </summary>
	private void VM_UnsavedChanged(object? sender, bool e)
	{
		if (e)
			VM.SetUnsavedChanges();
		else
			VM.ClearUnsavedChanges();
	}

	private async void OpenInNewWindowClick(object sender, RoutedEventArgs e) => await OpenNewWindowAsync();

	/// <summary>
	/// The settings panels show by the selected item's Tag, so an invoked item becomes the selection.
	/// </summary>
	private void NavSettings_ItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
	{
		if (args.InvokedItemContainer != null)
			sender.SelectedItem = args.InvokedItemContainer;
	}

	/// <summary>
	/// Opens on the first settings item, so the "General" panel shows before anything is invoked.
	/// </summary>
	private void NavParamSettings_Loaded(object sender, RoutedEventArgs e)
	{
		if (sender is NavigationView nav && nav.SelectedItem == null && nav.MenuItems.Count > 0)
			nav.SelectedItem = nav.MenuItems[0];
	}

	public async Task OpenNewWindowAsync()
	{
		// The new window gets its own navigation object, copied property by property, so it loads
		// the same field without sharing this screen's navigation instance.
		var navigation = new ParamDefNavigation();
		DorsaFen.Utilities.AssignByProperties(this.VM.NavigationParameter, navigation);

		var paramWindow = new ParamDefWindow(this.VM.Title, null, navigation)
		{
			HideButtons = true,

		};
		// LoadAsync is started but not awaited, so the window opens at once and fills in when
		// loading finishes.
		paramWindow.BeforeShowAsync += async vm =>
		{
			_ = vm.LoadAsync(vm.NavigationParameter);
			return await Task.FromResult(true);
		};

		// The window is disposed only after ShowAsync returns.
		await paramWindow.ShowAsync(true);
		await paramWindow.DisposeAsync();

	}




}
