#pragma warning disable 1591

namespace BrilaTro.UI.Views
{
    public partial class CustomLabelPopupControl : global::BrilaTro.Common.Views.BaseControl, global::System.IAsyncDisposable, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2506")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private partial class CustomLabelPopupControl_obj1_Bindings :
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            ICustomLabelPopupControl_Bindings
        {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2506")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private partial class CustomLabelPopupControl_obj1_BindingsTracking
            {
                private long tokenDPC_CurrentText = 0;
                private long tokenDPC_SelectedFieldDefinition = 0;
                private long tokenDPC_HasAnchorDefinitions = 0;
                private long tokenDPC_TreeGridAnchorDefinitions = 0;
                private long tokenDPC_Options = 0;
                private long tokenDPC_VisibleAnchorDefinitions = 0;
                private long tokenDPC_EasyView = 0;
                private long tokenDPC_TreeGridFieldDefinitions = 0;
                private long tokenDPC_VisibleFieldDefinitions = 0;
                private long tokenDPC_NewCustomTrainingDefinition = 0;
                private long tokenDPC_EnableCreateTable = 0;
                private long tokenDPC_EnableCreateAnchor = 0;
                private global::Microsoft.UI.Xaml.Controls.Grid cache_spCreateField = null;
                private long tokenDPC_spCreateField_Visibility = 0;
                private global::BrilaTro.API.ParameterDefViewModel cache_SelectedFieldDefinition = null;
                private global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> cache_TreeGridAnchorDefinitions = null;
                private CustomLabelOptions cache_Options = null;
                private global::BrilaTro.API.ParameterDefViewModel cache_Options_ParentDefinition = null;
                private global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> cache_VisibleAnchorDefinitions = null;
                private global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> cache_TreeGridFieldDefinitions = null;
                private global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> cache_VisibleFieldDefinitions = null;
                private global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel> cache_DataTypes = null;
                private global::BrilaTro.API.DataTypeViewModel cache_Options_DataType = null;
                public void DependencyPropertyChanged_EnableCreateTable(global::Microsoft.UI.Xaml.DependencyObject sender, global::Microsoft.UI.Xaml.DependencyProperty prop)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        global::BrilaTro.UI.Views.CustomLabelPopupControl instance = sender as global::BrilaTro.UI.Views.CustomLabelPopupControl;
                        if (instance != null)
                        {
                            bindings.Update_EnableCreateTable(instance.EnableCreateTable, DATA_CHANGED);
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void DependencyPropertyChanged_EnableCreateAnchor(global::Microsoft.UI.Xaml.DependencyObject sender, global::Microsoft.UI.Xaml.DependencyProperty prop)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        global::BrilaTro.UI.Views.CustomLabelPopupControl instance = sender as global::BrilaTro.UI.Views.CustomLabelPopupControl;
                        if (instance != null)
                        {
                            bindings.Update_EnableCreateAnchor(instance.EnableCreateAnchor, DATA_CHANGED);
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_(global::BrilaTro.UI.Views.CustomLabelPopupControl obj)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= this.PropertyChanged_;
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.CurrentTextProperty, tokenDPC_CurrentText);
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.SelectedFieldDefinitionProperty, tokenDPC_SelectedFieldDefinition);
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.HasAnchorDefinitionsProperty, tokenDPC_HasAnchorDefinitions);
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.TreeGridAnchorDefinitionsProperty, tokenDPC_TreeGridAnchorDefinitions);
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.OptionsProperty, tokenDPC_Options);
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.VisibleAnchorDefinitionsProperty, tokenDPC_VisibleAnchorDefinitions);
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.EasyViewProperty, tokenDPC_EasyView);
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.TreeGridFieldDefinitionsProperty, tokenDPC_TreeGridFieldDefinitions);
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.VisibleFieldDefinitionsProperty, tokenDPC_VisibleFieldDefinitions);
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.NewCustomTrainingDefinitionProperty, tokenDPC_NewCustomTrainingDefinition);
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.EnableCreateTableProperty, tokenDPC_EnableCreateTable);
                            ((global::Microsoft.UI.Xaml.DependencyObject)(bindings.dataRoot)).UnregisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.EnableCreateAnchorProperty, tokenDPC_EnableCreateAnchor);
                        }
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_;
                            tokenDPC_CurrentText = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.CurrentTextProperty, DependencyPropertyChanged_CurrentText);
                            tokenDPC_SelectedFieldDefinition = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.SelectedFieldDefinitionProperty, DependencyPropertyChanged_SelectedFieldDefinition);
                            tokenDPC_HasAnchorDefinitions = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.HasAnchorDefinitionsProperty, DependencyPropertyChanged_HasAnchorDefinitions);
                            tokenDPC_TreeGridAnchorDefinitions = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.TreeGridAnchorDefinitionsProperty, DependencyPropertyChanged_TreeGridAnchorDefinitions);
                            tokenDPC_Options = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.OptionsProperty, DependencyPropertyChanged_Options);
                            tokenDPC_VisibleAnchorDefinitions = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.VisibleAnchorDefinitionsProperty, DependencyPropertyChanged_VisibleAnchorDefinitions);
                            tokenDPC_EasyView = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.EasyViewProperty, DependencyPropertyChanged_EasyView);
                            tokenDPC_TreeGridFieldDefinitions = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.TreeGridFieldDefinitionsProperty, DependencyPropertyChanged_TreeGridFieldDefinitions);
                            tokenDPC_VisibleFieldDefinitions = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.VisibleFieldDefinitionsProperty, DependencyPropertyChanged_VisibleFieldDefinitions);
                            tokenDPC_NewCustomTrainingDefinition = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.NewCustomTrainingDefinitionProperty, DependencyPropertyChanged_NewCustomTrainingDefinition);
                            tokenDPC_EnableCreateTable = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.EnableCreateTableProperty, DependencyPropertyChanged_EnableCreateTable);
                            tokenDPC_EnableCreateAnchor = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::BrilaTro.UI.Views.CustomLabelPopupControl.EnableCreateAnchorProperty, DependencyPropertyChanged_EnableCreateAnchor);
                        }
                    }
                }
                public void DependencyPropertyChanged_spCreateField_Visibility(global::Microsoft.UI.Xaml.DependencyObject sender, global::Microsoft.UI.Xaml.DependencyProperty prop)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        global::Microsoft.UI.Xaml.Controls.Grid instance = sender as global::Microsoft.UI.Xaml.Controls.Grid;
                        if (instance != null)
                        {
                            bindings.Update_spCreateField_Visibility(instance.Visibility, DATA_CHANGED);
                        }
                        else
                        {
                            bindings.UpdateFallback_spCreateField_Visibility(DATA_CHANGED);
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_spCreateField(global::Microsoft.UI.Xaml.Controls.Grid obj)
                {
                    if (obj != this.cache_spCreateField)
                    {
                        if (this.cache_spCreateField != null)
                        {
                            ((global::Microsoft.UI.Xaml.DependencyObject)(this.cache_spCreateField)).UnregisterPropertyChangedCallback(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, this.tokenDPC_spCreateField_Visibility);
                            this.cache_spCreateField = null;
                        }
                        if (obj != null)
                        {
                            this.cache_spCreateField = obj;
                            this.tokenDPC_spCreateField_Visibility = ((global::Microsoft.UI.Xaml.DependencyObject)(obj)).RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, DependencyPropertyChanged_spCreateField_Visibility);
                        }
                    }
                }
                public void PropertyChanged_SelectedFieldDefinition(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::BrilaTro.API.ParameterDefViewModel obj = sender as global::BrilaTro.API.ParameterDefViewModel;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_SelectedFieldDefinition_DisplayName(obj.DisplayName, DATA_CHANGED);
                            }
                        }
                        else if (propName == "DisplayName")
                        {
                            if (obj != null)
                            {
                                bindings.Update_SelectedFieldDefinition_DisplayName(obj.DisplayName, DATA_CHANGED);
                            }
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_SelectedFieldDefinition(global::BrilaTro.API.ParameterDefViewModel obj)
                {
                    if (obj != this.cache_SelectedFieldDefinition)
                    {
                        if (this.cache_SelectedFieldDefinition != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_SelectedFieldDefinition).PropertyChanged -= this.PropertyChanged_SelectedFieldDefinition;
                            this.cache_SelectedFieldDefinition = null;
                        }
                        if (obj != null)
                        {
                            this.cache_SelectedFieldDefinition = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_SelectedFieldDefinition;
                        }
                    }
                }
                public void PropertyChanged_TreeGridAnchorDefinitions(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>;
                        if (string.IsNullOrEmpty(propName))
                        {
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void CollectionChanged_TreeGridAnchorDefinitions(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>;
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_TreeGridAnchorDefinitions(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj)
                {
                    if (obj != this.cache_TreeGridAnchorDefinitions)
                    {
                        if (this.cache_TreeGridAnchorDefinitions != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_TreeGridAnchorDefinitions).PropertyChanged -= this.PropertyChanged_TreeGridAnchorDefinitions;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)this.cache_TreeGridAnchorDefinitions).CollectionChanged -= this.CollectionChanged_TreeGridAnchorDefinitions;
                            this.cache_TreeGridAnchorDefinitions = null;
                        }
                        if (obj != null)
                        {
                            this.cache_TreeGridAnchorDefinitions = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_TreeGridAnchorDefinitions;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += this.CollectionChanged_TreeGridAnchorDefinitions;
                        }
                    }
                }
                public void PropertyChanged_Options(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        CustomLabelOptions obj = sender as CustomLabelOptions;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_Options_ParentDefinition(obj.ParentDefinition, DATA_CHANGED);
                                bindings.Update_Options_DataType(obj.DataType, DATA_CHANGED);
                                bindings.Update_Options_IsTable(obj.IsTable, DATA_CHANGED);
                                bindings.Update_Options_IsAnchor(obj.IsAnchor, DATA_CHANGED);
                                bindings.Update_Options_IncludeAnchorChildren(obj.IncludeAnchorChildren, DATA_CHANGED);
                                bindings.Update_Options_IsChild(obj.IsChild, DATA_CHANGED);
                            }
                        }
                        else if (propName == "ParentDefinition")
                        {
                            if (obj != null)
                            {
                                bindings.Update_Options_ParentDefinition(obj.ParentDefinition, DATA_CHANGED);
                            }
                        }
                        else if (propName == "DataType")
                        {
                            if (obj != null)
                            {
                                bindings.Update_Options_DataType(obj.DataType, DATA_CHANGED);
                            }
                        }
                        else if (propName == "IsTable")
                        {
                            if (obj != null)
                            {
                                bindings.Update_Options_IsTable(obj.IsTable, DATA_CHANGED);
                            }
                        }
                        else if (propName == "IsAnchor")
                        {
                            if (obj != null)
                            {
                                bindings.Update_Options_IsAnchor(obj.IsAnchor, DATA_CHANGED);
                            }
                        }
                        else if (propName == "IncludeAnchorChildren")
                        {
                            if (obj != null)
                            {
                                bindings.Update_Options_IncludeAnchorChildren(obj.IncludeAnchorChildren, DATA_CHANGED);
                            }
                        }
                        else if (propName == "IsChild")
                        {
                            if (obj != null)
                            {
                                bindings.Update_Options_IsChild(obj.IsChild, DATA_CHANGED);
                            }
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_Options(CustomLabelOptions obj)
                {
                    if (obj != this.cache_Options)
                    {
                        if (this.cache_Options != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_Options).PropertyChanged -= this.PropertyChanged_Options;
                            this.cache_Options = null;
                        }
                        if (obj != null)
                        {
                            this.cache_Options = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_Options;
                        }
                    }
                }
                public void PropertyChanged_Options_ParentDefinition(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::BrilaTro.API.ParameterDefViewModel obj = sender as global::BrilaTro.API.ParameterDefViewModel;
                        if (string.IsNullOrEmpty(propName))
                        {
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_Options_ParentDefinition(global::BrilaTro.API.ParameterDefViewModel obj)
                {
                    if (obj != this.cache_Options_ParentDefinition)
                    {
                        if (this.cache_Options_ParentDefinition != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_Options_ParentDefinition).PropertyChanged -= this.PropertyChanged_Options_ParentDefinition;
                            this.cache_Options_ParentDefinition = null;
                        }
                        if (obj != null)
                        {
                            this.cache_Options_ParentDefinition = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_Options_ParentDefinition;
                        }
                    }
                }
                public void PropertyChanged_VisibleAnchorDefinitions(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>;
                        if (string.IsNullOrEmpty(propName))
                        {
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void CollectionChanged_VisibleAnchorDefinitions(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>;
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_VisibleAnchorDefinitions(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj)
                {
                    if (obj != this.cache_VisibleAnchorDefinitions)
                    {
                        if (this.cache_VisibleAnchorDefinitions != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VisibleAnchorDefinitions).PropertyChanged -= this.PropertyChanged_VisibleAnchorDefinitions;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)this.cache_VisibleAnchorDefinitions).CollectionChanged -= this.CollectionChanged_VisibleAnchorDefinitions;
                            this.cache_VisibleAnchorDefinitions = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VisibleAnchorDefinitions = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_VisibleAnchorDefinitions;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += this.CollectionChanged_VisibleAnchorDefinitions;
                        }
                    }
                }
                public void PropertyChanged_TreeGridFieldDefinitions(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>;
                        if (string.IsNullOrEmpty(propName))
                        {
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void CollectionChanged_TreeGridFieldDefinitions(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>;
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_TreeGridFieldDefinitions(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj)
                {
                    if (obj != this.cache_TreeGridFieldDefinitions)
                    {
                        if (this.cache_TreeGridFieldDefinitions != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_TreeGridFieldDefinitions).PropertyChanged -= this.PropertyChanged_TreeGridFieldDefinitions;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)this.cache_TreeGridFieldDefinitions).CollectionChanged -= this.CollectionChanged_TreeGridFieldDefinitions;
                            this.cache_TreeGridFieldDefinitions = null;
                        }
                        if (obj != null)
                        {
                            this.cache_TreeGridFieldDefinitions = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_TreeGridFieldDefinitions;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += this.CollectionChanged_TreeGridFieldDefinitions;
                        }
                    }
                }
                public void PropertyChanged_VisibleFieldDefinitions(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>;
                        if (string.IsNullOrEmpty(propName))
                        {
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void CollectionChanged_VisibleFieldDefinitions(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>;
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_VisibleFieldDefinitions(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel> obj)
                {
                    if (obj != this.cache_VisibleFieldDefinitions)
                    {
                        if (this.cache_VisibleFieldDefinitions != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VisibleFieldDefinitions).PropertyChanged -= this.PropertyChanged_VisibleFieldDefinitions;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)this.cache_VisibleFieldDefinitions).CollectionChanged -= this.CollectionChanged_VisibleFieldDefinitions;
                            this.cache_VisibleFieldDefinitions = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VisibleFieldDefinitions = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_VisibleFieldDefinitions;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += this.CollectionChanged_VisibleFieldDefinitions;
                        }
                    }
                }
                public void PropertyChanged_DataTypes(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel> obj = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>;
                        if (string.IsNullOrEmpty(propName))
                        {
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void CollectionChanged_DataTypes(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel> obj = sender as global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>;
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_DataTypes(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel> obj)
                {
                    if (obj != this.cache_DataTypes)
                    {
                        if (this.cache_DataTypes != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_DataTypes).PropertyChanged -= this.PropertyChanged_DataTypes;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)this.cache_DataTypes).CollectionChanged -= this.CollectionChanged_DataTypes;
                            this.cache_DataTypes = null;
                        }
                        if (obj != null)
                        {
                            this.cache_DataTypes = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_DataTypes;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += this.CollectionChanged_DataTypes;
                        }
                    }
                }
                public void PropertyChanged_Options_DataType(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::BrilaTro.UI.Views.CustomLabelPopupControl.CustomLabelPopupControl_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::BrilaTro.API.DataTypeViewModel obj = sender as global::BrilaTro.API.DataTypeViewModel;
                        if (string.IsNullOrEmpty(propName))
                        {
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_Options_DataType(global::BrilaTro.API.DataTypeViewModel obj)
                {
                    if (obj != this.cache_Options_DataType)
                    {
                        if (this.cache_Options_DataType != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_Options_DataType).PropertyChanged -= this.PropertyChanged_Options_DataType;
                            this.cache_Options_DataType = null;
                        }
                        if (obj != null)
                        {
                            this.cache_Options_DataType = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_Options_DataType;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
