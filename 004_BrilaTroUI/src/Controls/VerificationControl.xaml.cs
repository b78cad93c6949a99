/*
 * A verification field control built on BaseVerificationControl that shows a value with a
 * confidence indicator and edit buttons. Each constructor initializes the XAML and then colours
 * the confidence ellipse and the edit button borders through a converter that takes the focus
 * state and the confidence. Double-tapping the value, or pressing Enter without Ctrl or Alt, sends
 * the parameter's identifiers, layout and current value to the edit callback. Disposal clears the
 * brushes, hides the error element and blanks the label, nulls those references, and then runs the
 * base disposal.
 */
using BrilaTro.Common;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Data.Common;
using System.Threading.Tasks;
using System.Windows.Input;
using Windows.System;
using Button = Microsoft.UI.Xaml.Controls.Button;
using Color = Windows.UI.Color;
using Orientation = Microsoft.UI.Xaml.Controls.Orientation;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.UI.Controls;

public sealed partial class VerificationControl : BaseVerificationControl
{
    public VerificationControl()
    {
        Initialize(InitializeComponent);
        // Brushes are painted after initialization so the named elements already exist.
        UpdateBrushes();
    }

    public VerificationControl(int? parameterId,
        int? parameterDefId,
        int? index,
        int? pageIndex,
        Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction,
        Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction,
        Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction) : base(parameterId, parameterDefId, index, pageIndex, onEditAction, onFocusedAction, onValueChangedAction)
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
    }

    public VerificationControl(int? parameterId,
        int? parameterDefId,
        int? index,
        int? pageIndex,
        string value,
        string label,
        float? confidence,
        string confidenceString,
        bool? hasError,
        Layout? layout,
        Func<int?, int?, int?, int?, Layout?, string, Task> onEditAction,
        Func<int?, int?, int?, int?, Layout?, bool, Task> onFocusedAction,
        Func<int?, int?, int?, int?, Layout?, string, Task<float?>> onValueChangedAction) : base(parameterId, parameterDefId, index, pageIndex, value, label, confidence, confidenceString, hasError, layout, onEditAction, onFocusedAction, onValueChangedAction)
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
    }

    protected override void UpdateBrushes()
    {

        base.UpdateBrushes();
        Utilities.Await(UpdateBrushesAsync());

    }

    private async Task UpdateBrushesAsync()
    {
        // The converter gets the focus state as the value, the element's type as the target type
        // and Confidence as the parameter.
        if (elConfidence != null)
            elConfidence.Fill = _borderBrushConverter.Convert(IsFocused, elConfidence.GetType(), Confidence, string.Empty) as SolidColorBrush;

        if (btnEdit != null)
            btnEdit.BorderBrush = _borderBrushConverter.Convert(IsFocused, btnEdit.GetType(), Confidence, string.Empty) as SolidColorBrush;

        if (btnStEdit != null)
            btnStEdit.BorderBrush = _borderBrushConverter.Convert(IsFocused, btnEdit.GetType(), Confidence, string.Empty) as SolidColorBrush;

        await Task.FromResult(true);
    }

    public void FocusText()
    {
        // Selecting all after focusing means that typing replaces the whole value.
        txtValue.Focus(FocusState.Programmatic);
        txtValue.SelectAll();
    }

    protected override void SetIsReadOnly(bool value)
    {
        // The text box's read-only state is set before the base applies the rest of the read-only
        // change.
        txtValue.IsReadOnly = value;
        base.SetIsReadOnly(value);
    }

    private void tbValue_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
    {

        // No edit request is raised once the control has been disposed.
        if (_disposed) return;

        OnEditAction?.Invoke(ParameterId, ParameterDefId, Index, PageIndex, Layout, Value);
    }

    private void txtValue_PreviewKeyDown(object sender, KeyRoutedEventArgs e)
    {
        // The modifier states are read from the current thread. Enter held with Ctrl or Alt is
        // left alone, while plain Enter, or Enter with Shift, opens the edit.
        var ctrlKey = InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Control);
        var altKey = InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Menu);
        if (e.Key == VirtualKey.Enter && !ctrlKey.HasFlag(Windows.UI.Core.CoreVirtualKeyStates.Down) && !altKey.HasFlag(Windows.UI.Core.CoreVirtualKeyStates.Down))
        {
            if (_disposed) return;

            // Marking the key as handled stops further processing of this Enter press.
            e.Handled = true;

            OnEditAction?.Invoke(ParameterId, ParameterDefId, Index, PageIndex, Layout, Value);
        }
    }

    public override async ValueTask DisposeAsync()
    {

        // Each element is reset and then its field is set to null. The null checks let a second
        // disposal run without touching released elements.
        if (btnEdit != null)
        {
            btnEdit.BorderBrush = null;

        }
        btnEdit = null;

        if (btnStEdit != null)
        {
            btnStEdit.BorderBrush = null;

        }
        btnStEdit = null;

        if (elConfidence != null)
        {
            elConfidence.Fill = null;

        }
        elConfidence = null;

        if (plyError != null)
        {
            plyError.Visibility = Visibility.Collapsed;

        }
        plyError = null;

        if (txtLabel != null)
        {
            txtLabel.Text = string.Empty;

        }
        txtLabel = null;

        // The base disposal runs last, after this control's own elements have been released.
        await base.DisposeAsync();
    }
}
