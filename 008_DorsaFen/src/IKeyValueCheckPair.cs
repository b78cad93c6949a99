namespace DorsaFen;

/// <summary>
/// An item that carries a key it can be matched and converted back by.
/// </summary>
public interface IKeyValueCheck
{
    bool MatchKey(object key);

    object GetKey();
}

/// <summary>
/// A key with its display value and a check mark.
/// </summary>
public interface IKeyValueCheckPair<TKey, TValue> : IKeyValueCheck
{
    TKey Key { get; set; }

    TValue Value { get; set; }

    bool Checked { get; set; }
}
