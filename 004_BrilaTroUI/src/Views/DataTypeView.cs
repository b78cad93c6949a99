/*
 * Hosts one editor control chosen by value type in a container grid, and rebuilds it when the
 * selected parameter definition changes. Setting PD, or any change of the view model's
 * SelectedItem outside popup mode, goes through ChangeDataTypeInternal. That method looks up the
 * parameter's data type, and the ValueType overload then clears the grid and builds the matching
 * control with its label, name and description text blocks. The DataTypeViewModel overload then
 * links the control's view model, starts loading the parameter definition and raises
 * DataTypeChanged. DisposeAsync detaches and disposes the current control.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System.Diagnostics;
using ScrollMode = Microsoft.UI.Xaml.Controls.ScrollMode;
using ValueType = BrilaTro.API.ValueType;
using CommunityToolkit.Mvvm.ComponentModel;
using BrilaTro.Helpers;
using BrilaTro.Common;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Wrapper for DataTypeViewX, responsible for dynamically adding a DataTypeControl to the layout
    /// </summary>
    [ObservableObject]
    public sealed partial class DataTypeView : DataTypeViewX
    {
        /// <summary>
        /// Receives the control that is hosted when the event fires, which may be null.
        /// </summary>
        public delegate void DataTypeChangedEventHandler(BaseDataTypeControl sender);
        public event DataTypeChangedEventHandler? DataTypeChanged;
        /// <summary>
        /// Changes to PD are copied into VM.SelectedItem, which in turn drives the rebuild through
        /// OnVMPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty PDProperty = DependencyProperty.Register(nameof(PD), typeof(ParameterDefViewModel), typeof(DataTypeView), new PropertyMetadata(default, PDPropertyChanged));

        /// <summary>
        /// True only while ChangeDataType assigns SelectedItem itself, so OnVMPropertyChanged does
        /// not start a second rebuild and the caller's loadParamDef value is the one used.
        /// </summary>
        private bool skipChangeDataType;
        /// <summary>
        /// Currently hosted editor; null before the first build and after DisposeAsync.
        /// </summary>
        private BaseDataTypeControl? ctrl;

        /// <summary>
        /// The generated OuterGridPadding property notifies bindings; every rebuild sets it back to
        /// this value.
        /// </summary>
        [ObservableProperty]
        private Thickness _outerGridPadding = new Thickness(0, 10, 0, 10);

        [ObservableProperty]
        private Thickness _innerGridMargin = new Thickness(5, 0, 5, 5);

        public DataTypeView()
        {
            Initialize(InitializeComponent);
        }

        public ParameterDefViewModel PD
        {
            get => (ParameterDefViewModel)GetValue(PDProperty);
            set => SetValue(PDProperty, value);
        }
        public static void PDPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is DataTypeView ctrl)
            {
                // Null or non-parameter values are ignored, so clearing PD leaves the current
                // selection and control in place.
                if (e.NewValue is ParameterDefViewModel ND)
                {
                    ctrl.VM.SelectedItem = ND;
                }
            }
        }

        public override void OnVMPropertyChanged(object sender, string PropertyName)
        {
            // Rebuilds only for SelectedItem changes, never in popup mode, and not while
            // ChangeDataType is assigning the value; the base handler is called in every case.
            if (PropertyName == nameof(VM.SelectedItem) && !IsPopup &&  !skipChangeDataType)
            {
                ChangeDataTypeInternal(VM.SelectedItem);
            }

            base.OnVMPropertyChanged(sender, PropertyName);
        }

        public BaseDataTypeControl ChangeDataType(ParameterDefViewModel pd, bool loadParamDef = true)
        {
            // Selecting the same definition again returns the existing control, possibly null,
            // without rebuilding, and loadParamDef has no effect.
            if(VM.SelectedItem == pd )
            {
                return ctrl;
            }
            // The flag must be raised before the assignment, because the assignment raises
            // OnVMPropertyChanged synchronously; without it the control would be built twice.
            skipChangeDataType = true;
            VM.SelectedItem = pd;
            skipChangeDataType = false;
            return ChangeDataTypeInternal(pd, loadParamDef);
        }
        private BaseDataTypeControl ChangeDataTypeInternal(ParameterDefViewModel pd, bool loadParamDef = true)
        {
            // pd must not be null here; its ValueType is resolved to the context's data type view
            // model.
            DataTypeViewModel dt = VM.Context.GetDataType(pd.ValueType);
            return ChangeDataType(dt, loadParamDef);
        }

        public BaseDataTypeControl ChangeDataType(DataTypeViewModel dt, bool loadParamDef = true)
        {
            // DataType is set before the control is built.
            VM.DataType = dt;
            // dt.Id is passed as a ValueType, which selects the overload that rebuilds the
            // container.
            var newCtrl = ChangeDataType(dt.Id);
            if (newCtrl != null)
            {
                // The new control's own view model becomes VM.DataTypeVM and is handed the same
                // data type.
                VM.DataTypeVM = newCtrl.GetVM();
                VM.DataTypeVM.DataType = dt;
            }
            if (VM.SelectedItem != null && loadParamDef)
            {
                // The result of SetParamDefAsync is not awaited, so its work can continue after
                // this method returns.
                VM.SetParamDefAsync(VM.SelectedItem);
            }
            // Passes the ctrl field, which the ValueType overload has just set to the same control
            // it returned.
            OnDataTypeChanged(ctrl);
            
            return newCtrl;
        }
        
        public BaseDataTypeControl? GetDataTypeControl()
        {
            return ctrl;
        }

        /// <summary>
        /// Rows in the container: 0 holds the label, 1 the name, 2 the description and 3 the
        /// editor. Any value type the switch does not list falls to DataTypeNoneControl.
        /// </summary>
        public BaseDataTypeControl? ChangeDataType(ValueType vt)
        {
            ctrl = null;
            try
            {
                ctrlContainer.Children.Clear();
                switch (vt)
                {
                    case ValueType.Boolean:
                        ctrl = new DataTypeBooleanControl();
                        break;
                    case ValueType.DateTime:
                        ctrl = new DataTypeDateTimeControl();
                        break;
                    case ValueType.TimeSpan:
                        ctrl = new DataTypeTimeSpanControl();
                        break;
                    case ValueType.Currency:
                        ctrl = new DataTypeCurrencyControl();
                        break;
                    case ValueType.Number:
                        ctrl = new DataTypeNumberControl();
                        break;
                    case ValueType.String:
                        ctrl = new DataTypeStringControl();
                        break;
                    case ValueType.Picture:
                        ctrl = new DataTypePictureControl();
                        break;
                    case ValueType.System:
                        ctrl = new DataTypeSystemControl();
                        break;
                    case ValueType.Telephone:
                        ctrl = new DataTypeTelephoneNoControl();
                        break;
                    case ValueType.Address:
                        ctrl = new DataTypeAddressControl();
                        break;
                    case ValueType.GPS:
                        ctrl = new DataTypeGPSControl();
                        break;
                    case ValueType.Country:
                        ctrl = new DataTypeCountryControl();
                        break;
                    case ValueType.IDNo:
                        ctrl = new DataTypeIDNoControl();
                        break;
                    case ValueType.Email:
                        ctrl = new DataTypeEmailControl();
                        break;
                    case ValueType.Password:
                        ctrl = new DataTypePasswordControl();
                        break;
                    case ValueType.Enum:
                        ctrl = new DataTypeEnumControl();
                        break;
                    case ValueType.DataSet:
                        // In simple view, DataSet gets the basic variant instead of the full
                        // control.
                        ctrl = IsSimpleView ? new DataTypeDataSetBasicControl() : new DataTypeDataSetControl();
                        break;
                    case ValueType.Code:
                        ctrl = new DataTypeCodeControl();
                        break;
                    case ValueType.Service:
                        ctrl = new DataTypeServiceControl();
                        break;
                    default:
                        ctrl = new DataTypeNoneControl();
                        break;
                }
                if (ctrl == null)
                {
                    return ctrl;
                }
                // Resets the paddings on every rebuild to the same values the fields start with.
                OuterGridPadding = new Thickness(0, 10, 0, 10);
                InnerGridMargin = new Thickness(5, 0, 5, 5);
                ctrlContainer.Children.Add(ctrl);
                Grid.SetRow(ctrl, 3);
                ctrl.IsNested = true;
                // In popup mode the label and name rows and the default-value handler are left
                // out, but the description row is still added below.
                if (!IsPopup)
                {
                    // A nested host stretches its editor to fill the row, except for Code editors.
                    if (IsNested && vt != ValueType.Code)
                    {
                        ctrl.VerticalAlignment = VerticalAlignment.Stretch;
                        ctrl.VerticalContentAlignment = VerticalAlignment.Stretch;
                    }
                    // The default-value handler is attached only here, outside popup mode.
                    AttachDataTypeControlEvents(ctrl);

                    // The label text comes from VM.Info and is collapsed when Info is null or
                    // empty.
                    TextBlock labelTextBlock = new TextBlock()
                    {
                        Text = VM.Info.SplitCamelCase() ?? string.Empty,
                        Style = (Style)Application.Current.Resources["TitleTextBlockStyleMediumAccent"],
                        Margin = new Thickness(0, 0, 0, 0),
                        VerticalAlignment = VerticalAlignment.Top,
                        Visibility = !string.IsNullOrEmpty(VM.Info) ? Visibility.Visible : Visibility.Collapsed
                    };
                    // Shows the selected definition's name and is collapsed when there is no
                    // selection or the name is empty.
                    TextBlock nameTextBlock = new TextBlock()
                    {
                        Text = VM.SelectedItem?.Name.SplitCamelCase() ?? string.Empty,
                        Margin = new Thickness(0, 0, 0, 0),
                        Style = (Style)Application.Current.Resources["SubtitleTextBlockStyleMediumAccent"],
                        VerticalAlignment = VerticalAlignment.Top,
                        Visibility = !string.IsNullOrEmpty(VM.SelectedItem?.Name) ? Visibility.Visible : Visibility.Collapsed,
                    };
                    ctrlContainer.Children.Add(labelTextBlock);
                    ctrlContainer.Children.Add(nameTextBlock);
                    Grid.SetRow(labelTextBlock, 0);
                    Grid.SetRow(nameTextBlock, 1);
                }

                // Shown only when the description is non-empty and differs from the name. For
                // example, Name "Email" with Description "Email" stays collapsed, so the same text
                // is not shown twice.
                TextBlock infoTextBlock = new TextBlock()
                {
                    Text = VM.SelectedItem?.Description ?? string.Empty,
                    Style = (Style)Application.Current.Resources["BodyTextBlockStyle"],
                    Margin = new Thickness(0, 0, 0, 0),
                    VerticalAlignment = VerticalAlignment.Top,
                    Visibility = !string.IsNullOrEmpty(VM.SelectedItem?.Description) && VM.SelectedItem?.Description != VM.SelectedItem?.Name ? Visibility.Visible : Visibility.Collapsed,
                };
                ctrlContainer.Children.Add(infoTextBlock);
                Grid.SetRow(infoTextBlock, 2);

                
            }
            catch (Exception exc)
            {
                // Failures are logged rather than thrown. The method then returns whatever ctrl
                // holds, which may be a control that was never added to the grid.
                Debug($"DataTypeChanged Exception {exc}", NotificationArea.Program, NotificationEvent.ExceptionEvent, NotificationLevel.Error);
            }
            return ctrl;
        }
        private void OnDataTypeChanged(BaseDataTypeControl? ctrl)
        {
            try
            {
                // Exceptions from subscribers go to AddError, so a faulty handler cannot break
                // ChangeDataType.
                DataTypeChanged?.Invoke(ctrl);
            }
            catch (Exception exc)
            {
                AddError(exc);
            }
        }

        public void UpdateVisualFromVM()
        {
            // Needs a control to have been built first; if ctrl is null this throws
            // NullReferenceException.
            ctrl!.UpdateVisualFromVM();
        }

        public void UpdateVMFromVisual()
        {
            ctrl!.UpdateVMFromVisual();
        }

        #region Event Handlers

        /// <summary>
        /// Attaches event handlers to the provided data type control.
        /// </summary>
        /// <param name="control">The data type control to attach events to.</param>
        private void AttachDataTypeControlEvents(BaseDataTypeControl control)
        {
            // Subscribes ControlDefaultValueChanged on the control's view model.
            // DetachDataTypeControlEvents removes the same delegate.
            control.GetVM().AttachDefaultValueChangedAction(ControlDefaultValueChanged);
        }

        /// <summary>
        /// Detaches event handlers from the provided data type control.
        /// </summary>
        /// <param name="control">The data type control to detach events from.</param>
        private void DetachDataTypeControlEvents(BaseDataTypeControl control)
        {
            control.GetVM().DetachDefaultValueChangedAction(ControlDefaultValueChanged);
        }

        private void ControlDefaultValueChanged(ParameterDefViewModel pd)
        {
        }

        #endregion
        /// <summary>
        /// The handler is detached before the control is disposed, and the field is cleared so
        /// GetDataTypeControl returns null afterwards.
        /// </summary>
        public override async ValueTask DisposeAsync(bool forceGC = false)
        {

            if (ctrl != null)
            {
                DetachDataTypeControlEvents(ctrl);
                await ctrl.DisposeAsync();
                ctrl = null;
            }

            // ConfigureAwait(false) means the base disposal does not have to resume on the
            // captured UI context.
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
