/*
 * A bindable key paired with an observable list of strings, whose [ObservableProperty] fields
 * generate change-notifying properties.
 */
using System.Collections.ObjectModel;
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;

namespace BrilaTro.Common.Controls;

public partial class StringListKeyValuePair : BindableBase
{
    [ObservableProperty] private string key;
    [ObservableProperty] private ObservableCollection<string> value;

    public StringListKeyValuePair()
    {
    }

    public StringListKeyValuePair(string key, ObservableCollection<string> value)
    {
        // Writing the backing fields directly raises no property-change notifications during
        // construction.
        this.key = key;
        this.value = value;
    }
}
