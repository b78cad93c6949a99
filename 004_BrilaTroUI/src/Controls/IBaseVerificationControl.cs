/*
 * Defines the contract for a verification field control: its identifying keys, the label, value,
 * status and confidence it shows, focus and error flags, and async callbacks that the owner
 * assigns for focus, value change and edit actions. The event-handler and lookup methods have
 * default bodies that do nothing or return null, so an implementer overrides only what it needs.
 */
using BrilaTro.Common;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Threading.Tasks;
namespace BrilaTro.UI.Controls;

public interface IBaseVerificationControl : IAsyncDisposable
{
    /// <summary>
    /// Each callback receives four nullable ints and a Layout, the same shape as FindItem's lookup
    /// key, plus the event's own argument.
    /// </summary>
    Func<int?,int?,int?,int?, Layout?, bool, Task> OnFocused { get; set; }
    Func<int?,int?,int?,int?, Layout?, string, Task<float?>> OnValueChanged { get; set; }
    Func<int?,int?,int?,int?, Layout?, string, Task> OnEditAction { get; set; }
    int? ParameterId { get; set; }
    int? ParameterDefId { get; set; }
    int? Index { get; set; }
    int? PageIndex { get; set; }
    string? Label { get; set; }
    string? Status { get; set; }
    string? Value { get; set; }
    float? Confidence { get; set; }
    string? ConfidenceString { get; set; }
    Layout? Layout { get; set; }
    bool? HasError { get; set; }
    bool IsFocused { get; set; }
    bool IsStandalone { get; set; }
    SolidColorBrush ContainerBorderBrush { get; }
    public void SetTextValue(string value) { }
    public void Button_Click(object sender, RoutedEventArgs e) { }
    public void Grid_GotFocus(object sender, RoutedEventArgs e) { }
    public void Grid_LostFocus(object sender, RoutedEventArgs e) { }
    public void Grid_PointerEntered(object sender, PointerRoutedEventArgs e) { }
    public void Grid_PointerExited(object sender, PointerRoutedEventArgs e) { }
    public void SetFocused(bool isFocused) { }
    public void UpdateBrushes() { }
    /// <summary>
    /// The default returns null, and FindItemPair returns two nulls, so a control that overrides
    /// neither reports no match.
    /// </summary>
    public virtual BaseVerificationControl? FindItem(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout) => null;
    public (BaseVerificationControl? Original, BaseVerificationControl? Edited) FindItemPair(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout) => (null, null);
}
