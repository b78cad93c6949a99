using BrilaTro.API;

namespace BrilaTro.Common.Controls;

/// <summary>
/// One editable key/value row of a <see cref="DictionaryControl"/>. IdKey keeps the key the row was loaded with;
/// edits of Key and Value are reported through OnEditorValuesChanged when the row's edit ends (EndEdit), and the
/// control mirrors them into its dictionary.
/// </summary>
public class EditableDictionaryType : BindableBase
{
    private string _idKey;
    private string _key;
    private string _value;

    public string IdKey
    {
        get => _idKey;
        set => SetProperty(ref _idKey, value);
    }

    public string Key
    {
        get => _key;
        set => SetProperty(ref _key, value);
    }

    public string Value
    {
        get => _value;
        set => SetProperty(ref _value, value);
    }
}
