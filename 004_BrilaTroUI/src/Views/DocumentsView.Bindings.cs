/*
 * Connects the bindings declared in this view's markup to the live controls. GetBindingConnector
 * chooses a bindings object by connection id, either for the page root or for a template root
 * element, gives it a data root and hooks it to Loading or DataContextChanged. XamlBindingSetters
 * holds static setters that write values onto control properties; where a property can hold null,
 * a null source is replaced by the markup's fallback string when one exists.
 * DocumentsView_obj54_Bindings binds one item template to a DocumentViewModel: Connect captures
 * the template's controls, ProcessBindings handles phased list-container updates, and
 * DisconnectUnloadedObject saves each control's current value so a later Connect can restore it.
 * Callers set a data root before calling Update, because Update reads that root.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#pragma warning disable 1591 // Ignore missing XML comment warnings
#pragma warning disable IDE1006 // Naming Styles

namespace BrilaTro.UI.Views
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using BrilaTro.Helpers.Controls;
    using BrilaTro.API;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Navigation;
    using Syncfusion.UI.Xaml.DataGrid;
    using Syncfusion.UI.Xaml.Grids;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Markup;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Media.Animation;
    using global::Syncfusion.UI.Xaml.DataGrid;
    using BrilaTro.Common.Controls;
    using BrilaTro.Common.ViewModels;
    using BrilaTro.UI.ViewModels;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// DocumentsView
    /// </summary>
    public sealed partial class DocumentsView : global::BrilaTro.UI.Views.DocumentsViewX, 
        global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
    
        /// <summary>
        /// GetBindingConnector()
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2506")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, global::System.Object target)
        {
            // Stays null for any connection id without a case below, so elements that have no
            // bindings get no connector.
            global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
            // Each case casts the target to the element type fixed by its id, so a target of
            // another type throws InvalidCastException.
            switch(connectionId)
            {
            // The page root's binder uses this view as both data root and converter lookup root
            // and starts its work on the element's Loading event rather than on
            // DataContextChanged.
            case 1:
                {
                    global::BrilaTro.UI.Views.DocumentsViewX element1 = (global::BrilaTro.UI.Views.DocumentsViewX)target;
                    DocumentsView_obj1_Bindings bindings = new DocumentsView_obj1_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(this);
                    bindings.SetConverterLookupRoot(this);
                    // Storing the binder in Bindings keeps it reachable from the view after this
                    // method returns.
                    this.Bindings = bindings;
                    // The Loading handler is the binder's entry point for the page-level bindings,
                    // so it must be attached before the element loads.
                    element1.Loading += bindings.Loading;
                }
                break;
            // Template roots take their data root from the element's current DataContext, which
            // may still be null; SetDataRoot then returns false and the binder waits for
            // DataContextChanged.
            case 54:
                {
                    global::Microsoft.UI.Xaml.Controls.StackPanel element54 = (global::Microsoft.UI.Xaml.Controls.StackPanel)target;
                    DocumentsView_obj54_Bindings bindings = new DocumentsView_obj54_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element54.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    // When a non-null context arrives later, the handler sets the root and runs
                    // Update; ProcessBindings removes this handler once a list container drives
                    // the template.
                    element54.DataContextChanged += bindings.DataContextChangedHandler;
                    // Registering the binder as the element's template extension and template
                    // component lets the framework reach it from the root element for phased
                    // processing and recycling.
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element54, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element54, bindings);
                }
                break;
            // Same template wiring as case 54, here rooted on a TextBlock.
            case 60:
                {
                    global::Microsoft.UI.Xaml.Controls.TextBlock element60 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                    DocumentsView_obj60_Bindings bindings = new DocumentsView_obj60_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element60.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element60.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element60, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element60, bindings);
                }
                break;
            // Same template wiring, with its own binder type for this TextBlock root.
            case 62:
                {
                    global::Microsoft.UI.Xaml.Controls.TextBlock element62 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                    DocumentsView_obj62_Bindings bindings = new DocumentsView_obj62_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element62.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element62.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element62, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element62, bindings);
                }
                break;
            // Same template wiring for another StackPanel root.
            case 64:
                {
                    global::Microsoft.UI.Xaml.Controls.StackPanel element64 = (global::Microsoft.UI.Xaml.Controls.StackPanel)target;
                    DocumentsView_obj64_Bindings bindings = new DocumentsView_obj64_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element64.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element64.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element64, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element64, bindings);
                }
                break;
            case 68:
                {
                    global::Microsoft.UI.Xaml.Controls.StackPanel element68 = (global::Microsoft.UI.Xaml.Controls.StackPanel)target;
                    DocumentsView_obj68_Bindings bindings = new DocumentsView_obj68_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element68.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element68.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element68, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element68, bindings);
                }
                break;
            // Same template wiring for another StackPanel root; each id gets its own binder class.
            case 72:
                {
                    global::Microsoft.UI.Xaml.Controls.StackPanel element72 = (global::Microsoft.UI.Xaml.Controls.StackPanel)target;
                    DocumentsView_obj72_Bindings bindings = new DocumentsView_obj72_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element72.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element72.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element72, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element72, bindings);
                }
                break;
            case 76:
                {
                    global::Microsoft.UI.Xaml.Controls.StackPanel element76 = (global::Microsoft.UI.Xaml.Controls.StackPanel)target;
                    DocumentsView_obj76_Bindings bindings = new DocumentsView_obj76_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element76.DataContext);
                    bindings.SetConverterLookupRoot(this);
                    element76.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element76, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element76, bindings);
                }
                break;
            // Unlike the earlier template cases, no converter lookup root is set here; only the
            // data root, DataContextChanged and template registration are wired.
            case 81:
                {
                    global::Microsoft.UI.Xaml.Controls.StackPanel element81 = (global::Microsoft.UI.Xaml.Controls.StackPanel)target;
                    DocumentsView_obj81_Bindings bindings = new DocumentsView_obj81_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element81.DataContext);
                    element81.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element81, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element81, bindings);
                }
                break;
            // CheckBox template root, wired the same way as case 81 without a converter lookup
            // root.
            case 87:
                {
                    global::Microsoft.UI.Xaml.Controls.CheckBox element87 = (global::Microsoft.UI.Xaml.Controls.CheckBox)target;
                    DocumentsView_obj87_Bindings bindings = new DocumentsView_obj87_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element87.DataContext);
                    element87.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Microsoft.UI.Xaml.DataTemplate.SetExtensionInstance(element87, bindings);
                    global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element87, bindings);
                }
                break;
            }
            // The caller receives the new binder, or null when the id matched no case.
            return returnValue;
        }
    
        /// <summary>
        /// XamlBindingSetters
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2506")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static class XamlBindingSetters
        {
            /// <summary>
            /// Set_BrilaTro_Common_Controls_XamlTeachingButton_Key
            /// </summary>
            public static void Set_BrilaTro_Common_Controls_XamlTeachingButton_Key(global::BrilaTro.Common.Controls.XamlTeachingButton obj, global::System.String value, global::System.String targetNullValue)
            {
                // The fallback applies only when both the source is null and markup gave a
                // fallback; with neither, value ?? "" turns null into an empty Key, so Key never
                // receives null.
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }
                obj.Key = value ?? "";
            }
            /// <summary>
            /// Set_BrilaTro_UI_Views_DocumentsFilterControl_VM
            /// </summary>
            public static void Set_BrilaTro_UI_Views_DocumentsFilterControl_VM(global::BrilaTro.UI.Views.DocumentsFilterControl obj, global::BrilaTro.Common.ViewModels.IBaseViewModel value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    // ConvertValue turns the fallback string into the property type; if the result
                    // is not an IBaseViewModel, the cast throws.
                    value = (global::BrilaTro.Common.ViewModels.IBaseViewModel)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::BrilaTro.Common.ViewModels.IBaseViewModel), targetNullValue);
                }
                obj.VM = value;
            }
            /// <summary>
            /// Set_BrilaTro_Common_Controls_NavPagingControl_VM
            /// </summary>
            public static void Set_BrilaTro_Common_Controls_NavPagingControl_VM(global::BrilaTro.Common.Controls.NavPagingControl obj, global::BrilaTro.Common.ViewModels.IBaseViewModel value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::BrilaTro.Common.ViewModels.IBaseViewModel)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::BrilaTro.Common.ViewModels.IBaseViewModel), targetNullValue);
                }
                // NavPagingControl uses the same null-fallback rule as the filter control, but for
                // its own VM property.
                obj.VM = value;
            }
            /// <summary>
            /// Set_BrilaTro_UI_Views_DocumentsSummaryControl_VM
            /// </summary>
            public static void Set_BrilaTro_UI_Views_DocumentsSummaryControl_VM(global::BrilaTro.UI.Views.DocumentsSummaryControl obj, global::BrilaTro.UI.ViewModels.DocumentsViewModel value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::BrilaTro.UI.ViewModels.DocumentsViewModel), targetNullValue);
                }
                // The target type here is the concrete DocumentsViewModel, so a fallback must
                // convert to that class, not just the interface.
                obj.VM = value;
            }
            /// <summary>
            /// Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem obj, global::System.Windows.Input.ICommand value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Windows.Input.ICommand)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Windows.Input.ICommand), targetNullValue);
                }
                // A null command with no fallback is assigned as is, leaving the item without a
                // command.
                obj.Command = value;
            }
            /// <summary>
            /// Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase obj, global::System.Windows.Input.ICommand value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Windows.Input.ICommand)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Windows.Input.ICommand), targetNullValue);
                }
                obj.Command = value;
            }
            /// <summary>
            /// Set_Microsoft_UI_Xaml_UIElement_Visibility
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_UIElement_Visibility(global::Microsoft.UI.Xaml.UIElement obj, global::Microsoft.UI.Xaml.Visibility value)
            {
                // Visibility is a value type and cannot be null, so this setter takes no fallback
                // parameter.
                obj.Visibility = value;
            }
            /// <summary>
            /// Set_BrilaTro_UI_Views_DocumentsFilterControl_Categories
            /// </summary>
            public static void Set_BrilaTro_UI_Views_DocumentsFilterControl_Categories(global::BrilaTro.UI.Views.DocumentsFilterControl obj, global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel> value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel>)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel>), targetNullValue);
                }
                // A null collection with no fallback reaches Categories as null.
                obj.Categories = value;
            }
            /// <summary>
            /// Set_BrilaTro_UI_Views_DocumentsFilterControl_Nav
            /// </summary>
            public static void Set_BrilaTro_UI_Views_DocumentsFilterControl_Nav(global::BrilaTro.UI.Views.DocumentsFilterControl obj, global::BrilaTro.Common.ViewModels.DocumentsNavigation value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::BrilaTro.Common.ViewModels.DocumentsNavigation)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::BrilaTro.Common.ViewModels.DocumentsNavigation), targetNullValue);
                }
                // The filter control's Nav takes DocumentsNavigation, while the paging control's
                // Nav below accepts the wider BaseNavigationParameter.
                obj.Nav = value;
            }
            /// <summary>
            /// Set_BrilaTro_Common_Controls_NavPagingControl_Nav
            /// </summary>
            public static void Set_BrilaTro_Common_Controls_NavPagingControl_Nav(global::BrilaTro.Common.Controls.NavPagingControl obj, global::BrilaTro.Common.ViewModels.BaseNavigationParameter value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::BrilaTro.Common.ViewModels.BaseNavigationParameter)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::BrilaTro.Common.ViewModels.BaseNavigationParameter), targetNullValue);
                }
                obj.Nav = value;
            }
            /// <summary>
            /// Set_BrilaTro_Common_Controls_XamlTeachingButton_TipName
            /// </summary>
            public static void Set_BrilaTro_Common_Controls_XamlTeachingButton_TipName(global::BrilaTro.Common.Controls.XamlTeachingButton obj, global::System.String value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }
                // Same rule as Key: a null value with no fallback becomes an empty TipName.
                obj.TipName = value ?? "";
            }
            /// <summary>
            /// Set_Syncfusion_UI_Xaml_DataGrid_SfDataGrid_ItemsSource
            /// </summary>
            public static void Set_Syncfusion_UI_Xaml_DataGrid_SfDataGrid_ItemsSource(global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid obj, global::System.Object value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Object)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                // ItemsSource is object, so the converted fallback needs no further typing.
                obj.ItemsSource = value;
            }
            /// <summary>
            /// Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__FilteredData
            /// </summary>
            public static void Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__FilteredData(global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.Common.ViewModels.DocumentViewModel> obj, global::System.Collections.Generic.IEnumerable<global::BrilaTro.Common.ViewModels.DocumentViewModel> value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Collections.Generic.IEnumerable<global::BrilaTro.Common.ViewModels.DocumentViewModel>)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Collections.Generic.IEnumerable<global::BrilaTro.Common.ViewModels.DocumentViewModel>), targetNullValue);
                }
                // FilteredData and Data below both take the Common.ViewModels document type, not
                // the API one used by the item template binder.
                obj.FilteredData = value;
            }
            /// <summary>
            /// Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(global::Microsoft.UI.Xaml.Controls.Control obj, global::System.Boolean value)
            {
                // Bool setters take no fallback because the value cannot be null.
                obj.IsEnabled = value;
            }
            /// <summary>
            /// Set_Syncfusion_UI_Xaml_Grids_GridColumnBase_IsHidden
            /// </summary>
            public static void Set_Syncfusion_UI_Xaml_Grids_GridColumnBase_IsHidden(global::Syncfusion.UI.Xaml.Grids.GridColumnBase obj, global::System.Boolean value)
            {
                // Hides or shows a grid column by the bound bool.
                obj.IsHidden = value;
            }
            /// <summary>
            /// Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__Data
            /// </summary>
            public static void Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__Data(global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.Common.ViewModels.DocumentViewModel> obj, global::System.Collections.Generic.IEnumerable<global::BrilaTro.Common.ViewModels.DocumentViewModel> value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Collections.Generic.IEnumerable<global::BrilaTro.Common.ViewModels.DocumentViewModel>)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Collections.Generic.IEnumerable<global::BrilaTro.Common.ViewModels.DocumentViewModel>), targetNullValue);
                }
                obj.Data = value;
            }
            /// <summary>
            /// Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__EnableExternalSearch
            /// </summary>
            public static void Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__EnableExternalSearch(global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.Common.ViewModels.DocumentViewModel> obj, global::System.Boolean value)
            {
                // A plain bool flag, so there is no null handling.
                obj.EnableExternalSearch = value;
            }
            /// <summary>
            /// Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton obj, global::System.Boolean? value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    // A null IsChecked with a fallback is converted as a non-nullable Boolean, for
                    // example "True" gives true; with no fallback null is assigned, which a
                    // ToggleButton shows as indeterminate.
                    value = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), targetNullValue);
                }
                obj.IsChecked = value;
            }
            /// <summary>
            /// Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__ExternalSearch
            /// </summary>
            public static void Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__ExternalSearch(global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.Common.ViewModels.DocumentViewModel> obj, global::System.Action<string> value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Action<string>)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Action<string>), targetNullValue);
                }
                // The bound value is a delegate taking a search string; null with no fallback
                // clears it.
                obj.ExternalSearch = value;
            }
            /// <summary>
            /// Set_Microsoft_UI_Xaml_Controls_TextBlock_Text
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(global::Microsoft.UI.Xaml.Controls.TextBlock obj, global::System.String value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }
                // Text never receives null: with no fallback a null value becomes "".
                obj.Text = value ?? "";
            }
            /// <summary>
            /// Set_BrilaTro_Helpers_Controls_BadgeView_BadgeValue
            /// </summary>
            public static void Set_BrilaTro_Helpers_Controls_BadgeView_BadgeValue(global::BrilaTro.Helpers.Controls.BadgeView obj, global::System.Object value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Object)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                // BadgeValue accepts any object, so null stays null when no fallback is given.
                obj.BadgeValue = value;
            }
            /// <summary>
            /// Set_Microsoft_UI_Xaml_Controls_Panel_Background
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_Panel_Background(global::Microsoft.UI.Xaml.Controls.Panel obj, global::Microsoft.UI.Xaml.Media.Brush value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), targetNullValue);
                }
                // A null brush with no fallback clears the panel's background.
                obj.Background = value;
            }
            /// <summary>
            /// Set_BrilaTro_Common_Controls_EnumDataIcon_EnumValue
            /// </summary>
            public static void Set_BrilaTro_Common_Controls_EnumDataIcon_EnumValue(global::BrilaTro.Common.Controls.EnumDataIcon obj, global::System.Object value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Object)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                // EnumValue takes object, so any boxed enum passes through without conversion.
                obj.EnumValue = value;
            }
            /// <summary>
            /// Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_FontIcon_Glyph(global::Microsoft.UI.Xaml.Controls.FontIcon obj, global::System.String value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }
                // Glyph follows the string rule: null with no fallback becomes "".
                obj.Glyph = value ?? "";
            }
            /// <summary>
            /// Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(global::Microsoft.UI.Xaml.DependencyObject obj, global::System.Object value, global::System.String targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Object)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                // ToolTip is an attached property, so it is set through ToolTipService on any
                // DependencyObject rather than through a property of obj.
                global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(obj, value);
            }
        }
    
        /// <summary>
        /// DocumentsView_obj54_Bindings
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2506")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private partial class DocumentsView_obj54_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            global::BrilaTro.UI.Views.DocumentsView.IDocumentsView_Bindings
        {
            /// <summary>
            /// DocumentsView_obj54_Bindings Constructor
            /// </summary>
            public DocumentsView_obj54_Bindings()
            {
                // Every path that changes or drops the data root calls ReleaseAllListeners on this
                // tracker, so it has to exist before SetDataRoot is first called.
                this.bindingsTracking = new DocumentsView_obj54_BindingsTracking(this);
            }
    
            /// <summary>
            /// Connect (DataBinding initialization)
            /// </summary>
            public void Connect(int connectionId, global::System.Object target)
            {
                // Unknown ids fall to default and are ignored, unlike DisconnectUnloadedObject,
                // which throws for them.
                switch (connectionId)
                {
                default:
                    break;
                case 54:
                    // The template root is held weakly, so the binder does not keep it alive;
                    // ProcessBindings reads Target to detach its DataContextChanged handler.
                    this.obj54 = new global::System.WeakReference(target.As<global::Microsoft.UI.Xaml.Controls.StackPanel>());
                    break;
                case 55:
                    // If the target is not an AIButton, obj55 stays null and no value is applied.
                    this.obj55 = target.As<global::BrilaTro.Helpers.Controls.AIButton>();
                    if (this.obj55 != null)
                    {
                        // Applies the value saved at the last disconnect, or Visible on first
                        // connect, so a reconnected control gets back its earlier state.
                        DocumentsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj55, this.obj55VisibilityDeferredValue);
                    }
                    break;
                case 56:
                    this.obj56 = target.As<global::BrilaTro.Helpers.Controls.BadgeView>();
                    if (this.obj56 != null)
                    {
                        // A null fallback is passed, so a saved null badge value is applied as
                        // null.
                        DocumentsView.XamlBindingSetters.Set_BrilaTro_Helpers_Controls_BadgeView_BadgeValue(this.obj56, this.obj56BadgeValueDeferredValue, null);
                    }
                    break;
                case 57:
                    this.obj57 = target.As<global::BrilaTro.Helpers.Controls.AIButton>();
                    if (this.obj57 != null)
                    {
                        DocumentsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj57, this.obj57VisibilityDeferredValue);
                    }
                    break;
                case 58:
                    this.obj58 = target.As<global::Microsoft.UI.Xaml.Controls.TextBlock>();
                    if (this.obj58 != null)
                    {
                        // The saved text starts null, and the Text setter turns that into "" on
                        // first connect.
                        DocumentsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj58, this.obj58TextDeferredValue, null);
                    }
                    break;
                }
            }
    
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2506")]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // The template holds no nested binders, so this returns null for every id.
                return null;
            }
            
            /// <summary>
            /// Update runs only when the new context is non-null; a null context still releases
            /// listeners inside SetDataRoot but keeps the old root and leaves the controls
            /// unchanged.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }

            /// <summary>
            /// Single-phase stepping is not offered; callers must use the ProcessBindings
            /// overloads, and calling this always throws NotSupportedException.
            /// </summary>
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }
            
            /// <summary>
            /// Unpacks the container event into item, index and phase and returns the next phase
            /// asked for; -1 means none.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)(args.Phase), out nextPhase);
                return nextPhase;
            }
            
            /// <summary>
            /// Recycling only drops listeners; the data root and control references stay until the
            /// next ProcessBindings sets a new item.
            /// </summary>
            public void ResetTemplate()
            {
                this.Recycle();
            }
    
            /// <summary>
            /// Phase 0 is the first pass for an item in a container; later phases reuse the item
            /// argument without resetting the root.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;          
                // On the first phase-0 pass the DataContextChanged handler is removed once, so the
                // list container alone drives updates and the same item is not bound through two
                // paths.
                if (phase == (0 + 0))
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        // If the template root was collected, Target is null and the detach is
                        // skipped.
                        var element54 = obj54.Target as global::Microsoft.UI.Xaml.Controls.StackPanel;
                        if (element54 != null)
                        {
                            element54.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }
                    // Marks the binder as filled so a later Initialize does not run a full Update.
                    this.initialized = true;
                }
                // The phase is passed as a single bit: phase 0 gives 1, phase 2 gives 4, which
                // stays apart from the NOT_PHASED and DATA_CHANGED bits for phases below 30.
                Update_(item.As<global::BrilaTro.API.DocumentViewModel>(), (1 << phase));
            }
            
            public void Recycle()
            {
                this.bindingsTracking.ReleaseAllListeners();
            }
            
            /// <summary>
            /// Runs a full Update only if neither Update nor a phase-0 pass has run, or
            /// StopTracking has cleared the flag since.
            /// </summary>
            public void Initialize()
            {
                if (!this.initialized)
                {
                    Update();
                }
            }
    
            public void Update()
            {
                // NOT_PHASED marks a full update of the stored root, as opposed to the single
                // phase bits from ProcessBindings.
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }
    
            public void StopTracking()
            {
                // After StopTracking, Initialize runs Update again because initialized is reset
                // here.
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }
    
            // IDocumentsView_Bindings
    
            /// <summary>
            /// Disconnect
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                // Disconnects cascade: id 54 also disconnects 55, 56 and 57, and 57 disconnects
                // 58, so dropping the root saves the values of all four child controls.
                switch(connectionId)
                {
                case 54:
                    if (obj54 != null)
                    {
                        // Drops the whole weak reference, not just its target.
                        obj54 = null;
                    }
                    this.DisconnectUnloadedObject(55);
                    this.DisconnectUnloadedObject(56);
                    this.DisconnectUnloadedObject(57);
                    break;
                case 55:
                    if (this.obj55 != null)
                    {
                        // Saves the control's current Visibility before dropping it, so the next
                        // Connect for id 55 restores it.
                        this.obj55VisibilityDeferredValue = this.obj55.Visibility;
                        this.obj55 = null;
                    }
                    break;
                case 56:
                    if (this.obj56 != null)
                    {
                        // The badge value is kept as its object, so Connect reapplies the same
                        // value.
                        this.obj56BadgeValueDeferredValue = this.obj56.BadgeValue;
                        this.obj56 = null;
                    }
                    break;
                case 57:
                    if (this.obj57 != null)
                    {
                        this.obj57VisibilityDeferredValue = this.obj57.Visibility;
                        this.obj57 = null;
                    }
                    // Id 58 is disconnected along with 57 whether or not obj57 was set.
                    this.DisconnectUnloadedObject(58);
                    break;
                case 58:
                    if (this.obj58 != null)
                    {
                        // Saving the text lets Connect for id 58 show the same string again.
                        this.obj58TextDeferredValue = this.obj58.Text;
                        this.obj58 = null;
                    }
                    break;
                default:
                    // Only ids 54 to 58 are valid here; any other id throws ArgumentException.
                    throw new global::System.ArgumentException("Invalid connectionId.");
                }
            }
    
            /// <summary>
            /// SetDataRoot
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                // Listeners are released even when the new root is null and the method returns
                // false.
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    // The return value tells callers whether a new root was taken, and so whether
                    // Update should run.
                    this.dataRoot = newDataRoot.As<global::BrilaTro.API.DocumentViewModel>();
                    return true;
                } else {
                    return false;
                }
            }
    
            /// <summary>
            /// Sets the converter lookup root.
            /// </summary>
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                // Held weakly so converter lookups do not keep the root element alive.
                this.converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }
            /// <summary>
            /// Typed as the API DocumentViewModel; both ProcessBindings and SetDataRoot convert
            /// incoming objects to this type.
            /// </summary>
            private BrilaTro.API.DocumentViewModel dataRoot;
            private bool initialized = false;
            /// <summary>
            /// Bit 31 marks a full update and bit 30 marks a data change; phase bits are 1 &lt;&lt;
            /// phase, so both stay distinct while phases stay below 30.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            /// <summary>
            /// Ensures the DataContextChanged handler is removed at most once per binder, however
            /// many phase-0 passes occur.
            /// </summary>
            private bool removedDataContextHandler = false;
            
            // Fields for each control that has bindings
            private global::System.WeakReference obj54;
            /// <summary>
            /// Child controls are held strongly until DisconnectUnloadedObject clears them, unlike
            /// the weakly held root.
            /// </summary>
            private global::BrilaTro.Helpers.Controls.AIButton obj55;
            /// <summary>
            /// Value to apply on the next Connect for id 55; Visible until a disconnect saves the
            /// control's real value.
            /// </summary>
            private global::Microsoft.UI.Xaml.Visibility obj55VisibilityDeferredValue= global::Microsoft.UI.Xaml.Visibility.Visible;
            private global::BrilaTro.Helpers.Controls.BadgeView obj56;
            /// <summary>
            /// Starts null, so a first Connect sets no badge value.
            /// </summary>
            private object obj56BadgeValueDeferredValue= null;
            private global::BrilaTro.Helpers.Controls.AIButton obj57;
            /// <summary>
            /// Same role for id 57 as the id 55 field: the value to restore on the next Connect.
            /// </summary>
            private global::Microsoft.UI.Xaml.Visibility obj57VisibilityDeferredValue= global::Microsoft.UI.Xaml.Visibility.Visible;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj58;
            /// <summary>
            /// Starts null; the Text setter shows that as an empty string.
            /// </summary>
            private global::System.String obj58TextDeferredValue;
    
            /// <summary>
            /// Created in the constructor and released by SetDataRoot, Recycle and StopTracking.
            /// </summary>
            private DocumentsView_obj54_BindingsTracking bindingsTracking;
        }
    }
}
#pragma warning restore 1591 // Ignore missing XML comment warnings

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

#pragma warning restore IDE1006 // Naming Styles
#pragma warning restore 1591 // Ignore missing XML comment warnings
