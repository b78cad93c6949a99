#pragma warning disable 1591

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// DocumentVerificationView
    /// </summary>
    public sealed partial class DocumentVerificationView : 
        global::BrilaTro.UI.Views.DocumentVerificationViewX, 
        global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class DocumentVerificationView_obj1_Bindings : Microsoft.UI.Xaml.Markup.IComponentConnector, IDocumentVerificationView_Bindings
        {
            // Update methods for each path node used in binding steps.
            private void Update_(global::BrilaTro.UI.Views.DocumentVerificationView obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj is not null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM(obj.VM, phase);
                        this.Update_IsNewWindow(obj.IsNewWindow, phase);
                    }
                }
                else
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_VM(phase);
                    }
                }
                CompleteUpdate(phase);
            }

            private void Update_VM(global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM(obj);
                if (obj is not null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_NavigationParameter(obj.NavigationParameter, phase);
                        this.Update_VM_Data(obj.Data, phase);
                        this.Update_VM_SelectedItem(obj.SelectedItem, phase);
                        this.Update_VM_UnsavedChanges(obj.UnsavedChanges, phase);
                        this.Update_VM_VerificationControls(obj.VerificationControls, phase);
                        this.Update_VM_Command(obj.Command, phase);
                        this.Update_VM_SelectedField(obj.SelectedField, phase);
                        this.Update_VM_ReprocessCommand(obj.ReprocessCommand, phase);
                        this.Update_VM_FilterGroupings(obj.FilterGroupings, phase);
                        this.Update_VM_Zoom(obj.Zoom, phase);
                        this.Update_VM_PointX(obj.PointX, phase);
                        this.Update_VM_PointY(obj.PointY, phase);
                        this.Update_VM_IsViewer(obj.IsViewer, phase);
                        this.Update_VM_IndicatorPosition(obj.IndicatorPosition, phase);
                        this.Update_VM_Service(obj.Service, phase);
                        this.Update_VM_Categories(obj.Categories, phase);
                        this.Update_VM_ShowHierarchyCommand(obj.ShowHierarchyCommand, phase);
                        this.Update_VM_ShowProcessingLogCommand(obj.ShowProcessingLogCommand, phase);
                        this.Update_VM_CanDeletePage(obj.CanDeletePage, phase);
                        this.Update_VM_InfoMessage(obj.InfoMessage, phase);
                        this.Update_VM_VerificationStatus(obj.VerificationStatus, phase);
                    }
                }
                else
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_VM_NavigationParameter(phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_VM_Data(phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_VM_IsViewer(phase);
                    }
                }
            }

            // IDocumentVerificationView_Bindings

            public void Connect(int connectionId, object target)
            {
                switch (connectionId)
                {
                case 3:
                    this.obj3 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    break;
                case 4:
                    this.obj4 = global::WinRT.CastExtensions.As<global::BrilaTro.Helpers.Controls.Expander>(target);
                    if (!UnloadedElementsToUpdate.Contains(82))
                    {
                        UnloadedElementsToUpdate.Enqueue(82);
                    }
                    break;
                case 5:
                    this.obj5 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    if (obj5 is not null)
                    {
                        DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj5, obj5VisibilityDeferredValue);
                    }
                    break;
                case 6:
                    break;
                case 7:
                    this.obj7 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                    break;
                case 8:
                    this.obj8 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarElementContainer>(target);
                    break;
                case 9:
                    this.obj9 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarElementContainer>(target);
                    break;
                case 10:
                    this.obj10 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarToggleButton>(target);
                    bindingsTracking.RegisterTwoWayListener_10(this.obj10);
                    break;
                case 11:
                    this.obj11 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                    break;
                case 12:
                    this.obj12 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                    break;
                case 13:
                    this.obj13 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                    break;
                case 14:
                    this.obj14 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                    break;
                case 15:
                    this.obj15 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                    break;
                case 16:
                    this.obj16 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                    break;
                case 17:
                    this.obj17 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarElementContainer>(target);
                    break;
                case 18:
                    this.obj18 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                    break;
                case 19:
                    this.obj19 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarElementContainer>(target);
                    break;
                case 20:
                    this.obj20 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                    break;
                case 21:
                    this.obj21 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                    break;
                case 22:
                    this.obj22 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                    break;
                case 23:
                    this.obj23 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.AppBarButton>(target);
                    break;
                case 24:
                    this.obj24 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 25:
                    this.obj25 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 26:
                    this.obj26 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 27:
                    this.obj27 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 28:
                    this.obj28 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 29:
                    this.obj29 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 30:
                    this.obj30 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 31:
                    this.obj31 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 32:
                    this.obj32 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 33:
                    this.obj33 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 34:
                    this.obj34 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 35:
                    this.obj35 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 36:
                    this.obj36 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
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
                    this.obj45 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 46:
                    this.obj46 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 47:
                    this.obj47 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                    break;
                case 48:
                    this.obj48 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Views.GroupingMultiSelectionListControl>(target);
                    bindingsTracking.RegisterTwoWayListener_48(this.obj48);
                    break;
                case 49:
                    this.obj49 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    break;
                case 50:
                    this.obj50 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Views.GroupingMultiSelectionListControl>(target);
                    bindingsTracking.RegisterTwoWayListener_50(this.obj50);
                    break;
                case 51:
                    this.obj51 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    break;
                case 52:
                    this.obj52 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Slider>(target);
                    bindingsTracking.RegisterTwoWayListener_52(this.obj52);
                    break;
                case 53:
                    this.obj53 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                    break;
                case 54:
                    this.obj54 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                    break;
                case 55:
                    this.obj55 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    break;
                case 56:
                    this.obj56 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    if (obj56 is not null)
                    {
                        DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj56, obj56VisibilityDeferredValue);
                    }
                    break;
                case 57:
                    break;
                case 58:
                    this.obj58 = global::WinRT.CastExtensions.As<global::CommunityToolkit.WinUI.Controls.GridSplitter>(target);
                    break;
                case 59:
                    this.obj59 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                    break;
                case 60:
                    this.obj60 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.LineIndicator>(target);
                    break;
                case 61:
                    break;
                case 62:
                    break;
                case 63:
                    this.obj63 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 64:
                    this.obj64 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 65:
                    this.obj65 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 66:
                    this.obj66 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 67:
                    this.obj67 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 68:
                    this.obj68 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 69:
                    this.obj69 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 70:
                    this.obj70 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 71:
                    this.obj71 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 72:
                    this.obj72 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 73:
                    this.obj73 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 74:
                    this.obj74 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 75:
                    this.obj75 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    break;
                case 76:
                    this.obj76 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                    break;
                case 77:
                    this.obj77 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    break;
                case 78:
                    this.obj78 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                    break;
                case 79:
                    this.obj79 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Border>(target);
                    break;
                case 80:
                    this.obj80 = global::WinRT.CastExtensions.As<global::BrilaTro.Common.Controls.DocumentControl>(target);
                    break;
                case 81:
                    this.obj81 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    break;
                case 82:
                    this.obj82 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    if (obj82 is not null)
                    {
                        DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj82, obj82ItemsSourceDeferredValue, null);
                    }
                    if (obj82 is not null)
                    {
                        DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_Selector_SelectedItem(this.obj82, obj82SelectedItemDeferredValue, null);
                    }
                                        bindingsTracking.RegisterTwoWayListener_82(this.obj82);
                    break;
                case 83:
                    break;
                case 84:
                    break;
                case 85:
                    break;
                case 86:
                    break;
                case 87:
                    break;
                case 88:
                    break;
                case 89:
                    break;
                case 90:
                    this.obj90 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                    break;
                case 91:
                    this.obj91 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target);
                    break;
                case 92:
                    this.obj92 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                    break;
                case 93:
                    this.obj93 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                    break;
                case 94:
                    this.obj94 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                    break;
                case 95:
                    this.obj95 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                    break;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2506")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                return returnValue;
            }

            public void Initialize()
            {
                if (!initialized)
                {
                    
                    Update();
                    
                }
            }

            public void Update()
            {
                this.Update_(dataRoot, NOT_PHASED);
                initialized = true;
            }

            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                switch (connectionId)
                {
                case 5:
                    if (obj5 is not null)
                    {
                                                obj5VisibilityDeferredValue = obj5.Visibility;
                        this.obj5 = null;
                    }
                    break;
                case 56:
                    if (obj56 is not null)
                    {
                                                obj56VisibilityDeferredValue = obj56.Visibility;
                        this.obj56 = null;
                    }
                    break;
                case 82:
                    if (obj82 is not null)
                    {
                        obj82ItemsSourceDeferredValue = obj82.ItemsSource;
                        obj82SelectedItemDeferredValue = obj82.SelectedItem;
                        this.obj82 = null;
                    }
                    break;
                default:
                    throw new global::System.ArgumentException("Invalid connectionId.");
                }
            }

            private void UpdateUnloadedElement(int connectionId)
            {
                switch (connectionId)
                {
                case 5:
                    if (obj5LoadDeferredValue)
                    {
                                                this.dataRoot.FindName("grdNoLoad");
                    }
                    else
                    {
                        this.dataRoot.UnloadObject(this.obj5);
                    }
                    break;
                case 56:
                    if (obj56LoadDeferredValue)
                    {
                                                this.dataRoot.FindName("grdImgViewer");
                    }
                    else
                    {
                        this.dataRoot.UnloadObject(this.obj56);
                    }
                    break;
                case 82:
                    if (obj82LoadDeferredValue)
                    {
                                                this.dataRoot.FindName("grvPreviews");
                    }
                    else
                    {
                        this.dataRoot.UnloadObject(this.obj82);
                    }
                    break;
                default:
                    throw new global::System.ArgumentException("Invalid connectionId.");
                }
            }

            public bool SetDataRoot(object newDataRoot)
            {
               this.bindingsTracking.ReleaseAllListeners();
               if (newDataRoot is not null)
               {
                    dataRoot = global::WinRT.CastExtensions.As<global::BrilaTro.UI.Views.DocumentVerificationView>(newDataRoot);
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

            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                this.converterLookupRoot = new(rootElement);
            }

            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                if (localResources is null)
                {
                    
                    global::Microsoft.UI.Xaml.FrameworkElement instance1;
                    this.converterLookupRoot.TryGetTarget(out instance1);
                    this.localResources = instance1.Resources;
                    this.converterLookupRoot = null; 
                }

                return (global::Microsoft.UI.Xaml.Data.IValueConverter)(localResources.ContainsKey(key)
                    ? localResources[key]
                    : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }

            private void CompleteUpdate(int phase)
            {
                while (UnloadedElementsToUpdate.Count > 0) 
                {
                    UpdateUnloadedElement(UnloadedElementsToUpdate.Dequeue());
                }
            }
        }
    }
}

#pragma warning restore 1591
