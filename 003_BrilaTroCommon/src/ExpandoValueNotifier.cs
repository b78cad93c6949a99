using CommunityToolkit.Mvvm.ComponentModel;

namespace BrilaTro.Common;

/// <summary>
/// A value of a dynamic (ExpandoObject) grid row, such as its edit state or UX flags, that bindings can watch:
/// replacing Value raises PropertyChanged. Value is dynamic, so callers reach the wrapped value's members directly
/// (row.UX.Value.IsSelected) or combine it in place (row.EditableValueState.Value |= EditableState.Modified).
/// </summary>
public class ExpandoValueNotifier : ObservableObject
{
    private object _value;

    public ExpandoValueNotifier(object value)
    {
        _value = value;
    }

    public dynamic Value
    {
        get => _value;
        set => SetProperty(ref _value, (object)value);
    }

    public override string ToString() => $"{_value}";
}
