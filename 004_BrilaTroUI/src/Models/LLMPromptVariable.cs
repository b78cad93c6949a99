/*
 * Describes one prompt variable, holding its name, an optional parameter-definition id and two
 * flags. It is an observable model whose public properties are generated by CommunityToolkit for
 * each [ObservableProperty] field. The detailed constructor chains to the default one, so
 * PropertyChangeTriggerEditorChange is set before any property is assigned.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace BrilaTro.UI.Models
{
    public partial class LLMPromptVariable : BindableBase, ILLMPromptVariable
    {
        [ObservableProperty]
        [JsonPropertyName("variableName")]
        string _variableName;

        [ObservableProperty]
        [JsonPropertyName("paramDefId")]
        int? _paramDefId;

        [ObservableProperty]
        [JsonPropertyName("concatenateValues")]
        bool _concatenateValues;

        [ObservableProperty]
        bool _autoDetect;

        [JsonIgnore]
        public bool HasErrors;

        public LLMPromptVariable() : base()
        {
            PropertyChangeTriggerEditorChange = true;
        }

        public LLMPromptVariable(string name, int? paramDefId = null, bool concatenateValues = false, bool autoDetect = false) : this()
        {
            // Values are assigned through the generated properties, so change notification runs
            // for each one.
            VariableName = name;
            ParamDefId = paramDefId;
            ConcatenateValues = concatenateValues;
            AutoDetect = autoDetect;
        }
   }
}
