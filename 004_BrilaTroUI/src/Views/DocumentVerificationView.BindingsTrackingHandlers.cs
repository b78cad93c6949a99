/*
 * Keeps the view's bindings in step with the objects they read. For each observed source it caches
 * the current instance and moves its PropertyChanged handler, plus a CollectionChanged handler for
 * the two collections, whenever a different instance arrives. On a notification, a handler first
 * gets the bindings object through TryGetBindingObject, pushes any named leaf values (such as
 * Name, Id, Action or Comment) with the DATA_CHANGED flag, and then calls
 * CompleteUpdate(DATA_CHANGED). The RegisterTwoWayListener methods attach dependency-property
 * callbacks to controls, so changes on the control side reach the numbered UpdateTwoWay methods.
 */
#pragma warning disable

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentVerificationView : DocumentVerificationViewX, Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class DocumentVerificationView_obj1_Bindings : 
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IDocumentVerificationView_Bindings
        {
            
            private partial class DocumentVerificationView_obj1_BindingsTracking
            {
                // Collection_Changed (NotifyCollectionChangedEventHandler) [KnownHandler]
                public void CollectionChanged_VM_FilterGroupings_FilterGroupingsCanvas(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    // Every handler in this class starts by getting the owning bindings object.
                    // When TryGetBindingObject yields null, the event is ignored and nothing
                    // reaches the view.
                    DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                    if (null != bindings)
                    {
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupingType> data = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupingType>;
                        // A collection change carries no property name, so no single leaf value is
                        // pushed. Adds, removes, moves, replaces and resets all go straight to
                        // CompleteUpdate with DATA_CHANGED.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                
                // UpdateExpressionChildListeners[0] (INotifyPropertyChanged_AddChildListener) [WinUIBindable][DoNotAddToResetList][IsObservable]
                public void UpdateChildListeners_VM_FilterGroupings_FilterGroupingsCanvas(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupingType> obj)
                {
                    // The comparison is by reference. Passing the instance already cached does
                    // nothing, so repeated calls with the same collection never attach its
                    // handlers twice.
                    if (obj != cache_VM_FilterGroupings_FilterGroupingsCanvas)
                    {
                        // Both handlers come off the old collection before it is replaced.
                        // Otherwise that collection would keep raising updates for a source the
                        // binding no longer reads, and its events would keep holding delegates to
                        // this tracker.
                        if (cache_VM_FilterGroupings_FilterGroupingsCanvas != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_FilterGroupings_FilterGroupingsCanvas).PropertyChanged -= PropertyChanged_VM_FilterGroupings_FilterGroupingsCanvas;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)cache_VM_FilterGroupings_FilterGroupingsCanvas).CollectionChanged -= CollectionChanged_VM_FilterGroupings_FilterGroupingsCanvas;
                            // The cache is cleared here, before the null check below, so that
                            // passing null leaves the tracker with no cached collection and no
                            // subscriptions.
                            cache_VM_FilterGroupings_FilterGroupingsCanvas = null;
                        }
                        // Example: the cache holds collection A and obj is collection B. A loses
                        // its PropertyChanged and CollectionChanged handlers, the cache becomes B,
                        // and B gains both handlers. When obj is null, only the detaching half
                        // runs.
                        if (obj != null)
                        {
                            // The cache is stored before subscribing, so the next call compares
                            // against this instance and detaches from it.
                            cache_VM_FilterGroupings_FilterGroupingsCanvas = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.GroupingType>)obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_FilterGroupings_FilterGroupingsCanvas;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += CollectionChanged_VM_FilterGroupings_FilterGroupingsCanvas;
                        }
                    }
                }
                
                // INotifyPropertyChanged_PropertyChanged (PropertyChangedEventHandler) [KnownHandler]
                public void PropertyChanged_VM_NavigationParameter_Project(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                    // With no bindings object, neither leaf is refreshed and CompleteUpdate is not
                    // called either.
                    if (null != bindings)
                    {
                        string propName = e.PropertyName;
                        // The cast uses as. A sender that is not a ProjectViewModel leaves data
                        // null, so each leaf update below is skipped, but CompleteUpdate at the
                        // end still runs.
                        global::BrilaTro.API.ProjectViewModel data = sender as global::BrilaTro.API.ProjectViewModel;
                        // By the INotifyPropertyChanged convention, a null or empty PropertyName
                        // means every property may have changed, so this branch refreshes every
                        // leaf read from the project.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if(data != null)
                            {
                                // Name and Id are the only two project values pushed from here, so
                                // the all-properties case sends both, each tagged DATA_CHANGED.
                                bindings.Update_VM_NavigationParameter_Project_Name(data.Name, DATA_CHANGED);
                                bindings.Update_VM_NavigationParameter_Project_Id(data.Id, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            // Example: PropertyName "Name" pushes only data.Name, and "Id" pushes
                            // only data.Id. Any other name matches no case and goes straight to
                            // CompleteUpdate below.
                            switch (propName) 
                            {
                                case "Name":
                                {
                                    if(data != null)
                                    {
                                        bindings.Update_VM_NavigationParameter_Project_Name(data.Name, DATA_CHANGED);
                                    }
                                }
                                break;
                                case "Id":
                                {
                                    if(data != null)
                                    {
                                        bindings.Update_VM_NavigationParameter_Project_Id(data.Id, DATA_CHANGED);
                                    }
                                }
                                break;
                            }
                        }
                        // This runs after the branch for every notification, whether or not it
                        // matched, so the batch of pushed values is closed in one step with the
                        // same DATA_CHANGED flag.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                
                // UpdateExpressionChildListeners[1] (INotifyPropertyChanged_AddChildListener) [WinUIBindable][DoNotAddToResetList][IsObservable]
                public void UpdateChildListeners_VM_NavigationParameter_Project(global::BrilaTro.API.ProjectViewModel obj)
                {
                    // This uses the same swap pattern as the collection tracker, but a
                    // ProjectViewModel is watched only through PropertyChanged, so one handler
                    // moves between the old and new instance.
                    if (obj != cache_VM_NavigationParameter_Project)
                    {
                        if (cache_VM_NavigationParameter_Project != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_NavigationParameter_Project).PropertyChanged -= PropertyChanged_VM_NavigationParameter_Project;
                            // Clearing the cache means a later call with null leaves nothing
                            // subscribed.
                            cache_VM_NavigationParameter_Project = null;
                        }
                        if (obj != null)
                        {
                            // From here on, PropertyChanged_VM_NavigationParameter_Project
                            // receives this instance's notifications.
                            cache_VM_NavigationParameter_Project = (global::BrilaTro.API.ProjectViewModel)obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_NavigationParameter_Project;
                        }
                    }
                }
                
                // INotifyPropertyChanged_PropertyChanged (PropertyChangedEventHandler) [KnownHandler]
                public void PropertyChanged_VM_Service(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                    // Same guard as the other handlers: with no bindings object, the Service
                    // notification is dropped.
                    if (null != bindings)
                    {
                        string propName = e.PropertyName;
                        // The sender is expected to be the ParameterDefViewModel attached by
                        // UpdateChildListeners_VM_Service. Any other type leaves data null and
                        // skips the leaf updates.
                        global::BrilaTro.API.ParameterDefViewModel data = sender as global::BrilaTro.API.ParameterDefViewModel;
                        // A null or empty name refreshes both the Service Name and the Service Id
                        // in one pass.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if(data != null)
                            {
                                bindings.Update_VM_Service_Name(data.Name, DATA_CHANGED);
                                bindings.Update_VM_Service_Id(data.Id, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            // The switch matches exact, case-sensitive strings. A notification
                            // named "name" would therefore skip the Name leaf and only reach
                            // CompleteUpdate.
                            switch (propName) 
                            {
                                case "Name":
                                {
                                    if(data != null)
                                    {
                                        bindings.Update_VM_Service_Name(data.Name, DATA_CHANGED);
                                    }
                                }
                                break;
                                case "Id":
                                {
                                    if(data != null)
                                    {
                                        bindings.Update_VM_Service_Id(data.Id, DATA_CHANGED);
                                    }
                                }
                                break;
                            }
                        }
                        // CompleteUpdate follows every Service notification, including ones for
                        // properties no case handles.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                
                /// <summary>
                /// Moves the single PropertyChanged handler from the previously cached
                /// ParameterDefViewModel to obj. If obj is the cached instance, it leaves things
                /// unchanged.
                /// </summary>
                public void UpdateChildListeners_VM_Service(global::BrilaTro.API.ParameterDefViewModel obj)
                {
                    // When the same view model is passed again, nothing is detached or attached,
                    // so the handler count on it stays at one.
                    if (obj != cache_VM_Service)
                    {
                        if (cache_VM_Service != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Service).PropertyChanged -= PropertyChanged_VM_Service;
                            cache_VM_Service = null;
                        }
                        if (obj != null)
                        {
                            // Caching obj lets the next call with a different instance find it and
                            // unsubscribe.
                            cache_VM_Service = (global::BrilaTro.API.ParameterDefViewModel)obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Service;
                        }
                    }
                }
                
                // INotifyPropertyChanged_PropertyChanged (PropertyChangedEventHandler) [KnownHandler]
                public void PropertyChanged_VM_Categories(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                    // ObservableCollection raises PropertyChanged for its own members, such as
                    // Count and the indexer. Whichever name arrives, the bindings are only
                    // completed and no leaf is pushed.
                    if (null != bindings)
                    {
                        string propName = e.PropertyName;
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel> data = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel>;
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                
                // Collection_Changed (NotifyCollectionChangedEventHandler) [KnownHandler]
                public void CollectionChanged_VM_Categories(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                    // Content changes to Categories are handled exactly like its property changes:
                    // the update is completed without a value.
                    if (null != bindings)
                    {
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel> data = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel>;
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                
                // UpdateExpressionChildListeners[3] (INotifyPropertyChanged_AddChildListener) [WinUIBindable][DoNotAddToResetList][IsObservable]
                public void UpdateChildListeners_VM_Categories(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel> obj)
                {
                    // Categories is watched through both interfaces. The swap moves both handlers
                    // together, because removing only one would leave the old collection still
                    // notifying this tracker.
                    if (obj != cache_VM_Categories)
                    {
                        if (cache_VM_Categories != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Categories).PropertyChanged -= PropertyChanged_VM_Categories;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)cache_VM_Categories).CollectionChanged -= CollectionChanged_VM_Categories;
                            // After this, a null obj leaves Categories unobserved.
                            cache_VM_Categories = null;
                        }
                        if (obj != null)
                        {
                            // Both handlers are attached to the same new instance, so this swap
                            // passes two events per change of collection.
                            cache_VM_Categories = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel>)obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Categories;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += CollectionChanged_VM_Categories;
                        }
                    }
                }
                
                // INotifyPropertyChanged_PropertyChanged (PropertyChangedEventHandler) [KnownHandler]
                public void PropertyChanged_VM_NavigationParameter_VerificationDoc(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                    // Any notification from the verification document, whatever property it names,
                    // leads only to CompleteUpdate. No leaf value of the document is pushed from
                    // this handler.
                    if (null != bindings)
                    {
                        string propName = e.PropertyName;
                        global::BrilaTro.API.DocumentViewModel data = sender as global::BrilaTro.API.DocumentViewModel;
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                
                // UpdateExpressionChildListeners[4] (INotifyPropertyChanged_AddChildListener) [WinUIBindable][DoNotAddToResetList][IsObservable]
                public void UpdateChildListeners_VM_NavigationParameter_VerificationDoc(global::BrilaTro.API.DocumentViewModel obj)
                {
                    // The document is watched through PropertyChanged alone, so the swap moves a
                    // single handler.
                    if (obj != cache_VM_NavigationParameter_VerificationDoc)
                    {
                        if (cache_VM_NavigationParameter_VerificationDoc != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_NavigationParameter_VerificationDoc).PropertyChanged -= PropertyChanged_VM_NavigationParameter_VerificationDoc;
                            cache_VM_NavigationParameter_VerificationDoc = null;
                        }
                        if (obj != null)
                        {
                            // The new document is cached before subscribing, so it can be detached
                            // on the next change of instance.
                            cache_VM_NavigationParameter_VerificationDoc = (global::BrilaTro.API.DocumentViewModel)obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_NavigationParameter_VerificationDoc;
                        }
                    }
                }
                
                // INotifyPropertyChanged_PropertyChanged (PropertyChangedEventHandler) [KnownHandler]
                public void PropertyChanged_VM_NavigationParameter_WorkDetails_Content(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                    // Without a bindings object, neither Action nor Comment is refreshed.
                    if (null != bindings)
                    {
                        string propName = e.PropertyName;
                        // The sender should be the WorkItemsKanbanViewModel attached in
                        // UpdateChildListeners_VM_NavigationParameter_WorkDetails_Content. Any
                        // other type leaves data null.
                        global::BrilaTro.UI.ViewModels.WorkItemsKanbanViewModel data = sender as global::BrilaTro.UI.ViewModels.WorkItemsKanbanViewModel;
                        // An all-properties notification (null or empty name) pushes both Action
                        // and Comment.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if(data != null)
                            {
                                bindings.Update_VM_NavigationParameter_WorkDetails_Content_Action(data.Action, DATA_CHANGED);
                                bindings.Update_VM_NavigationParameter_WorkDetails_Content_Comment(data.Comment, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            // Example: PropertyName "Comment" sends only data.Comment with
                            // DATA_CHANGED, and a null name sends Action and then Comment.
                            // Unmatched names fall through to CompleteUpdate.
                            switch (propName) 
                            {
                                case "Action":
                                {
                                    if(data != null)
                                    {
                                        bindings.Update_VM_NavigationParameter_WorkDetails_Content_Action(data.Action, DATA_CHANGED);
                                    }
                                }
                                break;
                                case "Comment":
                                {
                                    if(data != null)
                                    {
                                        bindings.Update_VM_NavigationParameter_WorkDetails_Content_Comment(data.Comment, DATA_CHANGED);
                                    }
                                }
                                break;
                            }
                        }
                        // Completion runs once per notification, after at most two leaf updates.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                
                // UpdateExpressionChildListeners[5] (INotifyPropertyChanged_AddChildListener) [WinUIBindable][DoNotAddToResetList][IsObservable]
                public void UpdateChildListeners_VM_NavigationParameter_WorkDetails_Content(global::BrilaTro.UI.ViewModels.WorkItemsKanbanViewModel obj)
                {
                    // This swap keeps the tracker subscribed only to the WorkItemsKanbanViewModel
                    // the binding currently reads, and only once.
                    if (obj != cache_VM_NavigationParameter_WorkDetails_Content)
                    {
                        if (cache_VM_NavigationParameter_WorkDetails_Content != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_NavigationParameter_WorkDetails_Content).PropertyChanged -= PropertyChanged_VM_NavigationParameter_WorkDetails_Content;
                            cache_VM_NavigationParameter_WorkDetails_Content = null;
                        }
                        if (obj != null)
                        {
                            // Caching here allows the handler to be removed when a different view
                            // model, or null, arrives.
                            cache_VM_NavigationParameter_WorkDetails_Content = (global::BrilaTro.UI.ViewModels.WorkItemsKanbanViewModel)obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_NavigationParameter_WorkDetails_Content;
                        }
                    }
                }
                
                // INotifyPropertyChanged_PropertyChanged (PropertyChangedEventHandler) [KnownHandler]
                public void PropertyChanged_VM_ShowHierarchyCommand(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                    // AsyncRelayCommand raises PropertyChanged for its own state, such as whether
                    // it is running. Any such notification goes straight to CompleteUpdate.
                    if (null != bindings)
                    {
                        string propName = e.PropertyName;
                        global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<BrilaTro.API.DocumentViewModel> data = sender as global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<BrilaTro.API.DocumentViewModel>;
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                
                /// <summary>
                /// Tracks the ShowHierarchyCommand instance. When the command object is replaced,
                /// the subscription moves to the new one and the old command stops notifying this
                /// tracker.
                /// </summary>
                public void UpdateChildListeners_VM_ShowHierarchyCommand(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<BrilaTro.API.DocumentViewModel> obj)
                {
                    // Passing the command already cached is a no-op, which prevents a second
                    // handler on the same command.
                    if (obj != cache_VM_ShowHierarchyCommand)
                    {
                        if (cache_VM_ShowHierarchyCommand != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ShowHierarchyCommand).PropertyChanged -= PropertyChanged_VM_ShowHierarchyCommand;
                            cache_VM_ShowHierarchyCommand = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ShowHierarchyCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<BrilaTro.API.DocumentViewModel>)obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ShowHierarchyCommand;
                        }
                    }
                }
                
                // INotifyPropertyChanged_PropertyChanged (PropertyChangedEventHandler) [KnownHandler]
                public void PropertyChanged_VM_ShowProcessingLogCommand(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                    // This is handled the same way as the hierarchy command: when a bindings
                    // object exists, any state change of the processing-log command only completes
                    // the update.
                    if (null != bindings)
                    {
                        string propName = e.PropertyName;
                        global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<BrilaTro.API.DocumentViewModel> data = sender as global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<BrilaTro.API.DocumentViewModel>;
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                
                /// <summary>
                /// Tracks the ShowProcessingLogCommand instance with the same detach-then-attach
                /// order as the other single-handler swaps.
                /// </summary>
                public void UpdateChildListeners_VM_ShowProcessingLogCommand(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<BrilaTro.API.DocumentViewModel> obj)
                {
                    if (obj != cache_VM_ShowProcessingLogCommand)
                    {
                        if (cache_VM_ShowProcessingLogCommand != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ShowProcessingLogCommand).PropertyChanged -= PropertyChanged_VM_ShowProcessingLogCommand;
                            cache_VM_ShowProcessingLogCommand = null;
                        }
                        if (obj != null)
                        {
                            // Caching the command before subscribing keeps the cache and the
                            // subscription pointing at the same instance.
                            cache_VM_ShowProcessingLogCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<BrilaTro.API.DocumentViewModel>)obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ShowProcessingLogCommand;
                        }
                    }
                }
                
                // RegisterPropertyChangedCallback for TwoWay binding (AppBarToggleButton.IsChecked)
                public void RegisterTwoWayListener_10(global::Microsoft.UI.Xaml.Controls.AppBarToggleButton sourceObject)
                {
                    // The callback is registered on the dependency property itself. It therefore
                    // fires for every change of IsChecked, whether from a click or from code, and
                    // calls UpdateTwoWay_10_IsChecked.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, (s, p) => 
                    {
                        // The bindings object is looked up on each change rather than once at
                        // registration. A change that arrives when none is available is dropped.
                        DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                        if(bindings != null)
                        {
                            bindings.UpdateTwoWay_10_IsChecked();
                        }
                    });
                }
                
                // RegisterPropertyChangedCallback for TwoWay binding (GroupingMultiSelectionListControl.Values)
                public void RegisterTwoWayListener_48(global::BrilaTro.Common.Views.GroupingMultiSelectionListControl sourceObject)
                {
                    // The property identifier comes from
                    // EnumMultiSelectionListControl<GroupingType>, not from
                    // GroupingMultiSelectionListControl itself. Each change of Values calls
                    // UpdateTwoWay_48_Values.
                    sourceObject.RegisterPropertyChangedCallback(global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupingType>.ValuesProperty, (s, p) => 
                    {
                        DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                        if(bindings != null)
                        {
                            bindings.UpdateTwoWay_48_Values();
                        }
                    });
                }
                
                // RegisterPropertyChangedCallback for TwoWay binding (GroupingMultiSelectionListControl.Values)
                public void RegisterTwoWayListener_50(global::BrilaTro.Common.Views.GroupingMultiSelectionListControl sourceObject)
                {
                    // This watches the same Values property as listener 48, but on the control
                    // passed here. The two controls are told apart only by the numbered
                    // UpdateTwoWay method each one calls.
                    sourceObject.RegisterPropertyChangedCallback(global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupingType>.ValuesProperty, (s, p) => 
                    {
                        DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                        if(bindings != null)
                        {
                            bindings.UpdateTwoWay_50_Values();
                        }
                    });
                }
                
                // RegisterPropertyChangedCallback for TwoWay binding (Slider.Value)
                public void RegisterTwoWayListener_52(global::Microsoft.UI.Xaml.Controls.Slider sourceObject)
                {
                    // Slider.Value is declared on RangeBase, so the identifier is taken from
                    // there. Every value change of the slider, including ones set from code,
                    // reaches UpdateTwoWay_52_Value.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, (s, p) => 
                    {
                        DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                        if(bindings != null)
                        {
                            bindings.UpdateTwoWay_52_Value();
                        }
                    });
                }
                
                // RegisterPropertyChangedCallback for TwoWay binding (GridView.SelectedItem)
                public void RegisterTwoWayListener_82(global::Microsoft.UI.Xaml.Controls.GridView sourceObject)
                {
                    // SelectedItemProperty belongs to Selector, the GridView base that owns
                    // selection. A selection made by the user or set from code both reach
                    // UpdateTwoWay_82_SelectedItem.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty, (s, p) => 
                    {
                        DocumentVerificationView.DocumentVerificationView_obj1_Bindings bindings = TryGetBindingObject();
                        if(bindings != null)
                        {
                            bindings.UpdateTwoWay_82_SelectedItem();
                        }
                    });
                }
            }
        }
    }
}
