using BrilaTro.API.Messages;
using DorsaFen;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace BrilaTro.API;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class ServiceTypeChargeViewModel : BindableBase
{
    int _id;
    int _serviceTypeId;
    ChargeStatus _status;
    DateTime _fromDate;
    DateTime? _toDate;
    decimal? _cost;
    decimal? _charge;
    string? _comment;
    string? _userId;

    public override string ToString()
    {
        return $"{Id} {Status} {FromDate} {ToDate} {Comment}";
    }

    [JsonPropertyName("Id")] public int Id { get => _id; set => SetProperty(ref _id, value); }
    [JsonPropertyName("ServiceTypeId")] public int ServiceTypeId { get => _serviceTypeId; set => SetProperty(ref _serviceTypeId, value); }
    [JsonPropertyName("Status")] public ChargeStatus Status { get => _status; set => SetProperty(ref _status, value); }
    [JsonPropertyName("FromDate")] public DateTime FromDate { get => _fromDate; set => SetProperty(ref _fromDate, value); }
    [JsonPropertyName("ToDate")] public DateTime? ToDate { get => _toDate; set => SetProperty(ref _toDate, value); }
    [JsonPropertyName("Cost")] public decimal? Cost { get => _cost; set => SetProperty(ref _cost, value); }
    [JsonPropertyName("Charge")] public decimal? Charge { get => _charge; set => SetProperty(ref _charge, value); }
    [JsonPropertyName("Comment")] public string? Comment { get => _comment; set => SetProperty(ref _comment, value); }
    [JsonPropertyName("UserId")] public string? UserId { get => _userId; set => SetProperty(ref _userId, value); }
}
