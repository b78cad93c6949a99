/*
 * Pairs a string key with a string-to-string dictionary, exposed as bindable Key and Value
 * properties.
 */
using BrilaTro.API;

using CommunityToolkit.Mvvm.ComponentModel;

namespace BrilaTro.Common.Controls;

public partial class StringDictionaryKeyValuePair : BindableBase
{

    [ObservableProperty]
    private string key;

    [ObservableProperty]
    private Dictionary<string, string> value;


    public StringDictionaryKeyValuePair()
    {
    }

    public StringDictionaryKeyValuePair(string key, Dictionary<string, string> value)
    {
        // Assigning the backing fields skips change notifications during construction.
        this.key = key;
        this.value = value;
    }

}
