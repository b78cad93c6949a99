/*
 * A settings card that links one named parameter to a parameter definition picked from a parent
 * definition. Three dependency properties drive the lookup: Service (the parent), ParameterId and
 * ParameterName. Their change callbacks and OnApplyTemplate resolve PD through Service.GetChild,
 * using the id when there is one and the name otherwise. The select command opens a dialog listing
 * Service's results, fetching the hierarchy from the server when none are cached, then writes back
 * PD and ParameterId and sets AllowEditDependencyValue to false. The clear command undoes all
 * three.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaTro.UI.Controls
{
    public sealed partial class ParameterNameMappingControl : CommunityToolkit.WinUI.Controls.SettingsCard
    {
       
        public ParameterNameMappingControl()
        {
            this.InitializeComponent();
            // Both commands are created once and exposed through get-only properties, so XAML
            // bindings keep the same instances for the control's lifetime.
            SelectParameterCommand = new AsyncRelayCommand(SelectParameterCommandActionInternalAsync);
            ClearParameterCommand = new RelayCommand(ClearParameterCommandActionInternal);        

        }
    
        public AsyncRelayCommand SelectParameterCommand { get; }
        public RelayCommand ClearParameterCommand { get; }

        public string ParameterName
        {
            get { return (string)GetValue(ParameterNameProperty); }
            set { SetValue(ParameterNameProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ParameterName.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ParameterNameProperty =
            DependencyProperty.Register("ParameterName", typeof(string), typeof(ParameterNameMappingControl), new PropertyMetadata(null,new PropertyChangedCallback(ParameterNameChanged)));

        /// <summary>
        /// Sets the two header texts from the name: "Depth" gives ConstantHeader "Depth" and
        /// ParameterHeader "Depth Parameter". A lookup by name runs only when Service is already
        /// set and ParameterId has no value, so an id takes precedence over the name. A null new
        /// value fails the string pattern, and the headers keep their previous text.
        /// </summary>
        public static void ParameterNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as ParameterNameMappingControl;
            if (null != ctrl)
            {
                if (e.NewValue is string sv)
                {
                    ctrl.ConstantHeader = sv;
                    ctrl.ParameterHeader = sv + " Parameter";
                    if (null != ctrl.Service)
                    {
                        if (!ctrl.ParameterId.HasValue)
                        {
                            ctrl.PD = ctrl.Service.GetChild(sv);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Identifies the PD associated with this control.
        /// </summary>
        public int? ParameterId
        {
            get { return (int?)GetValue(ParameterIdProperty); }
            set { SetValue(ParameterIdProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ParameterId.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ParameterIdProperty =
            DependencyProperty.Register("ParameterId", typeof(int?), typeof(ParameterNameMappingControl), new PropertyMetadata(null, new PropertyChangedCallback(ParameterIdChanged)));     
        /// <summary>
        /// Only a non-null int triggers a lookup, and only when Service is already set. Setting
        /// ParameterId to null leaves PD unchanged here, which is why the clear command nulls PD
        /// itself.
        /// </summary>
        public static void ParameterIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as ParameterNameMappingControl;
            if (null != ctrl)
            {
                if (e.NewValue is int pid)
                {
                    if (null != ctrl.Service)
                    {
                        ctrl.PD = ctrl.Service.GetChild(pid);
                    }
                }
            }
        }

        /// <summary>
        /// PD has no change callback. It holds the resolved definition and is written by the other
        /// callbacks, OnApplyTemplate and the two commands.
        /// </summary>
        public ParameterDefViewModel PD
        {
            get { return (ParameterDefViewModel)GetValue(PDProperty); }
            set { SetValue(PDProperty, value); }
        }

        // Using a DependencyProperty as the backing store for PD.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty PDProperty =
            DependencyProperty.Register("PD", typeof(ParameterDefViewModel), typeof(ParameterNameMappingControl), new PropertyMetadata(null));
      
        public ParameterDefViewModel Service
        {
            get { return (ParameterDefViewModel)GetValue(ServiceProperty); }
            set { SetValue(ServiceProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Service.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ServiceProperty =
            DependencyProperty.Register("Service", typeof(ParameterDefViewModel), typeof(ParameterNameMappingControl), new PropertyMetadata(null, new PropertyChangedCallback(ServiceTypePDChanged)));

        /// <summary>
        /// When a new Service arrives, PD is resolved again only if ParameterId has a value. A
        /// control that has only a ParameterName is not looked up by name here. A null Service
        /// leaves PD as it was.
        /// </summary>
        public static void ServiceTypePDChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as ParameterNameMappingControl;
            if (null != ctrl)
            {
                if (e.NewValue is ParameterDefViewModel pd)
                {
                    if (ctrl.ParameterId.HasValue)
                    {
                        ctrl.PD = pd.GetChild(ctrl.ParameterId);
                    }
                }
            }
        }
     
        public string ConstantHeader
        {
            get { return (string)GetValue(ConstantHeaderProperty); }
            set { SetValue(ConstantHeaderProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ConstantHeader.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ConstantHeaderProperty =
            DependencyProperty.Register("ConstantHeader", typeof(string), typeof(ParameterNameMappingControl), new PropertyMetadata(null));

        public string ParameterHeader
        {
            get { return (string)GetValue(ParameterHeaderProperty); }
            set { SetValue(ParameterHeaderProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ParameterHeader.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ParameterHeaderProperty =
            DependencyProperty.Register("ParameterHeader", typeof(string), typeof(ParameterNameMappingControl), new PropertyMetadata(null));



        /// <summary>
        /// Both widths are ints and default to 200.
        /// </summary>
        public int ConstantWidth
        {
            get { return (int)GetValue(ConstantWidthProperty); }
            set { SetValue(ConstantWidthProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ConstantWidth.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ConstantWidthProperty =
            DependencyProperty.Register("ConstantWidth", typeof(int), typeof(ParameterNameMappingControl), new PropertyMetadata(200));


        public int ParameterWidth
        {
            get { return (int)GetValue(ParameterWidthProperty); }
            set { SetValue(ParameterWidthProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ParameterWidth.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ParameterWidthProperty =
            DependencyProperty.Register("ParameterWidth", typeof(int), typeof(ParameterNameMappingControl), new PropertyMetadata(200));



        /// <summary>
        /// Defaults to true. It becomes false after a successful selection and true again after a
        /// clear.
        /// </summary>
        public bool AllowEditDependencyValue
        {
            get { return (bool)GetValue(AllowEditDependencyValueProperty); }
            set { SetValue(AllowEditDependencyValueProperty, value); }
        }

        // Using a DependencyProperty as the backing store for AllowEditDependencyValue.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty AllowEditDependencyValueProperty =
            DependencyProperty.Register("AllowEditDependencyValue", typeof(bool), typeof(ParameterNameMappingControl), new PropertyMetadata(true, new PropertyChangedCallback(OnAllowEditDependencyValuePropertyChanged)));


        private static void OnAllowEditDependencyValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as ParameterNameMappingControl;
            if (null != ctrl)
            {
                if (e.NewValue is bool sv)
                {
                }
            }
        }


        /// <summary>
        /// After the template is applied, PD is resolved again by id when both Service and
        /// ParameterId are set. The name is not used here.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (this.Service is not null)
            {
                if (this.ParameterId.HasValue)
                {
                    this.PD = this.Service.GetChild(this.ParameterId);
                }
                
            }
         }

        private async Task SelectParameterCommandActionInternalAsync()
        {
            var selected = await SelectParameterDefAsync();
            if (selected is null)
            {
                return;
            }
            // PD is assigned first. Setting ParameterId afterwards fires ParameterIdChanged, which
            // looks up the same id in Service and assigns PD again. When Service is set, PD
            // therefore ends up as Service's own child object for that id.
            PD = selected;
            AllowEditDependencyValue = false;
            // A cancelled or empty selection returns above, so the current PD, ParameterId and
            // edit state are kept as they were.
            ParameterId = PD?.Id;
        }

        private void ClearParameterCommandActionInternal()
        {
            // PD must be cleared directly because ParameterIdChanged ignores a null id and would
            // leave the old definition in place.
            PD = null;
            ParameterId = null;
            AllowEditDependencyValue = true;
        }

        /// <summary>
        /// Returns the item chosen with the primary ("Ok") button, or null when the dialog is
        /// cancelled, nothing is selected, or no list could be obtained. Service must be set,
        /// because it is dereferenced without a check.
        /// </summary>
        public async Task<ParameterDefViewModel?> SelectParameterDefAsync()
        {
            ParamDefSelectDialog dlg = new ParamDefSelectDialog($"Select a parameter for {ParameterName}", "Ok", "Cancel");
            // The dialog is kept alive after it hides, so dlg.VM.SelectedItem can still be read
            // once ShowAsync returns.
            dlg.AutoDisposeOnHide = false;
            dlg.FullSizeDesired = true;          
            // Cached results on Service are used first. A server fetch happens only when these are
            // null or empty.
            var all = this.Service.GetResults();
            if (null == all || all.Count == 0)
            {
                //-- retrieve
                try
                {
                    //-- get list
                    var resultAll = await Helpers.Tools.GetContext().ParamDefClient.GetHierachyAsync(this.Service.ProjectId, this.Service.Id, false, true, true,
                        new List<ParameterDefinitionCategory?>() { ParameterDefinitionCategory.ASSET_ITEM });
                    // Only a 2xx status replaces the list. On any other status, the list stays as
                    // it was (null or empty).
                    if (resultAll.StatusCode >= 200 && resultAll.StatusCode < 300)
                    {
                        all = resultAll.Result.GetResults();                          
                    }
                }
                catch (Exception err)
                {
                    // The exception is recorded through AddError and not rethrown, so the method
                    // continues with the list as it was.
                    err.AddError();

                }
            }
            // A null list ends the method without showing the dialog. An empty list still opens
            // the dialog, which then has nothing to choose from.
            if (null != all)
            {
                dlg.VM.Data = new System.Collections.ObjectModel.ObservableCollection<ParameterDefViewModel>(all);
            }
            else
            {
                return null;
            }
            var dlgResult= await dlg.ShowAsync();
            // Any result other than Primary, such as the "Cancel" button, falls through to return
            // null.
            if (dlgResult == ContentDialogResult.Primary)
            {
                if (null != dlg.VM?.SelectedItem)
                {
                    return dlg.VM.SelectedItem;
                }
            }
            dlg.Dispose();
            return null;
        }
    }
}
