/*
 * A bindable grid cell that holds a value, an optional confidence, a background brush and a
 * tooltip; every setter goes through SetProperty, so bound views can follow changes.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Common;

[Bindable]
public class ExportCell : BindableBase
{
    private int _pdId;
    private string _value;
    private float? _confidence;
    private SolidColorBrush _background;
    private string _tooltip;

    public int PDId { get => _pdId; set => SetProperty(ref _pdId, value); }
    /// <summary>
    /// Read-only alias that returns the same field as PDId.
    /// </summary>
    public int Id => _pdId;
    public string Value { get => _value; set => SetProperty(ref _value, value); }
    public float? Confidence { get => _confidence; set => SetProperty(ref _confidence, value); }
    public SolidColorBrush Background { get => _background; set => SetProperty(ref _background, value); }
    public string Tooltip { get => _tooltip; set => SetProperty(ref _tooltip, value); }

    /// <summary>
    /// Returns Value only; a null Value becomes an empty string through interpolation.
    /// </summary>
    public override string ToString()
    {
        return $"{Value}";
    }
}
