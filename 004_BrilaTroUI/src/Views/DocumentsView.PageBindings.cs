using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers.Controls;
using BrilaTro.UI.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Controls.Primitives.PopupPositioning;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Syncfusion.Data.Extensions;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.TreeGrid;
using Syncfusion.Windows.Controls.Notifications;
using Windows.Foundation;
using Windows.Storage;
using Windows.System;
using Syncfusion.Pdf;
using Microsoft.UI.Xaml.Data;
using DorsaFen;
using Path = System.IO.Path;
using BrilaTro.Common.Controls.Forms;
using BrilaTro.Common;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentsView : DocumentsViewX
    {
        private partial class DocumentsView_obj1_Bindings : 
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IDocumentsView_Bindings
        {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2506")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 2:
                        this.obj2 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 3:
                        this.obj3 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 4:
                        this.obj4 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 5:
                        this.obj5 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 6:
                        this.obj6 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 7:
                        this.obj7 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 8:
                        this.obj8 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 9:
                        this.obj9 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 10:
                        this.obj10 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 11:
                        this.obj11 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 15:
                        this.obj15 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        break;
                    case 16:
                        this.obj16 = global::WinRT.CastExtensions.As<global::BrilaTro.Helpers.Controls.Expander>(target);
                        break;
                    case 17:
                        this.obj17 = global::WinRT.CastExtensions.As<global::BrilaTro.UI.Views.DocumentsFilterControl>(target);

                        if(this.obj17 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_BrilaTro_UI_Views_DocumentsFilterControl_Categories(this.obj17, this.obj17CategoriesDeferredValue, null);
                        }

                        if(this.obj17 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_BrilaTro_UI_Views_DocumentsFilterControl_Nav(this.obj17, this.obj17NavDeferredValue, null);
                        }

                        if(this.obj17 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj17, this.obj17VisibilityDeferredValue);
                        }

                        if(this.obj17 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_BrilaTro_UI_Views_DocumentsFilterControl_VM(this.obj17, this.obj17VMDeferredValue, null);
                        }
                        break;
                    case 18:
                        this.obj18 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 19:
                        this.obj19 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.BrilaTroDataGrid>(target);

                        if(this.obj19 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Syncfusion_UI_Xaml_DataGrid_SfDataGrid_ItemsSource(this.obj19, this.obj19ItemsSourceDeferredValue, null);
                        }
                        break;
                    case 20:
                        this.obj20 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.NavPagingControl>(target);
                        break;
                    case 21:
                        this.obj21 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.CommandBar>(target);
                        break;
                    case 22:
                        this.obj22 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 23:
                        this.obj23 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 24:
                        this.obj24 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 25:
                        this.obj25 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 26:
                        this.obj26 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 27:
                        this.obj27 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 28:
                        this.obj28 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 29:
                        this.obj29 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 30:
                        this.obj30 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 31:
                        this.obj31 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 32:
                        this.obj32 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 33:
                        this.obj33 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 34:
                        this.obj34 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 35:
                        this.obj35 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 36:
                        this.obj36 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                        break;
                    case 37:
                        this.obj37 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 38:
                        this.obj38 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 39:
                        this.obj39 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 40:
                        this.obj40 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 41:
                        this.obj41 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 42:
                        this.obj42 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 43:
                        this.obj43 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 44:
                        this.obj44 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                        break;
                    case 45:
                        this.obj45 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.BrilaTroGridTemplateColumn>(target);

                        if(this.obj45 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Syncfusion_UI_Xaml_Grids_GridColumnBase_IsHidden(this.obj45, this.obj45IsHiddenDeferredValue);
                        }
                        break;
                    case 46:
                        this.obj46 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.BrilaTroGridTemplateColumn>(target);

                        if(this.obj46 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Syncfusion_UI_Xaml_Grids_GridColumnBase_IsHidden(this.obj46, this.obj46IsHiddenDeferredValue);
                        }
                        break;
                    case 47:
                        this.obj47 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.BrilaTroGridTemplateColumn>(target);

                        if(this.obj47 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Syncfusion_UI_Xaml_Grids_GridColumnBase_IsHidden(this.obj47, this.obj47IsHiddenDeferredValue);
                        }
                        break;
                    case 48:
                        this.obj48 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.BrilaTroGridTemplateColumn>(target);

                        if(this.obj48 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Syncfusion_UI_Xaml_Grids_GridColumnBase_IsHidden(this.obj48, this.obj48IsHiddenDeferredValue);
                        }
                        break;
                    case 49:
                        this.obj49 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.BrilaTroGridTextColumn>(target);

                        if(this.obj49 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Syncfusion_UI_Xaml_Grids_GridColumnBase_IsHidden(this.obj49, this.obj49IsHiddenDeferredValue);
                        }
                        break;
                    case 50:
                        this.obj50 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.BrilaTroGridTextColumn>(target);

                        if(this.obj50 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Syncfusion_UI_Xaml_Grids_GridColumnBase_IsHidden(this.obj50, this.obj50IsHiddenDeferredValue);
                        }
                        break;
                    case 51:
                        this.obj51 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.BrilaTroGridTextColumn>(target);

                        if(this.obj51 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Syncfusion_UI_Xaml_Grids_GridColumnBase_IsHidden(this.obj51, this.obj51IsHiddenDeferredValue);
                        }
                        break;
                    case 52:
                        this.obj52 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.BrilaTroGridTextColumn>(target);

                        if(this.obj52 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Syncfusion_UI_Xaml_Grids_GridColumnBase_IsHidden(this.obj52, this.obj52IsHiddenDeferredValue);
                        }
                        break;
                    case 91:
                        this.obj91 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.CommonDocumentViewModelSearchControl>(target);

                        if(this.obj91 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__Data(this.obj91, this.obj91DataDeferredValue, null);
                        }

                        if(this.obj91 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__EnableExternalSearch(this.obj91, this.obj91EnableExternalSearchDeferredValue);
                        }

                        if(this.obj91 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__ExternalSearch(this.obj91, this.obj91ExternalSearchDeferredValue, null);
                        }

                        if(this.obj91 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__FilteredData(this.obj91, this.obj91FilteredDataDeferredValue, null);
                        }

                        if(this.obj91 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(this.obj91, this.obj91IsEnabledDeferredValue);
                        }
                        this.bindingsTracking.RegisterTwoWayListener_91(this.obj91);
                        break;
                    case 92:
                        this.obj92 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.CheckBox>(target);

                        if(this.obj92 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(this.obj92, this.obj92IsCheckedDeferredValue, null);
                        }

                        if(this.obj92 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(this.obj92, this.obj92IsEnabledDeferredValue);
                        }
                        this.bindingsTracking.RegisterTwoWayListener_92(this.obj92);
                        break;
                    case 94:
                        this.obj94 = global::WinRT.CastExtensions.As<global::BrilaTro.UI.Views.DocumentsSummaryControl>(target);

                        if(this.obj94 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj94, this.obj94VisibilityDeferredValue);
                        }

                        if(this.obj94 != null)
                        {
                            global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_BrilaTro_UI_Views_DocumentsSummaryControl_VM(this.obj94, this.obj94VMDeferredValue, null);
                        }
                        break;
                    case 95:
                        this.obj95 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ContentControl>(target);
                        break;
                    case 96:
                        this.obj96 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 97:
                        this.obj97 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                        break;
                    case 98:
                        this.obj98 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        break;
                    case 99:
                        this.obj99 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.XamlTeachingButton>(target);
                        break;
                    default:
                        break;
                }
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2506")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;

                return returnValue;
            }
            /// <summary>
            /// Initialize
            /// </summary>
            public void Initialize()
            {
                if (!this.initialized)
                {
                    this.Update();
                }
            }

            /// <summary>
            /// Update
            /// </summary>
            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            /// <summary>
            /// StopTracking
            /// </summary>
            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            /// <summary>
            /// DisconnectUnloadedObject
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                switch(connectionId)
                {
                    case 17:
                        if(this.obj17 != null)
                        {
                            this.obj17CategoriesDeferredValue = this.obj17.Categories;
                            this.obj17NavDeferredValue = this.obj17.Nav;
                            this.obj17VisibilityDeferredValue = ((global::Microsoft.UI.Xaml.UIElement)this.obj17).Visibility;
                            this.obj17VMDeferredValue = this.obj17.VM;
                            this.obj17 = null;
                        }
                        break;
                    case 18:
                        if(this.obj18 != null)
                        {
                            this.obj18 = null;
                        }
                        this.DisconnectUnloadedObject(91);
                        this.DisconnectUnloadedObject(92);
                        break;
                    case 19:
                        if(this.obj19 != null)
                        {
                            this.obj19ItemsSourceDeferredValue = ((global::Syncfusion.UI.Xaml.DataGrid.SfDataGrid)this.obj19).ItemsSource;
                            this.obj19 = null;
                        }
                        this.DisconnectUnloadedObject(45);
                        this.DisconnectUnloadedObject(46);
                        this.DisconnectUnloadedObject(47);
                        this.DisconnectUnloadedObject(48);
                        this.DisconnectUnloadedObject(49);
                        this.DisconnectUnloadedObject(50);
                        this.DisconnectUnloadedObject(51);
                        this.DisconnectUnloadedObject(52);
                        break;
                    case 45:
                        if(this.obj45 != null)
                        {
                            this.obj45IsHiddenDeferredValue = ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)this.obj45).IsHidden;
                            this.obj45 = null;
                        }
                        break;
                    case 46:
                        if(this.obj46 != null)
                        {
                            this.obj46IsHiddenDeferredValue = ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)this.obj46).IsHidden;
                            this.obj46 = null;
                        }
                        break;
                    case 47:
                        if(this.obj47 != null)
                        {
                            this.obj47IsHiddenDeferredValue = ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)this.obj47).IsHidden;
                            this.obj47 = null;
                        }
                        break;
                    case 48:
                        if(this.obj48 != null)
                        {
                            this.obj48IsHiddenDeferredValue = ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)this.obj48).IsHidden;
                            this.obj48 = null;
                        }
                        break;
                    case 49:
                        if(this.obj49 != null)
                        {
                            this.obj49IsHiddenDeferredValue = ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)this.obj49).IsHidden;
                            this.obj49 = null;
                        }
                        break;
                    case 50:
                        if(this.obj50 != null)
                        {
                            this.obj50IsHiddenDeferredValue = ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)this.obj50).IsHidden;
                            this.obj50 = null;
                        }
                        break;
                    case 51:
                        if(this.obj51 != null)
                        {
                            this.obj51IsHiddenDeferredValue = ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)this.obj51).IsHidden;
                            this.obj51 = null;
                        }
                        break;
                    case 52:
                        if(this.obj52 != null)
                        {
                            this.obj52IsHiddenDeferredValue = ((global::Syncfusion.UI.Xaml.Grids.GridColumnBase)this.obj52).IsHidden;
                            this.obj52 = null;
                        }
                        break;
                    case 91:
                        if(this.obj91 != null)
                        {
                            this.obj91DataDeferredValue = ((global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.Common.ViewModels.DocumentViewModel>)this.obj91).Data;
                            this.obj91EnableExternalSearchDeferredValue = ((global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.Common.ViewModels.DocumentViewModel>)this.obj91).EnableExternalSearch;
                            this.obj91ExternalSearchDeferredValue = ((global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.Common.ViewModels.DocumentViewModel>)this.obj91).ExternalSearch;
                            this.obj91FilteredDataDeferredValue = ((global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.Common.ViewModels.DocumentViewModel>)this.obj91).FilteredData;
                            this.obj91IsEnabledDeferredValue = ((global::Microsoft.UI.Xaml.Controls.Control)this.obj91).IsEnabled;
                            this.obj91 = null;
                        }
                        break;
                    case 92:
                        if(this.obj92 != null)
                        {
                            this.obj92IsCheckedDeferredValue = ((global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)this.obj92).IsChecked;
                            this.obj92IsEnabledDeferredValue = ((global::Microsoft.UI.Xaml.Controls.Control)this.obj92).IsEnabled;
                            this.obj92 = null;
                        }
                        break;
                    case 94:
                        if(this.obj94 != null)
                        {
                            this.obj94VisibilityDeferredValue = ((global::Microsoft.UI.Xaml.UIElement)this.obj94).Visibility;
                            this.obj94VMDeferredValue = this.obj94.VM;
                            this.obj94 = null;
                        }
                        break;
                    case 95:
                        if(this.obj95 != null)
                        {
                            this.obj95 = null;
                        }
                        break;
                    default:
                        throw new global::System.ArgumentException("Invalid connectionId.");
                }
            }

            private void UpdateUnloadedElement(int connectionId)
            {
                switch(connectionId)
                {
                    case 17:
                        if (this.obj17LoadDeferredValue)
                        {
                            this.dataRoot.FindName("vwFilterControl");
                        }
                        else
                        {
                            this.dataRoot.UnloadObject(this.obj17);
                        }
                        break;
                    case 18:
                        if (this.obj18LoadDeferredValue)
                        {
                            this.dataRoot.FindName("spSearch");
                        }
                        else
                        {
                            this.dataRoot.UnloadObject(this.obj18);
                        }
                        break;
                    case 19:
                        if (this.obj19LoadDeferredValue)
                        {
                            this.dataRoot.FindName("dataGrid");
                        }
                        else
                        {
                            this.dataRoot.UnloadObject(this.obj19);
                        }
                        break;
                    case 94:
                        if (this.obj94LoadDeferredValue)
                        {
                            this.dataRoot.FindName("vwSummaryDocs");
                        }
                        else
                        {
                            this.dataRoot.UnloadObject(this.obj94);
                        }
                        break;
                    case 95:
                        if (this.obj95LoadDeferredValue)
                        {
                            this.dataRoot.FindName("docControls");
                        }
                        else
                        {
                            this.dataRoot.UnloadObject(this.obj95);
                        }
                        break;
                    default:
                        throw new global::System.ArgumentException("Invalid connectionId.");
                }
            }
            /// <summary>
            /// SetDataRoot
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::BrilaTro.UI.Views.DocumentsView>(newDataRoot);
                    return true;
                }
                return false;
            }

            public void Activated(object obj, global::Microsoft.UI.Xaml.WindowActivatedEventArgs data)
            {
                this.Initialize();
            }

            public void Loading(global::Microsoft.UI.Xaml.FrameworkElement src, object data)
            {
                this.Initialize();
            }
            /// <summary>
            /// Set the callback methods to be used to look up converter declarations if needed for conversion
            /// </summary>
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                this.converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }

            /// <summary>
            /// Look up a converter based on the key and get its declared type
            /// </summary>
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                if (this.localResources is null)
                {
                    global::Microsoft.UI.Xaml.FrameworkElement __element = null;
                    this.converterLookupRoot.TryGetTarget(out __element);
                    this.localResources = __element.Resources;
                    this.converterLookupRoot = null;
                }
                return (global::Microsoft.UI.Xaml.Data.IValueConverter)((this.localResources.ContainsKey(key)) ? this.localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }
            private void Invoke_M_VMDeepSearch_371857150(int phase)
            {
                global::System.Action<string> VMDeepSearch372966278 = this.dataRoot.VMDeepSearch();
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    if(this.obj91 != null)
                    {
                        global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_BrilaTro_Common_Controls_SearchControl_1_BrilaTro_Common_ViewModels_DocumentViewModel__ExternalSearch(this.obj91, VMDeepSearch372966278, null);
                    }
                    else
                    {
                        this.obj91ExternalSearchDeferredValue = VMDeepSearch372966278;
                    }
                }
            }

            private void CompleteUpdate(int phase)
            {
                global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> temp = this.PendingFunctionBindings;
                this.PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                foreach(InvokeFunctionDelegate elem89 in temp.Values)
                {
                    elem89.Invoke(phase);
                }
                while (this.UnloadedElementsToUpdate.Count > 0)
                {
                    this.UpdateUnloadedElement(this.UnloadedElementsToUpdate.Dequeue());
                }
            }
            private void Update_(global::BrilaTro.UI.Views.DocumentsView obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                if((obj != null))
                {
                    if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.Update_VM(((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)obj).VM, phase);
                        this.Update_IsNested(((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)obj).IsNested, phase);
                        this.Update_IsWizard(((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)obj).IsWizard, phase);
                        this.Update_IsSimpleView(((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>)obj).IsSimpleView, phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 31))) != 0)
                    {
                        this.Update_M_VMDeepSearch_371857150(phase);
                    }
                }
                else
                {
                    if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.UpdateFallback_VM(phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.UpdateFallback_IsNested(phase);
                    }
                    if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                    {
                        this.UpdateFallback_IsWizard(phase);
                    }
                }
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    global::BrilaTro.UI.Views.DocumentsView.XamlBindingSetters.Set_BrilaTro_Common_Controls_XamlTeachingButton_Key(this.obj99, (global::System.String) this.LookupConverter("TeachingTipKeyConverter").Convert(obj, typeof(global::System.String), null, null), null);
                }
                this.CompleteUpdate(phase);
            }
        }
    }
}
