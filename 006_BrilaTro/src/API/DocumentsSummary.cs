using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.API;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class DocumentsSummary : BindableBase
{
	private int? _projectId;
	private int _serviceType;
	private int _serviceId;
	private BrilaTro.API.UsageType _usage;
	private BrilaTro.API.DocumentStatus _status;
	private string _name;
	private int? _classId;
	private string _className;
	private string _serviceName;
	private string _fileType;
	private System.DateTime? _dT;
	private int _count;
	private int? _labelledCount;

	[JsonPropertyName("ProjectId")]
	public int? ProjectId
	{
		get => _projectId;
		set => SetProperty(ref _projectId, value);
	}

	[JsonPropertyName("ServiceType")]
	public int ServiceType
	{
		get => _serviceType;
		set => SetProperty(ref _serviceType, value);
	}

	[JsonPropertyName("ServiceId")]
	public int ServiceId
	{
		get => _serviceId;
		set => SetProperty(ref _serviceId, value);
	}

	[JsonPropertyName("Usage")]
	public BrilaTro.API.UsageType Usage
	{
		get => _usage;
		set => SetProperty(ref _usage, value);
	}

	[JsonPropertyName("Status")]
	public BrilaTro.API.DocumentStatus Status
	{
		get => _status;
		set => SetProperty(ref _status, value);
	}

    public string StatusName { get; set; }
    public string UsageName { get; set; }
    public decimal Value { get; set; }

    [JsonPropertyName("Name")]
	public string Name
	{
		get => _name;
		set => SetProperty(ref _name, value);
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

	[JsonPropertyName("ServiceName")]
	public string ServiceName
	{
		get => _serviceName;
		set => SetProperty(ref _serviceName, value);
	}

	[JsonPropertyName("FileType")]
	public string FileType
	{
		get => _fileType;
		set => SetProperty(ref _fileType, value);
	}

	[JsonPropertyName("DT")]
	public System.DateTime? DT
	{
		get => _dT;
		set => SetProperty(ref _dT, value);
	}

	[JsonPropertyName("Count")]
	public int Count
	{
		get => _count;
		set => SetProperty(ref _count, value);
	}

	[JsonPropertyName("LabelledCount")]
	public int? LabelledCount
	{
		get => _labelledCount;
		set => SetProperty(ref _labelledCount, value);
	}

    public string GetName(bool useUsage) => $"{(useUsage ? Usage.ToString() : string.Empty)} {Status}".Trim();

    public override string ToString() => $"{ServiceId} {Usage} {Status} {Name} {ClassId} {ClassName} = {Count}";
}
