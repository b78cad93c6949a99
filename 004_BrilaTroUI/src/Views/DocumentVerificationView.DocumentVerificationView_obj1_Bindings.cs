/*
 * Pushes values from the root control's VM into named elements of DocumentVerificationView, and
 * copies a few control values back into the view model. Each Update_ method first refreshes the
 * change listeners for its path through bindingsTracking. Then, when the phase passes the common
 * mask, it converts the value with a converter from LookupConverter and hands it to a
 * XamlBindingSetters setter. Parent paths such as VM.FilterGroupings, VM.Service or
 * VM.NavigationParameter.Project call their child Update_ methods with the sub-property values.
 * UpdateFallback_ methods write fixed values such as Collapsed when no view source is available,
 * and they, like the IsViewer path, load or unload deferred elements, keeping values in
 * DeferredValue fields while an element is absent. UpdateTwoWay_ methods copy a control's current
 * value into the view model, but only after initialization and while dataRoot and VM are non-null.
 */
#pragma warning disable 1591

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// DocumentVerificationView.
    /// </summary>
    public sealed partial class DocumentVerificationView : global::BrilaTro.UI.Views.DocumentVerificationViewX, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class DocumentVerificationView_obj1_Bindings : global::Microsoft.UI.Xaml.Markup.IComponentConnector, IDocumentVerificationView_Bindings
        {
            // ---------- Update methods for event paths ----------
    
            // Update methods for binding path: { ElementName = rootControl, Path = VM.SelectedField } -> BrilaTro.UI.Models.FieldInfoHierarchy
            private void Update_VM_SelectedField(global::BrilaTro.UI.Models.FieldInfoHierarchy obj, int phase)
            {
                // Listeners move to the new FieldInfoHierarchy before the phase test, so tracking
                // follows the current instance even in phases where no setter runs. There is no
                // null guard in this method, so a null selection still goes through both
                // converters.
                bindingsTracking.UpdateChildListeners_VM_SelectedField(obj);
                // The block runs only when phase contains the NOT_PHASED bit, the DATA_CHANGED bit
                // or the bit at position PHASE_1_VALUE_CHANGED. A call with DATA_CHANGED, as
                // PropertyChanged_ makes, matches the DATA_CHANGED term. Two element pairs get the
                // same values here. obj27 and obj66 take their visibility from
                // ServiceTypeVisibilityConverter with parameter "SimpleView|Definition", and obj28
                // and obj67 are enabled from NotNullConverter's boolean.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 1879
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj27, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("ServiceTypeVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "SimpleView|Definition", null));

                    // DocumentVerificationView.xaml line 1954
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(this.obj28, (global::System.Boolean) LookupConverter("NotNullConverter").Convert(obj, typeof(global::System.Boolean), null, null));

                    // DocumentVerificationView.xaml line 1879
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj66, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("ServiceTypeVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "SimpleView|Definition", null));

                    // DocumentVerificationView.xaml line 1954
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(this.obj67, (global::System.Boolean) LookupConverter("NotNullConverter").Convert(obj, typeof(global::System.Boolean), null, null));
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.ReprocessCommand } -> CommunityToolkit.Mvvm.Input.AsyncRelayCommand<BrilaTro.API.DocumentViewModel>
            private void Update_VM_ReprocessCommand(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.DocumentViewModel> obj, int phase)
            {
                // The command is rebound to listeners first. It is then set as obj37's
                // MenuFlyoutItem.Command as is, with no converter, and a null command is forwarded
                // as null.
                bindingsTracking.UpdateChildListeners_VM_ReprocessCommand(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 1957
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj37, obj, null);
                }
            }
            // Update methods for PropertyChangedHandler (where applicable) for binding path: { ElementName = rootControl, Path = VM.FilterGroupings }

            private void Update_VM_FilterGroupings(global::BrilaTro.Core.FilterGroupings obj, int phase)
            {
                // This runs before the null check below, so the listener update also happens when
                // FilterGroupings is null.
                bindingsTracking.UpdateChildListeners_VM_FilterGroupings(obj);
                // When FilterGroupings is null, neither child path is refreshed. obj48 and obj50
                // then keep whatever Values they last received.
                if (obj != null && (phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // The Controls and Canvas lists feed two separate
                    // EnumMultiSelectionListControl elements, obj48 and obj50. Each of them is
                    // also read back into the view model by UpdateTwoWay_48_Values and
                    // UpdateTwoWay_50_Values.
                    Update_VM_FilterGroupings_FilterGroupingsControls(obj.FilterGroupingsControls, phase);
                    Update_VM_FilterGroupings_FilterGroupingsCanvas(obj.FilterGroupingsCanvas, phase);
                }
            }
            // Update methods for PropertyChangedHandler (where applicable) for binding path: { ElementName = rootControl, Path = VM.FilterGroupings.FilterGroupingsControls }

            private void Update_VM_FilterGroupings_FilterGroupingsControls(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupingType> obj, int phase)
            {
                // The ObservableCollection is handed to obj48.Values with no converter. A null
                // collection reaches the setter as null, because this child method has no null
                // check of its own.
                bindingsTracking.UpdateChildListeners_VM_FilterGroupings_FilterGroupingsControls(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2008
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_BrilaTro_Common_Controls_EnumMultiSelectionListControl_1_BrilaTro_API_GroupingType__Values(this.obj48, obj, null);
                }
            }
            // Update methods for PropertyChangedHandler (where applicable) for binding path: { ElementName = rootControl, Path = VM.FilterGroupings.FilterGroupingsCanvas }

            private void Update_VM_FilterGroupings_FilterGroupingsCanvas(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupingType> obj, int phase)
            {
                // This mirrors the Controls path but targets obj50, the element that
                // UpdateTwoWay_50_Values reads back into FilterGroupingsCanvas.
                bindingsTracking.UpdateChildListeners_VM_FilterGroupings_FilterGroupingsCanvas(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2064
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_BrilaTro_Common_Controls_EnumMultiSelectionListControl_1_BrilaTro_API_GroupingType__Values(this.obj50, obj, null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.Zoom } -> System.Double
            private void Update_VM_Zoom(global::System.Double obj, int phase)
            {
                // Zoom is a double, so there are no child listeners to refresh and only the phase
                // test remains. The value goes straight to obj52's RangeBase.Value, and
                // UpdateTwoWay_52_Value performs the reverse copy into VM.Zoom.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2299
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_RangeBase_Value(this.obj52, obj);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.PointX } -> System.Double
            private void Update_VM_PointX(global::System.Double obj, int phase)
            {
                // Double.ToString() with no arguments formats with the current culture and applies
                // no rounding here. For example, 12.5 shows as "12.5" or "12,5" depending on the
                // user's regional settings.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2348
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj53, obj.ToString(), null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.PointY } -> System.Double
            private void Update_VM_PointY(global::System.Double obj, int phase)
            {
                // This is the same formatting as PointX but writes into obj54. Each coordinate has
                // its own method, so a change to one does not rewrite the other's text.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2398
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj54, obj.ToString(), null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.IsViewer } -> System.Boolean
            private void Update_VM_IsViewer(global::System.Boolean obj, int phase)
            {
                // One bool drives three things. It sets obj55's visibility through
                // BoolToVisibilityConverter with parameter "!", decides whether grdImgViewer is
                // loaded, and sets obj56's visibility through the same converter without a
                // parameter.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2444
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj55, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "!", null));

                    // The load flag is stored before any loading or unloading, so this field holds
                    // the latest IsViewer value whichever branch follows.
                    this.obj56LoadDeferredValue = obj;

                    // When true, FindName on the root realizes the element named grdImgViewer if
                    // it is declared for deferred loading. When false, UnloadObject removes obj56
                    // from the tree.
                    if (obj)
                    {
                        ((global::Microsoft.UI.Xaml.FrameworkElement)this.dataRoot).FindName("grdImgViewer");
                    }
                    else
                    {
                        this.dataRoot.UnloadObject(this.obj56);
                    }

                    // obj56 is tested only after the load/unload step. If the element is present,
                    // its visibility is set now. Otherwise the converted value is kept in
                    // obj56VisibilityDeferredValue rather than dropped.
                    if (this.obj56 != null)
                    {
                        // DocumentVerificationView.xaml line 2466
                        global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj56, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                    else
                    {
                        // This is the same converted value the direct branch would have set; only
                        // the destination differs.
                        this.obj56VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null);
                    }
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.IndicatorPosition } -> BrilaTro.Common.Controls.LineIndicatorPosition
            private void Update_VM_IndicatorPosition(global::BrilaTro.Common.Controls.LineIndicatorPosition obj, int phase)
            {
                // IndicatorPosition is set before Visibility, on the same element obj60. The
                // visibility comes from IsNullOrEmptyVisibilityConverter with parameter "!", so
                // the position value alone decides whether obj60 shows.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2472
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_BrilaTro_Common_Controls_LineIndicator_IndicatorPosition(this.obj60, obj, null);
                    // DocumentVerificationView.xaml line 2471
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj60, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("IsNullOrEmptyVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "!", null));
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.NavigationParameter.Project } -> BrilaTro.API.ProjectViewModel
            private void Update_VM_NavigationParameter_Project(global::BrilaTro.API.ProjectViewModel obj, int phase)
            {
                // Project's sub-properties are refreshed only for a non-null project. With null,
                // obj76 keeps its previous Name text and Id tooltip.
                bindingsTracking.UpdateChildListeners_VM_NavigationParameter_Project(obj);
                if (obj != null && (phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // obj76 takes its Text from Project.Name and its tooltip from Project.Id. Its
                    // Visibility comes from the WorkDetails path instead.
                    Update_VM_NavigationParameter_Project_Name(obj.Name, phase);
                    Update_VM_NavigationParameter_Project_Id(obj.Id, phase);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.NavigationParameter.Project.Name } -> System.String
            private void Update_VM_NavigationParameter_Project_Name(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2677
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj76, obj, null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.NavigationParameter.Project.Id } -> System.Int32
            private void Update_VM_NavigationParameter_Project_Id(global::System.Int32 obj, int phase)
            {
                // The Int32 is boxed to object for ToolTipService.ToolTip, so the tooltip holds
                // the number itself; for example, Id 42 becomes the boxed value 42.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2677
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj76, (global::System.Object) obj, null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.NavigationParameter.WorkDetails } -> BrilaTro.UI.ViewModels.WorkItemProcessCallback
            private void Update_VM_NavigationParameter_WorkDetails(global::BrilaTro.UI.ViewModels.WorkItemProcessCallback obj, int phase)
            {
                // The Content child is updated only for a non-null WorkDetails. The visibility
                // block after it has no null check, so it runs for null too.
                if (obj != null && (phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // Passing obj.Content refreshes Action and Comment whenever WorkDetails
                    // changes, not only when Content itself changes.
                    Update_VM_NavigationParameter_WorkDetails_Content(obj.Content, phase);
                }
                // Five elements, obj76, obj77, obj78, obj79 and obj91, get their Visibility here.
                // Each is converted from the same WorkDetails object with
                // IsNullOrEmptyVisibilityConverter and parameter "!".
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2687
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj76, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("IsNullOrEmptyVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "!", null));

                    // DocumentVerificationView.xaml line 2727
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj77, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("IsNullOrEmptyVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "!", null));

                    // DocumentVerificationView.xaml line 2831
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj78, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("IsNullOrEmptyVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "!", null));

                    // DocumentVerificationView.xaml line 2877
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj79, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("IsNullOrEmptyVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "!", null));

                    // DocumentVerificationView.xaml line 3162
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj91, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("IsNullOrEmptyVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "!", null));
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.Service } -> BrilaTro.API.ParameterDefViewModel
            private void Update_VM_Service(global::BrilaTro.API.ParameterDefViewModel obj, int phase)
            {
                // Service follows the same pattern as Project: listeners are updated first, then
                // Name and Id are refreshed only for a non-null service.
                bindingsTracking.UpdateChildListeners_VM_Service(obj);
                if (obj != null && (phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // Name becomes obj78's text and Id its tooltip. obj78's visibility is set by
                    // the WorkDetails path instead.
                    Update_VM_Service_Name(obj.Name, phase);
                    Update_VM_Service_Id(obj.Id, phase);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.Service.Name } -> System.String
            private void Update_VM_Service_Name(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2877
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj78, obj, null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.Service.Id } -> System.Int32
            private void Update_VM_Service_Id(global::System.Int32 obj, int phase)
            {
                // Like Project.Id, the Int32 Service.Id is boxed for the tooltip. obj78 therefore
                // carries the service's number as tooltip and its name as text.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2877
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj78, (global::System.Object) obj, null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.Categories } -> System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ClassesViewModel>
            private void Update_VM_Categories(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel> obj, int phase)
            {
                // Several paths target the same DocumentControl, obj80: Categories,
                // VerificationDoc, the highlight flag derived from Action, and both hierarchy and
                // processing-log commands. Each path sets only its own property on obj80.
                bindingsTracking.UpdateChildListeners_VM_Categories(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 3208
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_BrilaTro_UI_Views_DocumentControl_Categories(this.obj80, obj, null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.NavigationParameter.VerificationDoc } -> BrilaTro.API.DocumentViewModel
            private void Update_VM_NavigationParameter_VerificationDoc(global::BrilaTro.API.DocumentViewModel obj, int phase)
            {
                // The document goes to obj80.Doc with no converter, and a null document is
                // forwarded as null.
                bindingsTracking.UpdateChildListeners_VM_NavigationParameter_VerificationDoc(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 3208
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_BrilaTro_UI_Views_DocumentControl_Doc(this.obj80, obj, null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.NavigationParameter.WorkDetails.Content } -> BrilaTro.UI.ViewModels.WorkItemsKanbanViewModel
            private void Update_VM_NavigationParameter_WorkDetails_Content(global::BrilaTro.UI.ViewModels.WorkItemsKanbanViewModel obj, int phase)
            {
                // Action and Comment are refreshed only for non-null Content. Otherwise obj80's
                // highlight flag and the comment tooltip and text on obj91 and obj92 keep their
                // previous values.
                bindingsTracking.UpdateChildListeners_VM_NavigationParameter_WorkDetails_Content(obj);
                if (obj != null && (phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // Action is refreshed before Comment. They write to different elements, so the
                    // order only decides which setter runs first.
                    Update_VM_NavigationParameter_WorkDetails_Content_Action(obj.Action, phase);
                    Update_VM_NavigationParameter_WorkDetails_Content_Comment(obj.Comment, phase);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.NavigationParameter.WorkDetails.Content.Action } -> BrilaTro.API.WorkItemAction
            private void Update_VM_NavigationParameter_WorkDetails_Content_Action(global::BrilaTro.API.WorkItemAction obj, int phase)
            {
                // WorkItemActionConverter receives the action with parameter "Classify". Its
                // result is unboxed to bool and becomes obj80.HighlightClassification.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 3212
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_BrilaTro_UI_Views_DocumentControl_HighlightClassification(this.obj80, (global::System.Boolean) LookupConverter("WorkItemActionConverter").Convert(obj, typeof(global::System.Boolean), "Classify", null));
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.ShowHierarchyCommand } -> CommunityToolkit.Mvvm.Input.AsyncRelayCommand<BrilaTro.API.DocumentViewModel>
            private void Update_VM_ShowHierarchyCommand(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.DocumentViewModel> obj, int phase)
            {
                // This command and ShowProcessingLogCommand share ReprocessCommand's type,
                // AsyncRelayCommand<DocumentViewModel>. They are rebound to listeners and then set
                // on obj80 unchanged.
                bindingsTracking.UpdateChildListeners_VM_ShowHierarchyCommand(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 3208
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_BrilaTro_UI_Views_DocumentControl_ShowHierarchyCommand(this.obj80, obj, null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.ShowProcessingLogCommand } -> CommunityToolkit.Mvvm.Input.AsyncRelayCommand<BrilaTro.API.DocumentViewModel>
            private void Update_VM_ShowProcessingLogCommand(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.DocumentViewModel> obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_VM_ShowProcessingLogCommand(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 3208
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_BrilaTro_UI_Views_DocumentControl_ShowProcessingLogCommand(this.obj80, obj, null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.CanDeletePage } -> System.Boolean
            private void Update_VM_CanDeletePage(global::System.Boolean obj, int phase)
            {
                // CanDeletePage goes through BoolToVisibilityConverter without a parameter, unlike
                // obj55 on the IsViewer path, which passes "!".
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 3221
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj81, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.InfoMessage } -> System.String
            private void Update_VM_InfoMessage(global::System.String obj, int phase)
            {
                // InfoMessage drives both obj90's visibility and obj93's text. The text receives
                // the string with no converter.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 3234
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj90, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("IsNullOrEmptyVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "!", null));

                    // DocumentVerificationView.xaml line 3253
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj93, obj, null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.NavigationParameter.WorkDetails.Content.Comment } -> System.String
            private void Update_VM_NavigationParameter_WorkDetails_Content_Comment(global::System.String obj, int phase)
            {
                // StringTrimConverter runs twice on the same comment, once asking for object for
                // obj91's tooltip and once for string for obj92's text. The second result is cast
                // to string, so a non-string return would raise InvalidCastException.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 3162
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj91, (global::System.Object) LookupConverter("StringTrimConverter").Convert(obj, typeof(global::System.Object), null, null), null);

                    // DocumentVerificationView.xaml line 3173
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj92, (global::System.String) LookupConverter("StringTrimConverter").Convert(obj, typeof(global::System.String), null, null), null);
                }
            }
            // Update methods for binding path: { ElementName = rootControl, Path = VM.VerificationStatus } -> System.String
            private void Update_VM_VerificationStatus(global::System.String obj, int phase)
            {
                // obj95 receives both its Text and its Visibility from VerificationStatus, with
                // the text set first. obj94 uses the same converter and parameter for its
                // visibility.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 3263
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj94, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("IsNullOrEmptyVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "!", null));

                    // DocumentVerificationView.xaml line 3364
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj95, obj, null);

                    // DocumentVerificationView.xaml line 3355
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj95, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) LookupConverter("IsNullOrEmptyVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "!", null));
                }
            }

            // ---------- Update fallback methods for {Binding} markup extension ----------
    
            // Update fallback methods for all binding paths.    
            private void UpdateFallback_VM(int phase)
            {
                // Fallbacks exist only for VM.NavigationParameter.Doc, VM.Data and VM.IsViewer.
                // Other paths keep their last values when PropertyChanged_ falls back because the
                // sender is not the view.
                UpdateFallback_VM_NavigationParameter(phase);
                // VM.Data's fallback collapses the preview elements, and grvPreviews is loaded or
                // unloaded according to the "False" literal.
                UpdateFallback_VM_Data(phase);
                // The IsViewer fallback collapses obj55 and obj56 without loading or unloading
                // anything.
                UpdateFallback_VM_IsViewer(phase);
            }

            // Update fallback methods for binding path: { ElementName = rootControl, Path = VM.NavigationParameter } 
            private void UpdateFallback_VM_NavigationParameter(int phase)
            {
                // The NavigationParameter fallback only forwards to its Doc child and sets nothing
                // itself.
                UpdateFallback_VM_NavigationParameter_Doc(phase);
            }

            // Update fallback methods for binding path: { ElementName = rootControl, Path = VM.Data } 
            private void UpdateFallback_VM_Data(int phase)
            {
                // With no VM.Data value, grvPreviews is handled through the literal "False". The
                // literal is converted once to store obj82's deferred load flag, and once more to
                // choose between FindName and UnloadObject.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    this.obj82LoadDeferredValue = (global::System.Boolean) imeff_82_element_Type_bool_converter.ConvertValue("False");

                    // This second conversion of the same literal picks the branch. FindName
                    // realizes grvPreviews by name, while UnloadObject removes obj82.
                    if ((global::System.Boolean) imeff_82_element_Type_bool_converter.ConvertValue("False"))
                    {
                        ((global::Microsoft.UI.Xaml.FrameworkElement)this.dataRoot).FindName("grvPreviews");
                    }
                    else
                    {
                        this.dataRoot.UnloadObject(this.obj82);
                    }

                    // obj82's presence gates direct writes to obj83 through obj88, each set to the
                    // converted "Collapsed". When obj82 is absent, all six values go to their
                    // DeferredValue fields instead.
                    if (this.obj82 != null)
                    {
                        // DocumentVerificationView.xaml line 3330
                        global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj83, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed"));

                        // DocumentVerificationView.xaml line 3345
                        global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj84, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed"));

                        // DocumentVerificationView.xaml line 3339
                        global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj85, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed"));

                        // DocumentVerificationView.xaml line 3325
                        global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj86, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed"));

                        // DocumentVerificationView.xaml line 3331
                        global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj87, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed"));

                        // DocumentVerificationView.xaml line 3326
                        global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj88, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed"));
                    }
                    else
                    {
                        this.obj83VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed");

                        this.obj84VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed");

                        this.obj85VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed");

                        this.obj86VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed");

                        this.obj87VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed");

                        this.obj88VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_82_element_Type_Visibility_converter.ConvertValue("Collapsed");
                    }
                }
            }

            // Update fallback methods for binding path: { ElementName = rootControl, Path = VM.NavigationParameter.Doc } 
            private void UpdateFallback_VM_NavigationParameter_Doc(int phase)
            {
                // grdNoLoad follows the same pattern. The "False" literal becomes obj5's deferred
                // load flag and picks load or unload. Then obj5's visibility is set directly if
                // the element exists, or kept in obj5VisibilityDeferredValue if not.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    this.obj5LoadDeferredValue = (global::System.Boolean) imeff_5_element_Type_bool_converter.ConvertValue("False");

                    if ((global::System.Boolean) imeff_5_element_Type_bool_converter.ConvertValue("False"))
                    {
                        ((global::Microsoft.UI.Xaml.FrameworkElement)this.dataRoot).FindName("grdNoLoad");
                    }
                    else
                    {
                        this.dataRoot.UnloadObject(this.obj5);
                    }

                    // Here obj5 is both the element that is loaded or unloaded and the one whose
                    // visibility is set.
                    if (this.obj5 != null)
                    {
                        // DocumentVerificationView.xaml line 2388
                        global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj5, (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_5_element_Type_Visibility_converter.ConvertValue("Collapsed"));
                    }
                    else
                    {
                        this.obj5VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(global::Microsoft.UI.Xaml.Visibility) imeff_5_element_Type_Visibility_converter.ConvertValue("Collapsed");
                    }
                }
            }

            // Update fallback methods for binding path: { ElementName = rootControl, Path = VM.IsViewer } 
            private void UpdateFallback_VM_IsViewer(int phase)
            {
                // XamlBindingHelper.ConvertValue turns "Collapsed" into Visibility.Collapsed.
                // obj55 is written directly, while obj56 falls back to its deferred field when it
                // is absent. Unlike Update_VM_IsViewer, nothing is loaded or unloaded here.
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << PHASE_1_VALUE_CHANGED)))!=0)
                {
                    // DocumentVerificationView.xaml line 2444
                    global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj55, (global::Microsoft.UI.Xaml.Visibility) global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), "Collapsed"));
                    if (this.obj56 != null)
                    {
                        // DocumentVerificationView.xaml line 2466
                        global::BrilaTro.UI.Views.DocumentVerificationView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj56, (global::Microsoft.UI.Xaml.Visibility) global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), "Collapsed"));
                    }
                    else
                    {
                        this.obj56VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility) global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), "Collapsed");
                    }
                }
            }

            // ---------- Update methods for x:Bind markup extension ----------
            // Update methods for TwoWay bindings and CompiledBindings with AttachString.

            private void UpdateTwoWay_10_IsChecked()
            {
                // This write-back for obj10 does nothing before initialization, without dataRoot,
                // or without a VM. dataRoot is cast to
                // CoreContentView<DocumentVerificationViewModel, VerificationNavigation>, and any
                // other root type raises InvalidCastException.
                if (this.initialized && this.dataRoot != null)
                {
                    // IsChecked is a nullable bool, and the (bool) cast raises
                    // InvalidOperationException when it is null. As a result, VerificationControls
                    // only receives true or false.
                    if (((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM != null)
                    {
                        ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM.VerificationControls = (global::System.Boolean) ((global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)this.obj10).IsChecked;
                    }
                }
            }
            /// <summary>
            /// Copies obj48's Values collection into VM.FilterGroupings.FilterGroupingsControls,
            /// the reverse of Update_VM_FilterGroupings_FilterGroupingsControls. The reference read
            /// from the control is assigned as is.
            /// </summary>
            private void UpdateTwoWay_48_Values()
            {
                if (this.initialized && this.dataRoot != null)
                {
                    if (((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM != null)
                    {
                        // A null FilterGroupings drops the write without any error. The VM is read
                        // again through dataRoot for each check and for the assignment, so the
                        // value lands on the FilterGroupings the VM holds at that moment.
                        if (((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM.FilterGroupings != null)
                        {
                            ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM.FilterGroupings.FilterGroupingsControls = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupingType>) ((global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupingType>)this.obj48).Values;
                        }
                    }
                }
            }
            /// <summary>
            /// This is the same write-back for obj50 into FilterGroupingsCanvas, with the same
            /// initialization, VM and FilterGroupings checks.
            /// </summary>
            private void UpdateTwoWay_50_Values()
            {
                if (this.initialized && this.dataRoot != null)
                {
                    if (((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM != null)
                    {
                        if (((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM.FilterGroupings != null)
                        {
                            ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM.FilterGroupings.FilterGroupingsCanvas = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupingType>) ((global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupingType>)this.obj50).Values;
                        }
                    }
                }
            }
            /// <summary>
            /// Copies obj52's RangeBase.Value into VM.Zoom, the reverse of Update_VM_Zoom. Moves
            /// made before initialization or without a VM are dropped.
            /// </summary>
            private void UpdateTwoWay_52_Value()
            {
                if (this.initialized && this.dataRoot != null)
                {
                    if (((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM != null)
                    {
                        ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM.Zoom = (global::System.Double) ((global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase)this.obj52).Value;
                    }
                }
            }
            /// <summary>
            /// Reads obj82's Selector.SelectedItem into SelectedItem through the
            /// BaseSelectedViewModel&lt;DocumentDataViewModel, VerificationNavigation&gt; base
            /// type. A null selection is assigned as null, while an item of another type raises
            /// InvalidCastException. The VM cast also throws if the VM does not derive from that
            /// base.
            /// </summary>
            private void UpdateTwoWay_82_SelectedItem()
            {
                if (this.initialized && this.dataRoot != null)
                {
                    if (((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM != null)
                    {
                        ((global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)this.dataRoot).VM).SelectedItem = (global::BrilaTro.Common.ViewModels.DocumentDataViewModel) ((global::Microsoft.UI.Xaml.Controls.Primitives.Selector)this.obj82).SelectedItem;
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
