/*
 * Shows the dataset described by the navigation parameter by loading it into the embedded data
 * type control ctrlDT. Loading happens when a whole new parameter arrives or when its DatasetPD
 * property changes. Both paths set a busy message, copy IsSimpleView to the control, switch the
 * control's data type, and publish the control's view model on VM.GenericDataTypeVM. Each override
 * then hands off to the base implementation.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading.Tasks;
using BrilaTro.Services;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Windows.System;

namespace BrilaTro.UI.Views;

public class DataSetViewX : BaseContentView<DataSetViewModel, DataSetNavigation>;

public sealed partial class DataSetView : DataSetViewX
{
    public DataSetView()
    {
        this.Initialize(InitializeComponent);
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        // The VM getter runs here and its value is discarded.
        _ = VM;
    }

    #region Context Views
    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, DataSetNavigation n)
    {
        await base.DoNavigateToAsync(p, e, n);
    }
  
    #endregion
    #region Standard and Custom Event Handlers

    /// <summary>
    /// Handle the VM.PropertyChanged event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="PropertyName"></param>
    public override void OnVMPropertyChanged(object sender, string PropertyName)
    {
        base.OnVMPropertyChanged(sender, PropertyName);
    }

    public override async Task OnNavigationParameterChangedAsync(object? sender, DataSetNavigation e)
    {
        LoadDependencyDefaults();
        
        // If the parameter or its DatasetPD is null, nothing is loaded, but base handling still
        // runs.
        if (e != null && e.DatasetPD != null)
        {
            SetBusy($"Loading {VM.NavigationParameter.DatasetPD.Name} dataset");
            ctrlDT.IsSimpleView = IsSimpleView;
            ctrlDT.ChangeDataType(VM.NavigationParameter.DatasetPD);
            // This is read after ChangeDataType so the page view model gets the control's view
            // model for the new dataset type.
            VM.GenericDataTypeVM = ctrlDT.VM;
            HideBusy();
        }
       await base.OnNavigationParameterChangedAsync(sender, e);
    }

    public override async Task OnNavigationPropertyChangedAsync(object sender, string propertyName)
    {
        LoadDependencyDefaults();
        
        // Changes to any other navigation property skip the reload and go straight to base
        // handling.
        if (propertyName == nameof(VM.NavigationParameter.DatasetPD))
        {
            SetBusy($"Loading {VM.NavigationParameter.DatasetPD.Name} dataset");
            ctrlDT.IsSimpleView = IsSimpleView;
            ctrlDT.ChangeDataType(VM.NavigationParameter.DatasetPD);
            VM.GenericDataTypeVM = ctrlDT.VM;
            HideBusy();
        }
        await base.OnNavigationPropertyChangedAsync(sender, propertyName);
    }

    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        // The child control is disposed before the base, while this view is still intact.
        if (ctrlDT != null) await ctrlDT.DisposeAsync(forceGC);
        await base.DisposeAsync(forceGC);
    }
    #endregion
}
