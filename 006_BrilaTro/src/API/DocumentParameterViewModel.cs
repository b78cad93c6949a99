using BrilaTro.API.Messages;
using DorsaFen;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json.Serialization;

namespace BrilaTro.API;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class DocumentParameterViewModel : BindableBase
{
    string? _Diff;
    int _id;
    int _documentId;
    int? _paramDefId;
    int? _parentId;
    int? _sourceId;
    string? _value;
    byte[]? _data;
    int? _index;
    int? _colIndex;
    int? _colSpan;
    int? _rowIndex;
    int? _rowSpan;
    Availability? _availability;
    ParameterDefViewModel? _paramDef;
    ObservableCollection<DocumentParameterViewModel>? _children;
    ObservableCollection<VerificationViewModel>? _verifications;

    /// <summary>
    /// Used to change the displayed data without affecting the original
    /// </summary>
    [JsonIgnore, Required] public string? Diff { get => _Diff; set => SetProperty(ref _Diff, value); }
    [JsonIgnore, Required] public VerificationViewModel? LastVerification { get => GetLastVerification(); }
    [JsonIgnore, Required] public VerificationViewModel? LatestVerification { get => GetLatestVerification(); }

    public VerificationViewModel? GetLastVerification(VerificationType? type = null)
    {
        return Verifications?.Where(v => type == null || v.Type == type)
            .OrderBy(v => v.Id).LastOrDefault();
    }

    public VerificationViewModel? GetLatestVerification(VerificationType? type = null)
    {
        return Verifications?.Where(v => type == null || v.Type == type)
            .OrderBy(v => v.DT).ThenBy(v => v.Id).LastOrDefault();
    }

    public VerificationViewModel? GetFirstVerification(VerificationType? type = null)
    {
        return Verifications?.Where(v => type == null || v.Type == type)
            .OrderBy(v => v.Id).FirstOrDefault();
    }

    [JsonIgnore, Required] public string LastVerificationValue { get => LastVerification?.Value ?? Value; }

    public override string ToString()
    {
        return $"{Id} Doc:{DocumentId} IX:{Index} Def:{ParamDef?.Name} {ParamDef?.Grouping} {Availability} Value:{Value} Children: {Children?.Count} Verifications:{Verifications?.Count}";
    }

    [JsonPropertyName("Id")] public int Id { get => _id; set => SetProperty(ref _id, value); }
    [JsonPropertyName("DocumentId")] public int DocumentId { get => _documentId; set => SetProperty(ref _documentId, value); }
    [JsonPropertyName("ParamDefId")] public int? ParamDefId { get => _paramDefId; set => SetProperty(ref _paramDefId, value); }
    [JsonPropertyName("ParentId")] public int? ParentId { get => _parentId; set => SetProperty(ref _parentId, value); }
    [JsonPropertyName("SourceId")] public int? SourceId { get => _sourceId; set => SetProperty(ref _sourceId, value); }
    [JsonPropertyName("Value")] public string? Value { get => _value; set => SetProperty(ref _value, value); }
    [JsonPropertyName("Data")] public byte[]? Data { get => _data; set => SetProperty(ref _data, value); }
    [JsonPropertyName("Index")] public int? Index { get => _index; set => SetProperty(ref _index, value); }
    [JsonPropertyName("ColIndex")] public int? ColIndex { get => _colIndex; set => SetProperty(ref _colIndex, value); }
    [JsonPropertyName("ColSpan")] public int? ColSpan { get => _colSpan; set => SetProperty(ref _colSpan, value); }
    [JsonPropertyName("RowIndex")] public int? RowIndex { get => _rowIndex; set => SetProperty(ref _rowIndex, value); }
    [JsonPropertyName("RowSpan")] public int? RowSpan { get => _rowSpan; set => SetProperty(ref _rowSpan, value); }
    [JsonPropertyName("Availability")] public Availability? Availability { get => _availability; set => SetProperty(ref _availability, value); }
    [JsonPropertyName("ParamDef")] public ParameterDefViewModel? ParamDef { get => _paramDef; set => SetProperty(ref _paramDef, value); }
    [JsonPropertyName("Children")] public ObservableCollection<DocumentParameterViewModel>? Children { get => _children; set => SetProperty(ref _children, value); }
    [JsonPropertyName("Verifications")] public ObservableCollection<VerificationViewModel>? Verifications { get => _verifications; set => SetProperty(ref _verifications, value); }

    // The custom-training links of a parameter that the verification studio reads and sets.
    ParameterDefViewModel? _paramDefParameter;
    DocumentViewModel? _verificationDoc;
    int? _trainingParameterDefId;
    double? _scaleFactor;
    int? _layoutVersionId;

    /// <summary>
    /// The definition a custom-training parameter was labelled for (its CreateSubDoc tells whether
    /// the labels make a document of their own).
    /// </summary>
    [JsonPropertyName("ParamDefParameter")] public ParameterDefViewModel? ParamDefParameter { get => _paramDefParameter; set => SetProperty(ref _paramDefParameter, value); }
    [JsonPropertyName("VerificationDoc")] public DocumentViewModel? VerificationDoc { get => _verificationDoc; set => SetProperty(ref _verificationDoc, value); }
    [JsonPropertyName("TrainingParameterDefId")] public int? TrainingParameterDefId { get => _trainingParameterDefId; set => SetProperty(ref _trainingParameterDefId, value); }
    [JsonPropertyName("ScaleFactor")] public double? ScaleFactor { get => _scaleFactor; set => SetProperty(ref _scaleFactor, value); }
    [JsonPropertyName("LayoutVersionId")] public int? LayoutVersionId { get => _layoutVersionId; set => SetProperty(ref _layoutVersionId, value); }
}
