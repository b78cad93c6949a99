using BrilaTro.API;

namespace DorsaFen;

/// <summary>
/// A key (often an enum value) with its display text and a check mark, for pick and multi-select
/// lists. Utilities.EnumConvertToPair and EnumConvertBack go through IKeyValueCheck.
/// </summary>
public class KeyValueCheckPair<TKey, TValue> : BindableBase, IKeyValueCheckPair<TKey, TValue>
{
    private TKey _key;
    private TValue _value;
    private bool _checked;

    public KeyValueCheckPair()
    {
    }

    public KeyValueCheckPair(TKey key, TValue value)
    {
        _key = key;
        _value = value;
    }

    public TKey Key
    {
        get => _key;
        set => SetProperty(ref _key, value);
    }

    public TValue Value
    {
        get => _value;
        set => SetProperty(ref _value, value);
    }

    public bool Checked
    {
        get => _checked;
        set => SetProperty(ref _checked, value);
    }

    public bool MatchKey(object key) => Equals(_key, key);

    public object GetKey() => _key;
}
