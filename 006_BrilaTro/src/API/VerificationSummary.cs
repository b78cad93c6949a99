using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.API;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class VerificationSummary : BindableBase
{
	private int _id;
	private int _parameterId;
	private string _userId;
	private string _value;
	private System.DateTime _dT;
	private float? _confidence;
	private string _symbolsConfidence;
	private BrilaTro.API.VerificationType _type;
	private BrilaTro.API.VerificationStatus _status;
	private string _result;
	private string _box;
	private string _info;
	private byte[] _data;
	private string _userName;
	private int? _serviceId;
	private int? _serviceDocId;
	private string _provider;
	private int? _settingId;
	private int? _workItem;
	private int? _transactionId;
	private int? _referenceDocId;
	private int? _referenceParamId;
	private int? _referenceDefId;
	private decimal _charge;
	private int _paramDefId;
	private string _paramDefName;
	private int _projectId;
	private string _projectName;
	private int _docId;
	private string _docFileName;
	private string _docContentType;
	private BrilaTro.API.UsageType? _docUsage;
	private BrilaTro.API.DocumentStatus? _docStatus;
	private int? _classId;
	private string _className;
	private int _year;
	private int _month;
	private int _day;
	private BrilaTro.API.DayOfWeek _dayOfWeek;
	private int _count;
	private float? _average;
	private float? _min;
	private float? _max;
	private int? _parentParameterId;

	[JsonPropertyName("Id")]
	public int Id
	{
		get => _id;
		set => SetProperty(ref _id, value);
	}

	[JsonPropertyName("ParameterId")]
	public int ParameterId
	{
		get => _parameterId;
		set => SetProperty(ref _parameterId, value);
	}

	[JsonPropertyName("UserId")]
	public string UserId
	{
		get => _userId;
		set => SetProperty(ref _userId, value);
	}

	[JsonPropertyName("Value")]
	public string Value
	{
		get => _value;
		set => SetProperty(ref _value, value);
	}

	[JsonPropertyName("DT")]
	public System.DateTime DT
	{
		get => _dT;
		set => SetProperty(ref _dT, value);
	}

	[JsonPropertyName("Confidence")]
	public float? Confidence
	{
		get => _confidence;
		set => SetProperty(ref _confidence, value);
	}

	[JsonPropertyName("SymbolsConfidence")]
	public string SymbolsConfidence
	{
		get => _symbolsConfidence;
		set => SetProperty(ref _symbolsConfidence, value);
	}

	[JsonPropertyName("Type")]
	public BrilaTro.API.VerificationType Type
	{
		get => _type;
		set => SetProperty(ref _type, value);
	}

	[JsonPropertyName("Status")]
	public BrilaTro.API.VerificationStatus Status
	{
		get => _status;
		set => SetProperty(ref _status, value);
	}

	[JsonPropertyName("Result")]
	public string Result
	{
		get => _result;
		set => SetProperty(ref _result, value);
	}

	[JsonPropertyName("Box")]
	public string Box
	{
		get => _box;
		set => SetProperty(ref _box, value);
	}

	[JsonPropertyName("Info")]
	public string Info
	{
		get => _info;
		set => SetProperty(ref _info, value);
	}

	[JsonPropertyName("Data")]
	public byte[] Data
	{
		get => _data;
		set => SetProperty(ref _data, value);
	}

	[JsonPropertyName("UserName")]
	public string UserName
	{
		get => _userName;
		set => SetProperty(ref _userName, value);
	}

	[JsonPropertyName("ServiceId")]
	public int? ServiceId
	{
		get => _serviceId;
		set => SetProperty(ref _serviceId, value);
	}

	[JsonPropertyName("ServiceDocId")]
	public int? ServiceDocId
	{
		get => _serviceDocId;
		set => SetProperty(ref _serviceDocId, value);
	}

	[JsonPropertyName("Provider")]
	public string Provider
	{
		get => _provider;
		set => SetProperty(ref _provider, value);
	}

	[JsonPropertyName("SettingId")]
	public int? SettingId
	{
		get => _settingId;
		set => SetProperty(ref _settingId, value);
	}

	[JsonPropertyName("WorkItem")]
	public int? WorkItem
	{
		get => _workItem;
		set => SetProperty(ref _workItem, value);
	}

	[JsonPropertyName("TransactionId")]
	public int? TransactionId
	{
		get => _transactionId;
		set => SetProperty(ref _transactionId, value);
	}

	[JsonPropertyName("ReferenceDocId")]
	public int? ReferenceDocId
	{
		get => _referenceDocId;
		set => SetProperty(ref _referenceDocId, value);
	}

	[JsonPropertyName("ReferenceParamId")]
	public int? ReferenceParamId
	{
		get => _referenceParamId;
		set => SetProperty(ref _referenceParamId, value);
	}

	[JsonPropertyName("ReferenceDefId")]
	public int? ReferenceDefId
	{
		get => _referenceDefId;
		set => SetProperty(ref _referenceDefId, value);
	}

	[JsonPropertyName("Charge")]
	public decimal Charge
	{
		get => _charge;
		set => SetProperty(ref _charge, value);
	}

	[JsonPropertyName("ParamDefId")]
	public int ParamDefId
	{
		get => _paramDefId;
		set => SetProperty(ref _paramDefId, value);
	}

	[JsonPropertyName("ParamDefName")]
	public string ParamDefName
	{
		get => _paramDefName;
		set => SetProperty(ref _paramDefName, value);
	}

	[JsonPropertyName("ProjectId")]
	public int ProjectId
	{
		get => _projectId;
		set => SetProperty(ref _projectId, value);
	}

	[JsonPropertyName("ProjectName")]
	public string ProjectName
	{
		get => _projectName;
		set => SetProperty(ref _projectName, value);
	}

	[JsonPropertyName("DocId")]
	public int DocId
	{
		get => _docId;
		set => SetProperty(ref _docId, value);
	}

	[JsonPropertyName("DocFileName")]
	public string DocFileName
	{
		get => _docFileName;
		set => SetProperty(ref _docFileName, value);
	}

	[JsonPropertyName("DocContentType")]
	public string DocContentType
	{
		get => _docContentType;
		set => SetProperty(ref _docContentType, value);
	}

	[JsonPropertyName("DocUsage")]
	public BrilaTro.API.UsageType? DocUsage
	{
		get => _docUsage;
		set => SetProperty(ref _docUsage, value);
	}

	[JsonPropertyName("DocStatus")]
	public BrilaTro.API.DocumentStatus? DocStatus
	{
		get => _docStatus;
		set => SetProperty(ref _docStatus, value);
	}

	[JsonPropertyName("ClassId")]
	public int? ClassId
	{
		get => _classId;
		set => SetProperty(ref _classId, value);
	}

	[JsonPropertyName("ClassName")]
	public string ClassName
	{
		get => _className;
		set => SetProperty(ref _className, value);
	}

	[JsonPropertyName("Year")]
	public int Year
	{
		get => _year;
		set => SetProperty(ref _year, value);
	}

	[JsonPropertyName("Month")]
	public int Month
	{
		get => _month;
		set => SetProperty(ref _month, value);
	}

	[JsonPropertyName("Day")]
	public int Day
	{
		get => _day;
		set => SetProperty(ref _day, value);
	}

	[JsonPropertyName("DayOfWeek")]
	public BrilaTro.API.DayOfWeek DayOfWeek
	{
		get => _dayOfWeek;
		set => SetProperty(ref _dayOfWeek, value);
	}

	[JsonPropertyName("Count")]
	public int Count
	{
		get => _count;
		set => SetProperty(ref _count, value);
	}

	[JsonPropertyName("Average")]
	public float? Average
	{
		get => _average;
		set => SetProperty(ref _average, value);
	}

	[JsonPropertyName("Min")]
	public float? Min
	{
		get => _min;
		set => SetProperty(ref _min, value);
	}

	[JsonPropertyName("Max")]
	public float? Max
	{
		get => _max;
		set => SetProperty(ref _max, value);
	}

	[JsonPropertyName("ParentParameterId")]
	public int? ParentParameterId
	{
		get => _parentParameterId;
		set => SetProperty(ref _parentParameterId, value);
	}

    public override string ToString() => $"{Id} {Type} {Status} {ProjectName} {ParamDefName} {UserName} {Value}";
}
