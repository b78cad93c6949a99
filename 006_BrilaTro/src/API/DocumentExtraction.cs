using CommunityToolkit.Mvvm.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class DocumentExtraction : BindableBase
    {
        private int _documentId;
        private int _id;
        private int? _parentId;
        private string _name;
        private string _label;
        private ParameterDefinitionCategory? _category;
        private GroupingType? _grouping;
        private BrilaTro.API.ValueType _valueType;
        private int? _index;
        private int _paramId;
        private int? _parentParamId;
        private int? _paramIndex;
        private string _paramValue;
        private int? _verificationId;
        private string _userId;
        private string _userName;
        private string _value;
        private System.DateTime? _dT;
        private float? _confidence;
        private VerificationType? _type;
        private VerificationStatus? _status;
        private decimal? _charge;
        private string _provider;
        private string _result;
        private string _docFileName;
        private System.DateTime? _docDt;
        private DocumentStatus? _docStatus;
        private UsageType? _docUsage;
        private string _docCategory;
    
        [JsonPropertyName("DocumentId")]
        public int DocumentId { get => _documentId; set => SetProperty(ref _documentId, value, "DocumentId"); }
        
        [JsonPropertyName("Id")]
        public int Id { get => _id; set => SetProperty(ref _id, value, "Id"); }
        
        [JsonPropertyName("ParentId")]
        public int? ParentId { get => _parentId; set => SetProperty(ref _parentId, value, "ParentId"); }
        
        [JsonPropertyName("Name")]
        public string Name { get => _name; set => SetProperty(ref _name, value, "Name"); }
        
        [JsonPropertyName("Label")]
        public string Label { get => _label; set => SetProperty(ref _label, value, "Label"); }
        
        [JsonPropertyName("Category")]
        public ParameterDefinitionCategory? Category { get => _category; set => SetProperty(ref _category, value, "Category"); }
        
        [JsonPropertyName("Grouping")]
        public GroupingType? Grouping { get => _grouping; set => SetProperty(ref _grouping, value, "Grouping"); }
        
        [JsonPropertyName("ValueType")]
        public BrilaTro.API.ValueType ValueType { get => _valueType; set => SetProperty(ref _valueType, value, "ValueType"); }
        
        [JsonPropertyName("Index")]
        public int? Index { get => _index; set => SetProperty(ref _index, value, "Index"); }
        
        [JsonPropertyName("ParamId")]
        public int ParamId { get => _paramId; set => SetProperty(ref _paramId, value, "ParamId"); }
        
        [JsonPropertyName("ParentParamId")]
        public int? ParentParamId { get => _parentParamId; set => SetProperty(ref _parentParamId, value, "ParentParamId"); }
        
        [JsonPropertyName("ParamIndex")]
        public int? ParamIndex { get => _paramIndex; set => SetProperty(ref _paramIndex, value, "ParamIndex"); }
        
        [JsonPropertyName("ParamValue")]
        public string ParamValue { get => _paramValue; set => SetProperty(ref _paramValue, value, "ParamValue"); }
        
        [JsonPropertyName("VerificationId")]
        public int? VerificationId { get => _verificationId; set => SetProperty(ref _verificationId, value, "VerificationId"); }
        
        [JsonPropertyName("UserId")]
        public string UserId { get => _userId; set => SetProperty(ref _userId, value, "UserId"); }
        
        [JsonPropertyName("UserName")]
        public string UserName { get => _userName; set => SetProperty(ref _userName, value, "UserName"); }
        
        [JsonPropertyName("Value")]
        public string Value { get => _value; set => SetProperty(ref _value, value, "Value"); }
        
        [JsonPropertyName("DT")]
        public System.DateTime? DT { get => _dT; set => SetProperty(ref _dT, value, "DT"); }

        [JsonPropertyName("Confidence")]
        public float? Confidence { get => _confidence; set => SetProperty(ref _confidence, value, "Confidence"); }

        [JsonPropertyName("Type")]
        public VerificationType? Type { get => _type; set => SetProperty(ref _type, value, "Type"); }
        
        [JsonPropertyName("Status")]
        public VerificationStatus? Status { get => _status; set => SetProperty(ref _status, value, "Status"); }
        
        [JsonPropertyName("Charge")]
        public decimal? Charge { get => _charge; set => SetProperty(ref _charge, value, "Charge"); }
        
        [JsonPropertyName("Provider")]
        public string Provider { get => _provider; set => SetProperty(ref _provider, value, "Provider"); }
        
        [JsonPropertyName("Result")]
        public string Result { get => _result; set => SetProperty(ref _result, value, "Result"); }

        [JsonPropertyName("DocFileName")]
        public string DocFileName { get => _docFileName; set => SetProperty(ref _docFileName, value, "DocFileName"); }

        [JsonPropertyName("DocDt")]
        public System.DateTime? DocDt { get => _docDt; set => SetProperty(ref _docDt, value, "DocDt"); }

        [JsonPropertyName("DocStatus")]
        public DocumentStatus? DocStatus { get => _docStatus; set => SetProperty(ref _docStatus, value, "DocStatus"); }

        [JsonPropertyName("DocUsage")]
        public UsageType? DocUsage { get => _docUsage; set => SetProperty(ref _docUsage, value, "DocUsage"); }

        [JsonPropertyName("DocCategory")]
        public string DocCategory { get => _docCategory; set => SetProperty(ref _docCategory, value, "DocCategory"); }

        public override string ToString()
        {
            return $"{Id}/{ParentId} [{ParamId}/{ParentParamId}] {Name}-{Label} {Type} {Status} {Provider} {UserName} {ParamValue} {Value}";
        }
    }
}
