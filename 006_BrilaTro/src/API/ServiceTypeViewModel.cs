using BrilaTro.API.Messages;
using DorsaFen;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace BrilaTro.API;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class ServiceTypeViewModel : BindableBase
{
    int _id;
    string? _name;
    string? _description;
    string? _group;
    DateTime _dTC;
    DateTime _dTM;
    ServiceTypeStatus _status;
    ServiceOptions _options;
    Availability _availability;
    string? _logo;
    string? _icon;
    string? _info;
    string? _help;
    string? _sample;
    string? _engine;
    decimal? _cost;
    decimal? _charge;
    ValueType? _valueType;
    string? _billingDimension;
    int? _billingQuantityIncluded;
    ObservableCollection<ServiceTypeChargeViewModel>? _charges = new ObservableCollection<ServiceTypeChargeViewModel>();

    [JsonIgnore] public string OptionsDetails => Options != 0 ? Utilities.EnumsFlagsToCSVNames(Options) : string.Empty;

    public override ValidationResult? ValidateProperty(string? propertyName, object? value)
    {
        switch (propertyName)
        {
            case nameof(Name):
                if (string.IsNullOrWhiteSpace(Name)) return new ValidationResult("Name cannot be empty");
                break;
            case nameof(Engine):
                if (string.IsNullOrWhiteSpace(Engine)) return new ValidationResult("Engine cannot be empty");
                if(!Engine.Contains("BrilaTro.")) return new ValidationResult("Engine seems to be wrong");
                break;
            case nameof(Group):
                if (string.IsNullOrWhiteSpace(Group)) return new ValidationResult("Group cannot be empty");
                break;
            case nameof(Logo):
                if (string.IsNullOrWhiteSpace(Logo)) return new ValidationResult("Logo cannot be empty");
                break;
            case nameof(Icon):
                if (string.IsNullOrWhiteSpace(Icon)) return new ValidationResult("Icon cannot be empty");
                break;
            case nameof(Cost):
                if (Cost < 0) return new ValidationResult("Cost must be greater or equalt to 0");
                if (Cost > Charge) return new ValidationResult("Cost should not be greater than the charge");
                break;
            case nameof(Charge):
                if (Charge < 0) return new ValidationResult("Charge must be greater or equalt to 0");
                if (Cost > Charge) return new ValidationResult("Cost should not be greater than the charge");
                break;
        }
        return base.ValidateProperty(propertyName, value);
    }

    public override string ToString()
    {
        return $"{Id} {Name} {Description} {Engine}";
    }

    [JsonPropertyName("Id")] public int Id { get => _id; set => SetProperty(ref _id, value); }
    [JsonPropertyName("Name"), StringLength(256)] public string? Name { get => _name; set => SetProperty(ref _name, value); }
    [JsonPropertyName("Description"), StringLength(450)] public string? Description { get => _description; set => SetProperty(ref _description, value); }
    [JsonPropertyName("Group"), StringLength(256)] public string? Group { get => _group; set => SetProperty(ref _group, value); }
    [JsonPropertyName("DTC")] public DateTime DTC { get => _dTC; set => SetProperty(ref _dTC, value); }
    [JsonPropertyName("DTM")] public DateTime DTM { get => _dTM; set => SetProperty(ref _dTM, value); }
    [JsonPropertyName("Status")] public ServiceTypeStatus Status { get => _status; set => SetProperty(ref _status, value); }
    [JsonPropertyName("Options")] public ServiceOptions Options { get => _options; set => SetProperty(ref _options, value); }
    [JsonPropertyName("Availability")] public Availability Availability { get => _availability; set => SetProperty(ref _availability, value); }
    [JsonPropertyName("Logo"), StringLength(256)] public string? Logo { get => _logo; set => SetProperty(ref _logo, value); }
    [JsonPropertyName("Icon"), StringLength(256)] public string? Icon { get => _icon; set => SetProperty(ref _icon, value); }
    [JsonPropertyName("Info"), StringLength(450)] public string? Info { get => _info; set => SetProperty(ref _info, value); }
    [JsonPropertyName("Help"), StringLength(450)] public string? Help { get => _help; set => SetProperty(ref _help, value); }
    [JsonPropertyName("Sample"), StringLength(450)] public string? Sample { get => _sample; set => SetProperty(ref _sample, value); }
    [JsonPropertyName("Engine"), StringLength(450)] public string? Engine { get => _engine; set => SetProperty(ref _engine, value); }
    [JsonPropertyName("Cost")] public decimal? Cost { get => _cost; set => SetProperty(ref _cost, value); }
    [JsonPropertyName("Charge")] public decimal? Charge { get => _charge; set => SetProperty(ref _charge, value); }
    [JsonPropertyName("ValueType")] public ValueType? ValueType { get => _valueType; set => SetProperty(ref _valueType, value); }
    [JsonPropertyName("BillingDimension")] public string? BillingDimension { get => _billingDimension; set => SetProperty(ref _billingDimension, value); }
    [JsonPropertyName("BillingQuantityIncluded")] public int? BillingQuantityIncluded { get => _billingQuantityIncluded; set => SetProperty(ref _billingQuantityIncluded, value); }
    [JsonPropertyName("Charges")] public ObservableCollection<ServiceTypeChargeViewModel>? Charges { get => _charges; set => SetProperty(ref _charges, value); }
}
