using DorsaFen;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.API;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class VerificationViewModel : BindableBase
{
    int _id;
    int _parameterId;
    string? _userId;
    string? _value;
    DateTime _dT;
    float? _confidence;
    string? _symbolsConfidence;
    VerificationType _type;
    VerificationStatus _status;
    string? _result;
    string? _box;
    string? _info;
    byte[]? _data;
    string? _userName;
    int? _serviceId;
    int? _serviceDocId;
    string? _provider;
    int? _settingId;
    int? _workItem;
    int? _transactionId;
    int? _referenceDocId;
    int? _referenceParamId;
    int? _referenceDefId;
    decimal _charge;

    [JsonIgnore] public string InfoDetail
    {
        get => Type == VerificationType.Provider ? "Initial" : Info;
    }

    [JsonIgnore] public string BlockInfoString => GetBlockInfoString();

    public override string ToString()
    {
        return $"{Id} {DT} {Status} {Type}";
    }

    public List<BlockInfo>? GetBlockInfo()
    {
        if (string.IsNullOrWhiteSpace(Box)) return null;
        return JsonSerializer.Deserialize<List<BlockInfo>>(Box);
    }

    public string GetBlockInfoString()
    {
        List<BlockInfo>? blocks = GetBlockInfo();
        return blocks != null ? string.Join(", ", blocks) : Box;
    }

    [JsonPropertyName("Id")] public int Id { get => _id; set => SetProperty(ref _id, value); }
    [JsonPropertyName("ParameterId")] public int ParameterId { get => _parameterId; set => SetProperty(ref _parameterId, value); }
    [JsonPropertyName("UserId")] public string? UserId { get => _userId; set => SetProperty(ref _userId, value); }
    [JsonPropertyName("Value")] public string? Value { get => _value; set => SetProperty(ref _value, value); }
    [JsonPropertyName("DT")] public DateTime DT { get => _dT; set => SetProperty(ref _dT, value); }
    [JsonPropertyName("Confidence")] public float? Confidence { get => _confidence; set => SetProperty(ref _confidence, value); }
    [JsonPropertyName("SymbolsConfidence")] public string? SymbolsConfidence { get => _symbolsConfidence; set => SetProperty(ref _symbolsConfidence, value); }
    [JsonPropertyName("Type")] public VerificationType Type { get => _type; set => SetProperty(ref _type, value); }
    [JsonPropertyName("Status")] public VerificationStatus Status { get => _status; set => SetProperty(ref _status, value); }
    [JsonPropertyName("Result")] public string? Result { get => _result; set => SetProperty(ref _result, value); }
    [JsonPropertyName("Box")] public string? Box { get => _box; set => SetProperty(ref _box, value); }
    [JsonPropertyName("Info")] public string? Info { get => _info; set => SetProperty(ref _info, value); }
    [JsonPropertyName("Data")] public byte[]? Data { get => _data; set => SetProperty(ref _data, value); }
    [JsonPropertyName("UserName")] public string? UserName { get => _userName; set => SetProperty(ref _userName, value); }
    [JsonPropertyName("ServiceId")] public int? ServiceId { get => _serviceId; set => SetProperty(ref _serviceId, value); }
    [JsonPropertyName("ServiceDocId")] public int? ServiceDocId { get => _serviceDocId; set => SetProperty(ref _serviceDocId, value); }
    [JsonPropertyName("Provider")] public string? Provider { get => _provider; set => SetProperty(ref _provider, value); }
    [JsonPropertyName("SettingId")] public int? SettingId { get => _settingId; set => SetProperty(ref _settingId, value); }
    [JsonPropertyName("WorkItem")] public int? WorkItem { get => _workItem; set => SetProperty(ref _workItem, value); }
    [JsonPropertyName("TransactionId")] public int? TransactionId { get => _transactionId; set => SetProperty(ref _transactionId, value); }
    [JsonPropertyName("ReferenceDocId")] public int? ReferenceDocId { get => _referenceDocId; set => SetProperty(ref _referenceDocId, value); }
    [JsonPropertyName("ReferenceParamId")] public int? ReferenceParamId { get => _referenceParamId; set => SetProperty(ref _referenceParamId, value); }
    [JsonPropertyName("ReferenceDefId")] public int? ReferenceDefId { get => _referenceDefId; set => SetProperty(ref _referenceDefId, value); }
    [JsonPropertyName("Charge")] public decimal Charge { get => _charge; set => SetProperty(ref _charge, value); }
}
