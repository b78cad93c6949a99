/*
 * Switches one content area of a parameter-definition editor between setting panels, chosen by a
 * string key taken from a navigation item's Tag. ShowSettingAsync maps each key to a Show method.
 * Each Show method builds its panel on first use, hands it the shared view model through SetVM or
 * bindings, sets the scroller's vertical mode and places the panel in scrlSetting. Unknown keys
 * collapse grdSetting instead. While IsVisible is set, the data-type panel is rebuilt when the
 * view model's SelectedDataType changes, and the code panels rebind on each save. Panels stay in
 * nullable properties until DisposeAsync disposes and clears them.
 */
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

	/// <summary>
	/// Each panel property stays null until its Show method first runs. After that the same
	/// instance is reused on every switch, until DisposeAsync disposes and clears it.
	/// </summary>
	public DataTypeView? vwDataType { get; set; }
	public ValidationSettingsView? vwValidation { get; set; }
	public ParamDefConditionsView? vwConditions { get; set; }

	public VerificationServicesView? vwVerification { get; set; }

	public ParamDefDictionaryView? vwDictionary { get; set; }

	public ParamDefMappingView? vwMapping { get; set; }


	public ParamDefRegexView? vwRegex { get; set; }
	public ParamDefDependenciesView? vwDependencies { get; set; }
	public ParamDefDatabaseView? vwDatabase { get; set; }

	public ParamDefWebAPIView? vwWebAPI { get; set; }


	/// <summary>
	/// The script and workflow panels share one control type and are told apart only by the
	/// Compilation value given at creation.
	/// </summary>
	public CodeSettingControl? vwScript { get; set; }
	public CodeSettingControl? vwWorkflow { get; set; }

	/// <summary>
	/// Records whether the data-type panel's current control is a DataTypeCodeControl.
	/// ShowDataTypeScroller reads it to turn vertical scrolling off for code content.
	/// </summary>
	private bool dataTypeIsCode;


	/// <summary>
	/// Gates OnVMPropertyChanged, so SelectedDataType changes rebuild the data-type panel only
	/// while this is true.
	/// </summary>
	public bool IsVisible { get; set; }

	public ParamDefView()
	{
		this.Initialize(InitializeComponent);
	}

	public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ParamDefNavigation n)
	{
		// Loading is driven entirely by the view model from the navigation argument; the page and
		// event arguments are not used here.
		await VM.LoadAsync(n);
	}

	protected override void OnInitialized()
	{
		base.OnInitialized();
		// Subscribed once, at initialization, so the data-type control writes its visual state
		// back into its view model before each save.
		VM.OnBeforeSaving += VM_OnBeforeSaving;
	}
	private void vwParamDef_Loaded(object sender, RoutedEventArgs e)
	{
		var v = VM;
	}
	private void VM_OnBeforeSaving(object? sender, ParameterDefViewModel e)
	{
		// There is nothing to sync until ShowDataTypeView or ChangeDataTypeView has given the view
		// model a data-type view model.
		if (VM.DataTypeVM == null)
			return;
		VM.DataTypeVM?.UpdateOptionFromVisual();
	}
	public override void OnVMPropertyChanged(object? sender, string PropertyName)
	{
		base.OnVMPropertyChanged(sender, PropertyName);
		// The string must match the view model's property name exactly for a type change to reach
		// ChangeDataTypeView.
		if (PropertyName == "SelectedDataType" && IsVisible)
		{
			ChangeDataTypeView();
		}

	}

	/// <summary>
	/// Each recognized key shows its panel and makes grdSetting visible. Any other key, null
	/// included, only collapses grdSetting and leaves scrlSetting's content as it was. The work is
	/// synchronous; the awaited Task.FromResult only keeps the async signature.
	/// </summary>
	public async Task ShowSettingAsync(string viewName)
	{
		switch (viewName)
		{
			case "Rule":
				ShowDataTypeView();
				grdSetting.Visibility = Visibility.Visible;
				break;
			case "Validation":
				ShowValidationView();
				grdSetting.Visibility = Visibility.Visible;
				break;
			case "Conditions":
				ShowConditionsView();
				grdSetting.Visibility = Visibility.Visible;
				break;
			case "Verification":
				ShowVerificationView();
				grdSetting.Visibility = Visibility.Visible;
				break;

			case "Dictionary":
				ShowDictionaryView();
				grdSetting.Visibility = Visibility.Visible;
				break;

			case "Mapping":
				ShowMappingView();
				grdSetting.Visibility = Visibility.Visible;
				break;

			case "Regex":
				ShowRegexView();
				grdSetting.Visibility = Visibility.Visible;
				break;

			case "Dependencies":
				ShowDependenciesView();
				grdSetting.Visibility = Visibility.Visible;
				break;

			case "Script":
				ShowScriptView();
				grdSetting.Visibility = Visibility.Visible;
				break;

			case "Database":
				ShowDatabaseView();
				grdSetting.Visibility = Visibility.Visible;
				break;

			case "Web":
				ShowWebAPIView();
				grdSetting.Visibility = Visibility.Visible;
				break;
			case "Workflow":
				ShowWorkflowView();
				grdSetting.Visibility = Visibility.Visible;
				break;

			default:
				grdSetting.Visibility = Visibility.Collapsed;
				break;
		}

		await Task.FromResult(true);
	}

	public void ShowDataTypeView()
	{
		// Without a selected data type nothing changes: no panel is built and the scroller keeps
		// its previous content.
		if (VM.SelectedDataType == null) return;

		// Only the first call builds the control and its view model. Later calls re-show the
		// existing panel as it is, so a new SelectedDataType is applied by ChangeDataTypeView, not
		// here.
		if (vwDataType == null)
		{
			vwDataType = new DataTypeView { IsNested = IsNested, IsPopup = IsPopup, Name = "vwDataType" };
			var c = vwDataType.ChangeDataType(VM.SelectedDataType, true);
			dataTypeIsCode = c is DataTypeCodeControl;
			// The visual refresh is queued on the UI thread at low priority inside the callback
			// handed to Utilities.Await with SetDataTypeVMAsync.
			DorsaFen.Utilities.Await(VM.SetDataTypeVMAsync(c.GetVM()), () =>
			{
				Tools.RunInUIThread(this, () => { c.UpdateVisualFromVM(); }, Microsoft.UI.Dispatching.DispatcherQueuePriority.Low);
			});

			// Removing before adding keeps a single subscription even when the panel is built
			// again after DisposeAsync cleared it.
			VM.UnsavedChanged -= VM_UnsavedChanged;
			VM.UnsavedChanged += VM_UnsavedChanged;

		}
		ShowDataTypeScroller();
	}

	/// <summary>
	/// Unlike ShowDataTypeView, this asks the panel for a control for the current SelectedDataType
	/// on every call, creating the panel first if needed.
	/// </summary>
	public void ChangeDataTypeView()
	{
		if (VM.SelectedDataType == null) return;

		if (vwDataType == null)
		{
			vwDataType = new DataTypeView { IsNested = IsNested, IsPopup = IsPopup, Name = "vwDataType" };
			VM.UnsavedChanged -= VM_UnsavedChanged;
			VM.UnsavedChanged += VM_UnsavedChanged;

		}
		var c = vwDataType.ChangeDataType(VM.SelectedDataType, true);
		DorsaFen.Utilities.Await(VM.SetDataTypeVMAsync(c.GetVM()), () =>
		{
			Tools.RunInUIThread(this, () => { c.UpdateVisualFromVM(); }, Microsoft.UI.Dispatching.DispatcherQueuePriority.Low);
		});
		// Here the flag is set after the view-model hand-off, but still before
		// ShowDataTypeScroller reads it.
		dataTypeIsCode = c is DataTypeCodeControl;
		ShowDataTypeScroller();
	}

	private void ShowDataTypeScroller()
	{
		// Code controls get a host with no vertical scrolling; every other data-type control
		// scrolls vertically as needed.
		if (dataTypeIsCode)
		{
			scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Hidden;
			scrlSetting.VerticalScrollMode = ScrollingScrollMode.Disabled;
		}
		else
		{
			scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
			scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		}

		scrlSetting.Content = vwDataType;

	}
	public void ShowValidationView()
	{
		// The panel is created once, but SetVM runs on every show so it points at the view model
		// current at that moment.
		vwValidation ??= new ValidationSettingsView { Name = "vwValidation" };
		vwValidation.SetVM(VM);

		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		scrlSetting.Content = vwValidation;
	}

	public void ShowConditionsView()
	{
		// Same create-once, SetVM-every-time pattern as the validation panel, with vertical
		// scrolling enabled.
		vwConditions ??= new ParamDefConditionsView { Name = "vwConditions" };
		vwConditions.SetVM(VM);

		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		scrlSetting.Content = vwConditions;
	}

	public void ShowVerificationView()
	{
		vwVerification ??= new VerificationServicesView { Name = "vwVerification" };
		vwVerification.SetVM(VM);
		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Auto;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Enabled;
		scrlSetting.Content = vwVerification;
	}

	public void ShowDictionaryView()
	{
		// The dictionary, mapping, regex, dependencies, database and web panels below all follow
		// this same pattern.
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

	public void ShowScriptView()
	{
		// The code editor gets no outer vertical scrolling, set before the content swap.
		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Hidden;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Disabled;

		vwScript ??= new CodeSettingControl { Name = "vwScript", Compilation = "Script" };
		// The OneWay bindings take VM.Option and VM.NavigationParameter as fixed source objects.
		// If the view model later holds different objects, these bindings keep the old ones until
		// they are set again, as VM_OnSaveScript does.
		vwScript.SetBinding(CodeSettingControl.VMProperty, new Binding { Path = new PropertyPath("Script"), Mode = BindingMode.OneWay, Source = VM.Option });
		vwScript.SetBinding(CodeSettingControl.SettingProperty, new Binding { Path = new PropertyPath("Setting"), Mode = BindingMode.OneWay, Source = VM.NavigationParameter });
		vwScript.SetBinding(CodeSettingControl.ResultConstantsProperty, new Binding { Path = new PropertyPath("ResultConstants"), Mode = BindingMode.OneWay, Source = VM });

		// Each handler is removed before being added, so repeated shows leave a single
		// subscription each.
		VM.OnSave -= VM_OnSaveScript;
		VM.OnSave += VM_OnSaveScript;
		// Edits in the editor flag the view model as unsaved through CodeChanged.
		vwScript.CodeChanged -= CodeChanged;
		vwScript.CodeChanged += CodeChanged;
		scrlSetting.Content = vwScript;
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

	public void ShowWorkflowView()
	{
		scrlSetting.VerticalScrollBarVisibility = ScrollingScrollBarVisibility.Hidden;
		scrlSetting.VerticalScrollMode = ScrollingScrollMode.Disabled;

		// Mirrors ShowScriptView, but binds the Option's WorkFlow property and sets Compilation to
		// "WorkFlow"; both code panels share the CodeChanged handler.
		vwWorkflow ??= new CodeSettingControl { Name = "vwWorkflow", Compilation = "WorkFlow" };
		vwWorkflow.SetBinding(CodeSettingControl.VMProperty, new Binding { Path = new PropertyPath("WorkFlow"), Mode = BindingMode.OneWay, Source = VM.Option });
		vwWorkflow.SetBinding(CodeSettingControl.SettingProperty, new Binding { Path = new PropertyPath("Setting"), Mode = BindingMode.OneWay, Source = VM.NavigationParameter });
		vwWorkflow.SetBinding(CodeSettingControl.ResultConstantsProperty, new Binding { Path = new PropertyPath("ResultConstants"), Mode = BindingMode.OneWay, Source = VM });

		VM.OnSave -= VM_OnSaveWorkFlow;
		VM.OnSave += VM_OnSaveWorkFlow;
		vwWorkflow.CodeChanged -= CodeChanged;
		vwWorkflow.CodeChanged += CodeChanged;
		scrlSetting.Content = vwWorkflow;
	}

	private void CodeChanged(CodeSettingControl sender, string code)
	{
		// The code text is not used; any change only flags unsaved changes.
		VM.SetUnsavedChanges();
	}
	/// <summary>
	/// Mirrors the event's bool onto the view model: true sets the unsaved flag, false clears it.
	/// </summary>
	private void VM_UnsavedChanged(object? sender, bool e)
	{
		if (e)
			VM.SetUnsavedChanges();
		else
			VM.ClearUnsavedChanges();
	}
	/// <summary>
	/// Runs on each save once the script panel has been shown. It rebuilds all three bindings so
	/// they use whatever Option, NavigationParameter and view model objects exist at save time.
	/// </summary>
	private void VM_OnSaveScript(object? sender, ParameterDefViewModel e)
	{
		if (vwScript == null)
			return;
		vwScript.SetBinding(CodeSettingControl.VMProperty, new Binding { Path = new PropertyPath("Script"), Mode = BindingMode.OneWay, Source = VM.Option });
		vwScript.SetBinding(CodeSettingControl.SettingProperty, new Binding { Path = new PropertyPath("Setting"), Mode = BindingMode.OneWay, Source = VM.NavigationParameter });
		vwScript.SetBinding(CodeSettingControl.ResultConstantsProperty, new Binding { Path = new PropertyPath("ResultConstants"), Mode = BindingMode.OneWay, Source = VM });

	}
	/// <summary>
	/// Same rebinding as VM_OnSaveScript, for the workflow panel and the Option's WorkFlow
	/// property.
	/// </summary>
	private void VM_OnSaveWorkFlow(object? sender, ParameterDefViewModel e)
	{
		if (vwWorkflow == null)
			return;
		vwWorkflow.SetBinding(CodeSettingControl.VMProperty, new Binding { Path = new PropertyPath("WorkFlow"), Mode = BindingMode.OneWay, Source = VM.Option });
		vwWorkflow.SetBinding(CodeSettingControl.SettingProperty, new Binding { Path = new PropertyPath("Setting"), Mode = BindingMode.OneWay, Source = VM.NavigationParameter });
		vwWorkflow.SetBinding(CodeSettingControl.ResultConstantsProperty, new Binding { Path = new PropertyPath("ResultConstants"), Mode = BindingMode.OneWay, Source = VM });
	}

	private async void OpenInNewWindowClick(object sender, RoutedEventArgs e) => await OpenNewWindowAsync();

	/// <summary>
	/// The settings panels show by the invoked item's Tag (ShowSettingAsync), and the invoked item becomes the selection.
	/// </summary>
	private async void NavSettings_ItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
	{
		if (args.InvokedItemContainer != null)
			sender.SelectedItem = args.InvokedItemContainer;
		// An item without a string Tag is still selected but does not change the shown panel.
		if (args.InvokedItemContainer?.Tag is string viewName)
			await ShowSettingAsync(viewName);
	}

	/// <summary>
	/// Opens on the first settings item, so the "General" panel shows before anything is invoked.
	/// </summary>
	private void NavParamSettings_Loaded(object sender, RoutedEventArgs e)
	{
		// A default is set only when nothing is selected and the menu has at least one item, so an
		// empty menu or an existing selection is left alone.
		if (sender is NavigationView nav && nav.SelectedItem == null && nav.MenuItems.Count > 0)
			nav.SelectedItem = nav.MenuItems[0];
	}

	public async Task OpenNewWindowAsync()
	{
		// The new window gets a fresh ParamDefNavigation filled from the current parameter by
		// AssignByProperties, not the same instance this view holds.
		var navigation = new ParamDefNavigation();
		DorsaFen.Utilities.AssignByProperties(this.VM.NavigationParameter, navigation);

		var paramWindow = new ParamDefWindow(this.VM.Title, null, navigation)
		{
			HideButtons = true,

		};
		// The discard starts the load without awaiting it, so the handler reports true at once
		// while the window's view model is still loading.
		paramWindow.BeforeShowAsync += async vm =>
		{
			_ = vm.LoadAsync(vm.NavigationParameter);
			return await Task.FromResult(true);
		};

		await paramWindow.ShowAsync(true);
		// Disposal waits for ShowAsync to finish, so the window is released only after that task
		// completes.
		await paramWindow.DisposeAsync();

	}


	public override async ValueTask DisposeAsync(bool forceGC = false)
	{
		// Both save handlers are detached first, so a save during the awaits below cannot rebind
		// panels that are being disposed.
		VM.OnSave -= VM_OnSaveScript;
		VM.OnSave -= VM_OnSaveWorkFlow;

		// Panels never shown are still null and are skipped.
		if (vwConditions != null) await vwConditions.DisposeAsync();
		if (vwDatabase != null) await vwDatabase.DisposeAsync();
		if (vwDataType != null) await vwDataType.DisposeAsync();
		if (vwDependencies != null) await vwDependencies.DisposeAsync();
		if (vwDictionary != null) await vwDictionary.DisposeAsync();
		if (vwMapping != null) await vwMapping.DisposeAsync();
		if (vwRegex != null) await vwRegex.DisposeAsync();
		if (vwValidation != null) await vwValidation.DisposeAsync();
		if (vwVerification != null) await vwVerification.DisposeAsync();
		if (vwWebAPI != null) await vwWebAPI.DisposeAsync();
		if (vwScript != null) await vwScript.DisposeAsync();
		if (vwWorkflow != null) await vwWorkflow.DisposeAsync();

		// Clearing the properties makes a later Show call build fresh panels instead of reusing
		// disposed ones.
		vwConditions = null;
		vwDatabase = null;
		vwDataType = null;
		vwDependencies = null;
		vwDictionary = null;
		vwMapping = null;
		vwRegex = null;
		vwValidation = null;
		vwVerification = null;
		vwWebAPI = null;
		vwScript = null;
		vwWorkflow = null;

		// Base disposal runs last, after every child panel and both OnSave handlers are released.
		await base.DisposeAsync(forceGC).ConfigureAwait(false);
	}


}
