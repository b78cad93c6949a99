/*
 * Adds a bindable confidence value, serialized as "confidence", to the base data package, and can
 * be created with its content already set.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;
using System.Text.Json.Serialization;

namespace BrilaTro.Assistant.Models;

[Bindable]
public partial class AssistantDataPackage : BaseDataPackage
{
    #region Constructors

    public AssistantDataPackage()
    {  
    }

    public AssistantDataPackage(string assistantMessage)
    {
        Content = assistantMessage;
    }


    #endregion
    
    #region Properties

    /// <summary>
    /// Stays at the double default of 0 until something assigns it.
    /// </summary>
    [ObservableProperty]
    [property: JsonPropertyName("confidence")]
    internal double _confidence;

    #endregion
}
