/*
 * Hosts, as a settings card, an editor control chosen from a parameter definition's value type.
 * Assigning the PD dependency property triggers ChangeDataType, which builds a fresh editor for
 * the value type, makes it the card's Content, hands the definition to the editor's view model and
 * raises DataTypeChanged. The current editor is kept in one field that GetDataTypeControl, the two
 * update methods and DisposeAsync act on. Disposal detaches the default-value callback from that
 * editor's view model, disposes the editor and clears the field.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System;
using System.Threading.Tasks;
namespace BrilaTro.UI.Views;

[ObservableObject]
public sealed partial class DataTypeSettingsCard : SettingsCard, IAsyncDisposable
{
    /// <summary>
    /// Editor currently shown as Content; null before the first type change, after construction
    /// threw, or after disposal.
    /// </summary>
    private BaseDataTypeControl ctrl;

    /// <summary>
    /// Registered with a null default and PDPropertyChanged as callback, so assigning a new
    /// definition, including through a XAML binding, rebuilds the editor.
    /// </summary>
    public static readonly DependencyProperty PDProperty = DependencyProperty.Register(
		nameof(PD), typeof(ParameterDefViewModel), typeof(DataTypeSettingsCard), new PropertyMetadata(null, PDPropertyChanged));

    /// <summary>
    /// Signature of DataTypeChanged; the argument is the newly built editor, or null when building
    /// it failed.
    /// </summary>
    public delegate void DataTypeChangedEventHandler(BaseDataTypeControl sender);

    public DataTypeSettingsCard()
    {
    }

    public ParameterDefViewModel PD 
	{ 
        get => (ParameterDefViewModel)GetValue(PDProperty); 
        set => SetValue(PDProperty, value); 
    }

    /// <summary>
    /// Static change callback: it ignores objects that are not this card, and a null new value
    /// leaves the current editor in place rather than removing it.
    /// </summary>
    public static void PDPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not DataTypeSettingsCard ctrl)
            return;

        var pd = e.NewValue as ParameterDefViewModel;

        if (pd == null)
            return;

		ctrl.ChangeDataType(pd);
    }

    public event DataTypeChangedEventHandler DataTypeChanged;

    public BaseDataTypeControl ChangeDataType(ParameterDefViewModel pd)
    {
        // SetParamDefAsync is started without being awaited, so DataTypeChanged can be raised
        // before the definition has finished loading into the view model.
        BaseDataTypeControl newDataTypeControl = this.ChangeDataType(pd.ValueType);
        if (newDataTypeControl != null)
            newDataTypeControl.GetVM().SetParamDefAsync(pd);
        // At this point the field holds the same control that is returned, or null if construction
        // threw.
        this.OnDataTypeChanged(ctrl);
        return newDataTypeControl;
    }

    public BaseDataTypeControl GetDataTypeControl()
    {
        return ctrl;
    }

    /// <summary>
    /// Maps each ValueType to its editor class, for example List to DataTypeEnumControl and Double
    /// to DataTypeNumberControl; values without a case fall back to DataTypeNoneControl.
    /// </summary>
    public BaseDataTypeControl ChangeDataType(
      BrilaTro.API.ValueType vt)
    {
        // Cleared first so that if a constructor throws, the method returns null while Content
        // still shows the previous editor.
        ctrl = null;
        try
        {
            BaseDataTypeControl baseDataTypeControl;
            switch (vt)
            {
                case BrilaTro.API.ValueType.Boolean:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeBooleanControl();
                    break;
                case BrilaTro.API.ValueType.DateTime:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeDateTimeControl();
                    break;
                case BrilaTro.API.ValueType.TimeSpan:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeTimeSpanControl();
                    break;
                case BrilaTro.API.ValueType.Currency:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeCurrencyControl();
                    break;
                case BrilaTro.API.ValueType.Double:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeNumberControl();
                    break;
                case BrilaTro.API.ValueType.String:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeStringControl();
                    break;
                case BrilaTro.API.ValueType.Image:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypePictureControl();
                    break;
                case BrilaTro.API.ValueType.System:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeSystemControl();
                    break;
                case BrilaTro.API.ValueType.TelephoneNo:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeTelephoneNoControl();
                    break;
                case BrilaTro.API.ValueType.Address:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeAddressControl();
                    break;
                case BrilaTro.API.ValueType.GPS:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeGPSControl();
                    break;
                case BrilaTro.API.ValueType.Country:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeCountryControl();
                    break;
                case BrilaTro.API.ValueType.IDNo:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeIDNoControl();
                    break;
                case BrilaTro.API.ValueType.Email:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeEmailControl();
                    break;
                case BrilaTro.API.ValueType.Password:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypePasswordControl();
                    break;
                case BrilaTro.API.ValueType.List:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeEnumControl();
                    break;
                case BrilaTro.API.ValueType.DataSet:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeDataSetBasicControl();
                    break;
                case BrilaTro.API.ValueType.Code:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeCodeControl();
                    break;
                case BrilaTro.API.ValueType.Service:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeServiceControl();
                    break;
                default:
                    baseDataTypeControl = (BaseDataTypeControl)new DataTypeNoneControl();
                    break;
            }
            // Content is replaced only after construction has succeeded.
            ctrl = baseDataTypeControl;
            this.Content = ctrl;
        }
        catch (Exception ex)
        {
            // The exception is logged as a control binding error and not rethrown, so callers see
            // only the null result.
            BrilaTro.Common.Tools.Debug(string.Format("DataTypeChanged Exception {0}", ex), NotificationArea.None, NotificationEvent.ControlBindingError, NotificationLevel.Error);
        }
        return ctrl;
    }

    /// <summary>
    /// Raises the event inside a try block, so a subscriber's exception is recorded through
    /// AddError instead of propagating into ChangeDataType or the PD change callback.
    /// </summary>
    private void OnDataTypeChanged(BaseDataTypeControl ctrl)
    {
        try
        {
            DataTypeChanged?.Invoke(ctrl);
        }
        catch (Exception ex)
        {
            BrilaTro.Core.Tools.AddError(ex);
        }
    }

    /// <summary>
    /// Both update methods forward to the current editor, so they need ChangeDataType to have
    /// produced one first.
    /// </summary>
    public void UpdateVisualFromVM()
    {
        ctrl.UpdateVisualFromVM();
    }

    public void UpdateVMFromVisual()
    {
		ctrl.UpdateVMFromVisual();
    }

    /// <summary>
    /// Registers ControlDefaultValueChanged with the editor's view model;
    /// DetachDataTypeControlEvents is the counterpart, run from DisposeAsync.
    /// </summary>
    private void AttachDataTypeControlEvents(BaseDataTypeControl control)
    {
        control.GetVM().AttachDefaultValueChangedAction(new Action<ParameterDefViewModel>(ControlDefaultValueChanged));
    }

    private void DetachDataTypeControlEvents(BaseDataTypeControl control)
    {
        control.GetVM().DetachDefaultValueChangedAction(new Action<ParameterDefViewModel>(ControlDefaultValueChanged));
    }

    private void ControlDefaultValueChanged(ParameterDefViewModel pd)
    {
    }

    /// <summary>
    /// Order matters: detach the callback, await the editor's own disposal, then clear the field,
    /// so a second call finds null and does nothing.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        if (ctrl != null)
        {
            DetachDataTypeControlEvents(ctrl);
            await ctrl.DisposeAsync();
            ctrl = null;
        }
    }
}
