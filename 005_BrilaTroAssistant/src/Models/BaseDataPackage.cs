/*
 * Holds the shared, bindable fields of a chat entry as generated observable properties, each
 * serialized under its own JSON name. Every instance is given a fresh Guid id when it is
 * constructed.
 */
using BrilaTro.API;
using BrilaTro.Assistant.Common;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.Assistant.Models;
   
[Bindable]
public partial class BaseDataPackage : BindableBase, IDataPackage
{
    #region Constructors

    public BaseDataPackage()
    {
        // Replaces the Guid.Empty initializer, so each new package has a distinct id before any
        // other property is set.
        Id = Guid.NewGuid();
    }


    #endregion

    #region Properties

    [ObservableProperty]
    [property: JsonPropertyName("id")]
    internal Guid _id = Guid.Empty;

    [ObservableProperty]
    [property: JsonPropertyName("header")]
    internal string? _header;

    [ObservableProperty]
    [property: JsonPropertyName("content")]
    internal string? _content = "";

    [ObservableProperty]
    [property: JsonPropertyName("metaData")]
    internal string? _metaData;

    /// <summary>
    /// Starts false; the chat view model watches this flag to know when to end its busy state.
    /// </summary>
    [ObservableProperty]
    [property: JsonPropertyName("complete")]
    internal bool _complete = false;

    #endregion
}
