/*
 * Listens for property changes on the view and routes them into the bindings object, which it
 * reaches only through a weak reference. PropertyChanged_ resolves that reference on each event.
 * If the bindings object has been collected, the reference is cleared and every tracked listener
 * is released through ReleaseAllListeners, after which events do nothing. For a live bindings
 * object, the property name selects Update_VM, Update_IsNewWindow or the VM fallback, and
 * CompleteUpdate(DATA_CHANGED) finishes every handled event.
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
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private partial class DocumentVerificationView_obj1_BindingsTracking
            {
                /// <summary>
                /// A weak reference lets the bindings object be collected while this tracker still
                /// exists. TryGetBindingObject clears the field once that happens.
                /// </summary>
                private global::System.WeakReference<DocumentVerificationView.DocumentVerificationView_obj1_Bindings> weakRefToBindingObj; 

                // Fields for tracking child bindings.
                private long tokenDPC_IsNewWindow;
                /// <summary>
                /// There is one field per tracked path, each typed to that path's value.
                /// ReleaseAllListeners calls each path's UpdateChildListeners_ method with null.
                /// </summary>
                private global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel cache_VM;
                private global::BrilaTro.UI.ViewModels.VerificationNavigation cache_VM_NavigationParameter;
                private global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.DocumentDataViewModel> cache_VM_Data;
                private global::BrilaTro.Common.ViewModels.DocumentDataViewModel cache_VM_SelectedItem;
                private global::BrilaTro.API.DocumentViewModel cache_VM_NavigationParameter_Doc;
                private global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<string> cache_VM_Command;
                private global::BrilaTro.UI.Models.FieldInfoHierarchy cache_VM_SelectedField;
                private global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.DocumentViewModel> cache_VM_ReprocessCommand;
                private global::BrilaTro.Core.FilterGroupings cache_VM_FilterGroupings;
                private global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupingType> cache_VM_FilterGroupings_FilterGroupingsControls;
                private global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupingType> cache_VM_FilterGroupings_FilterGroupingsCanvas;
                private global::BrilaTro.API.ProjectViewModel cache_VM_NavigationParameter_Project;
                private global::BrilaTro.API.ParameterDefViewModel cache_VM_Service;
                private global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel> cache_VM_Categories;
                private global::BrilaTro.API.DocumentViewModel cache_VM_NavigationParameter_VerificationDoc;
                private global::BrilaTro.UI.ViewModels.WorkItemsKanbanViewModel cache_VM_NavigationParameter_WorkDetails_Content;
                private global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.DocumentViewModel> cache_VM_ShowHierarchyCommand;
                private global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.DocumentViewModel> cache_VM_ShowProcessingLogCommand;

                /// <summary>
                /// Only the weak reference is stored, so the tracker keeps no strong link back to
                /// the bindings object.
                /// </summary>
                public DocumentVerificationView_obj1_BindingsTracking(DocumentVerificationView.DocumentVerificationView_obj1_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<DocumentVerificationView.DocumentVerificationView_obj1_Bindings>(obj);
                }

                /// <summary>
                /// Returns the live bindings object or null. When the target is found to be
                /// collected, the reference is set to null and all listeners are released. This
                /// cleanup runs once, and later calls return null without touching a weak
                /// reference.
                /// </summary>
                public DocumentVerificationView.DocumentVerificationView_obj1_Bindings TryGetBindingObject()
                {
                    DocumentVerificationView.DocumentVerificationView_obj1_Bindings target = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out target);
                        if (target == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return target;
                }

                public void ReleaseAllListeners()
                {
                    // Passes null to every path's listener updater, from the root and VM paths
                    // down to the command paths.
                    UpdateChildListeners_(null);
                    UpdateChildListeners_VM(null);
                    UpdateChildListeners_VM_NavigationParameter(null);
                    UpdateChildListeners_VM_Data(null);
                    UpdateChildListeners_VM_SelectedItem(null);
                    UpdateChildListeners_VM_NavigationParameter_Doc(null);
                    UpdateChildListeners_VM_Command(null);
                    UpdateChildListeners_VM_SelectedField(null);
                    UpdateChildListeners_VM_ReprocessCommand(null);
                    UpdateChildListeners_VM_FilterGroupings(null);
                    UpdateChildListeners_VM_FilterGroupings_FilterGroupingsControls(null);
                    UpdateChildListeners_VM_FilterGroupings_FilterGroupingsCanvas(null);
                    UpdateChildListeners_VM_NavigationParameter_Project(null);
                    UpdateChildListeners_VM_Service(null);
                    UpdateChildListeners_VM_Categories(null);
                    UpdateChildListeners_VM_NavigationParameter_VerificationDoc(null);
                    UpdateChildListeners_VM_NavigationParameter_WorkDetails_Content(null);
                    UpdateChildListeners_VM_ShowHierarchyCommand(null);
                    UpdateChildListeners_VM_ShowProcessingLogCommand(null);
                }

                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Events arriving after the bindings object is gone are ignored, apart from
                    // the one-time cleanup inside TryGetBindingObject.
                    DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        DocumentVerificationView source = sender as DocumentVerificationView;
                        // By INotifyPropertyChanged convention, a null or empty PropertyName means
                        // all properties changed, so both VM and IsNewWindow are refreshed. When
                        // the sender is not a DocumentVerificationView, only the VM fallback runs.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (source != null)
                            {
                                bindings.Update_VM(source.VM, DATA_CHANGED);
                                bindings.Update_IsNewWindow(source.IsNewWindow, DATA_CHANGED);
                            }
                            else
                            {
                                bindings.UpdateFallback_VM(DATA_CHANGED);
                            }
                        }
                        else
                        {
                            // Only VM and IsNewWindow are handled, and any other name changes
                            // nothing. IsNewWindow has no fallback, so a sender that is not the
                            // view leaves it untouched.
                            switch(propName)
                            {
                                case "VM":
                                    if (source != null)
                                    {
                                        bindings.Update_VM(source.VM, DATA_CHANGED);
                                    }
                                    else
                                    {
                                        bindings.UpdateFallback_VM(DATA_CHANGED);
                                    }
                                    break;
                                case "IsNewWindow":
                                    if (source != null)
                                    {
                                        bindings.Update_IsNewWindow(source.IsNewWindow, DATA_CHANGED);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // This runs with DATA_CHANGED for every event that reaches a live bindings
                        // object, including property names that matched no case.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
            }
        };
    }
}

#pragma warning restore 1591
