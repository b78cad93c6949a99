/*
 * A control that lets the user pick a service for a parameter through an embedded service
 * selector. UpdateVisualFromVM fills the selector with the project's services minus two,
 * preselects the stored service, and subscribes to the selector's changes. Each later selection is
 * then copied back into the view model. The view box width follows IsNested and is recalculated
 * whenever that property changes.
 */
using System.Linq;

using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;

using CommunityToolkit.Mvvm.ComponentModel;

using DorsaFen;

using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.UI.Views;

public sealed partial class DataTypeServiceControl : DataTypeServiceControlX
{
    /// <summary>
    /// NaN leaves the width unset so layout sizes it; nesting switches it to a fixed 400.
    /// </summary>
    [ObservableProperty] private double _viewBoxWidth = double.NaN;
    public DataTypeServiceControl()
    {
        Initialize(InitializeComponent);
        SetViewBoxWidth();
        HookEvents();
    }
    private void HookEvents()
    {
        // Unhooking first keeps repeated calls from attaching the handler twice.
        UnhookEvents();

        this.PropertyChanged += DataTypeServiceControl_PropertyChanged;
    }
    private void UnhookEvents()
    {
        this.PropertyChanged -= DataTypeServiceControl_PropertyChanged;
        // The selector handler is attached only in UpdateVisualFromVM, so the selector's view
        // model may not be set up when this runs.
        if (vwServiceSelect?.VM != null)
        {
            vwServiceSelect.VM.PropertyChanged -= vwServiceSelectVM_PropertyChanged;
        }
    }
    private void DataTypeServiceControl_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(IsNested):
                SetViewBoxWidth();
                break;
        }
    }
    private void SetViewBoxWidth()
    {
        if (IsNested)
        {
            ViewBoxWidth = 400;
        }
        else
        {
            ViewBoxWidth = double.NaN;
        }
    }
    public override void UpdateVMFromVisual()
    {
        VM.ServicePD = vwServiceSelect.VM.SelectedPD;
    }
    public override void UpdateVisualFromVM()
    {
        vwServiceSelect.VM.Info = $"Please select a service for parameter: \"{VM.SelectedItem.Name} - {VM.SelectedItem.Description}\"";
        // With services A, B and C, where A is the current ServiceId and B the parameter's parent,
        // only C is offered.
        var childServices = VM.NavigationParameter.Project.Services.GetServices()?.Where(s => s.Id != VM.NavigationParameter.ServiceId && s.Id != VM.SelectedItem.ParentId).ToObservableCollection();
        vwServiceSelect.VM.LoadServices(VM.NavigationParameter.Project, childServices);
        vwServiceSelect.VM.SetSelectedById(VM.ServicePD?.Id);

        // Removing before adding leaves exactly one subscription however often this runs.
        vwServiceSelect.VM.PropertyChanged -= vwServiceSelectVM_PropertyChanged;
        vwServiceSelect.VM.PropertyChanged += vwServiceSelectVM_PropertyChanged;
    }

    private void vwServiceSelectVM_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(ServiceSelectViewModel.SelectedPD):
                UpdateVMFromVisual();
                break;
        }
    }

    public async override ValueTask DisposeAsync()
    {
        UnhookEvents();
        await base.DisposeAsync();
    }
}
