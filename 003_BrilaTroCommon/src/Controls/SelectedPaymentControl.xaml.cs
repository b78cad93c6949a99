/*
 * Hosts a PaymentsViewModel through the VM dependency property and answers that model's
 * export-to-Excel event. Whenever VM changes, the handler is detached from the previous model and
 * attached to the new one, so only the current model drives this control. When the event fires,
 * the export runs only if a payment group is selected.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Controls;

public sealed partial class SelectedPaymentControl : BaseControl
{
    public SelectedPaymentControl()
    {
        Initialize(InitializeComponent);
    }

    public PaymentsViewModel VM
    {
        get => (PaymentsViewModel)GetValue(VMProperty);
        set => SetValue(VMProperty, value);
    }

    public static readonly DependencyProperty VMProperty = DependencyProperty.Register(
        nameof(VM),
        typeof(PaymentsViewModel),
        typeof(SelectedPaymentControl),
        new PropertyMetadata(null, VMChanged));

    /// <summary>
    /// Setting VM to null detaches from the old model and attaches nothing.
    /// </summary>
    public static void VMChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is SelectedPaymentControl ctrl)
        {
            if (e.OldValue is PaymentsViewModel oldVm)
            {
                oldVm.OnExportToExcelAsync -= ctrl.Vm_OnExportToExcel;
            }

            if (e.NewValue is PaymentsViewModel vm)
            {
                ctrl.SetVMEvents(vm);
            }
        }
    }

    private void SetVMEvents(PaymentsViewModel vm)
    {
        if (vm is null)
            return;

        // Removing before adding keeps the handler from being attached twice when the same model
        // is wired again.
        vm.OnExportToExcelAsync -= Vm_OnExportToExcel;
        vm.OnExportToExcelAsync += Vm_OnExportToExcel;
    }

    private async Task Vm_OnExportToExcel(object? sender, EventArgs e)
    {
        if (VM.SelectedPaymentGroup is null)
            return;

        await VM.ExportDataToExcel();
    }
}
