using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using DorsaFen;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ParameterDefViewModel : BindableBase
    {
        private int _id;
        private int _projectId;
        private int _serviceTypeId;
        private int? _serviceId;
        private int? _classId;
        private int? _parentId;
        private string _userId;
        private string _name;
        private string _label;
        private string _displayName;
        private string _tags;
        private ObservableCollection<string> _tagList = new ObservableCollection<string>();
        private string _description;
        private string _info;
        private string _reference;
        private string _defaultValue;
        private string _validation;
        private DateTime? _dTC;
        private DateTime? _dTM;
        private ParameterDefinitionStatus _status;
        private ParameterDefinitionCategory? _category;
        private GroupingType? _grouping;
        private GroupType? _groupType;
        private ValueType _valueType;
        private string _valueTypeName;
        private Availability? _availability;
        private RequiredOption _required;
        private int? _index;
        private string _serviceClass;
        private bool _isSetting;
        private int? _parameterCount;
        private int? _documentCount;
        private int? _userCount;
        private decimal? _totalCharge;
        private RatingViewModel _rating;
        private ParameterDefSettingViewModel _setting;
        private ObservableCollection<ParameterDefSettingViewModel> _settings = new ObservableCollection<ParameterDefSettingViewModel>();
        private ObservableCollection<ParameterDefViewModel> _children = new ObservableCollection<ParameterDefViewModel>();
        private ObservableCollection<ClassesViewModel> _categories = new ObservableCollection<ClassesViewModel>();
        private ObservableCollection<ParameterDefViewModel> _forms = new ObservableCollection<ParameterDefViewModel>();
        private ObservableCollection<ParameterDefViewModel> _groups = new ObservableCollection<ParameterDefViewModel>();
        private ObservableCollection<ParameterDefViewModel> _lists = new ObservableCollection<ParameterDefViewModel>();
        private ObservableCollection<ContactViewModel> _endorsers = new ObservableCollection<ContactViewModel>();
        private ObservableCollection<ContactViewModel> _recipients = new ObservableCollection<ContactViewModel>();
        private ObservableCollection<ContactViewModel> _signatures = new ObservableCollection<ContactViewModel>();

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("ProjectId")]
        public int ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("ServiceTypeId")]
        public int ServiceTypeId
        {
            get => this._serviceTypeId;
            set => SetProperty(ref this._serviceTypeId, value);
        }
        [JsonPropertyName("ServiceId")]
        public int? ServiceId
        {
            get => this._serviceId;
            set => SetProperty(ref this._serviceId, value);
        }
        [JsonPropertyName("ClassId")]
        public int? ClassId
        {
            get => this._classId;
            set => SetProperty(ref this._classId, value);
        }
        [JsonPropertyName("ParentId")]
        public int? ParentId
        {
            get => this._parentId;
            set => SetProperty(ref this._parentId, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Label")]
        public string Label
        {
            get => this._label;
            set => SetProperty(ref this._label, value);
        }
        [JsonPropertyName("DisplayName")]
        public string DisplayName
        {
            get => this._displayName;
            set => SetProperty(ref this._displayName, value);
        }
        [JsonPropertyName("Tags")]
        public string Tags
        {
            get => this._tags;
            set => SetProperty(ref this._tags, value);
        }
        [JsonPropertyName("TagList")]
        public ObservableCollection<string> TagList
        {
            get => this._tagList;
            set => SetProperty(ref this._tagList, value);
        }
        [JsonPropertyName("Description")]
        public string Description
        {
            get => this._description;
            set => SetProperty(ref this._description, value);
        }
        [JsonPropertyName("Info")]
        public string Info
        {
            get => this._info;
            set => SetProperty(ref this._info, value);
        }
        [JsonPropertyName("Reference")]
        public string Reference
        {
            get => this._reference;
            set => SetProperty(ref this._reference, value);
        }
        [JsonPropertyName("DefaultValue")]
        public string DefaultValue
        {
            get => this._defaultValue;
            set => SetProperty(ref this._defaultValue, value);
        }
        [JsonPropertyName("Validation")]
        public string Validation
        {
            get => this._validation;
            set => SetProperty(ref this._validation, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime? DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime? DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
        [JsonPropertyName("Status")]
        public ParameterDefinitionStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("Category")]
        public ParameterDefinitionCategory? Category
        {
            get => this._category;
            set => SetProperty(ref this._category, value);
        }
        [JsonPropertyName("Grouping")]
        public GroupingType? Grouping
        {
            get => this._grouping;
            set => SetProperty(ref this._grouping, value);
        }
        [JsonPropertyName("GroupType")]
        public GroupType? GroupType
        {
            get => this._groupType;
            set => SetProperty(ref this._groupType, value);
        }
        [JsonPropertyName("ValueType")]
        public ValueType ValueType
        {
            get => this._valueType;
            set => SetProperty(ref this._valueType, value);
        }
        [JsonPropertyName("ValueTypeName")]
        public string ValueTypeName
        {
            get => this._valueTypeName;
            set => SetProperty(ref this._valueTypeName, value);
        }
        [JsonPropertyName("Availability")]
        public Availability? Availability
        {
            get => this._availability;
            set => SetProperty(ref this._availability, value);
        }
        [JsonPropertyName("Required")]
        public RequiredOption Required
        {
            get => this._required;
            set => SetProperty(ref this._required, value);
        }
        [JsonPropertyName("Index")]
        public int? Index
        {
            get => this._index;
            set => SetProperty(ref this._index, value);
        }
        [JsonPropertyName("ServiceClass")]
        public string ServiceClass
        {
            get => this._serviceClass;
            set => SetProperty(ref this._serviceClass, value);
        }
        [JsonPropertyName("IsSetting")]
        public bool IsSetting
        {
            get => this._isSetting;
            set => SetProperty(ref this._isSetting, value);
        }
        [JsonPropertyName("ParameterCount")]
        public int? ParameterCount
        {
            get => this._parameterCount;
            set => SetProperty(ref this._parameterCount, value);
        }
        [JsonPropertyName("DocumentCount")]
        public int? DocumentCount
        {
            get => this._documentCount;
            set => SetProperty(ref this._documentCount, value);
        }
        [JsonPropertyName("UserCount")]
        public int? UserCount
        {
            get => this._userCount;
            set => SetProperty(ref this._userCount, value);
        }
        [JsonPropertyName("TotalCharge")]
        public decimal? TotalCharge
        {
            get => this._totalCharge;
            set => SetProperty(ref this._totalCharge, value);
        }
        [JsonPropertyName("Rating")]
        public RatingViewModel Rating
        {
            get => this._rating;
            set => SetProperty(ref this._rating, value);
        }
        [JsonPropertyName("Setting")]
        public ParameterDefSettingViewModel Setting
        {
            get => this._setting;
            set => SetProperty(ref this._setting, value);
        }
        [JsonPropertyName("Settings")]
        public ObservableCollection<ParameterDefSettingViewModel> Settings
        {
            get => this._settings;
            set => SetProperty(ref this._settings, value);
        }
        [JsonPropertyName("Children")]
        public ObservableCollection<ParameterDefViewModel> Children
        {
            get => this._children;
            set => SetProperty(ref this._children, value);
        }
        [JsonPropertyName("Categories")]
        public ObservableCollection<ClassesViewModel> Categories
        {
            get => this._categories;
            set => SetProperty(ref this._categories, value);
        }
        [JsonPropertyName("Forms")]
        public ObservableCollection<ParameterDefViewModel> Forms
        {
            get => this._forms;
            set => SetProperty(ref this._forms, value);
        }
        [JsonPropertyName("Groups")]
        public ObservableCollection<ParameterDefViewModel> Groups
        {
            get => this._groups;
            set => SetProperty(ref this._groups, value);
        }
        [JsonPropertyName("Lists")]
        public ObservableCollection<ParameterDefViewModel> Lists
        {
            get => this._lists;
            set => SetProperty(ref this._lists, value);
        }
        [JsonPropertyName("Endorsers")]
        public ObservableCollection<ContactViewModel> Endorsers
        {
            get => this._endorsers;
            set => SetProperty(ref this._endorsers, value);
        }
        [JsonPropertyName("Recipients")]
        public ObservableCollection<ContactViewModel> Recipients
        {
            get => this._recipients;
            set => SetProperty(ref this._recipients, value);
        }
        [JsonPropertyName("Signatures")]
        public ObservableCollection<ContactViewModel> Signatures
        {
            get => this._signatures;
            set => SetProperty(ref this._signatures, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ClassesViewModel : BindableBase
    {
        private int _id;
        private string _userId;
        private int _projectId;
        private string _name;
        private string _description;
        private string _comment;
        private DateTime _dTC;
        private DateTime _dTM;
        private ClassType? _type;
        private CategoryStatus? _status;
        private int? _related;
        private string _reference;
        private string _training;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("ProjectId")]
        public int ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Description")]
        public string Description
        {
            get => this._description;
            set => SetProperty(ref this._description, value);
        }
        [JsonPropertyName("Comment")]
        public string Comment
        {
            get => this._comment;
            set => SetProperty(ref this._comment, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
        [JsonPropertyName("Type")]
        public ClassType? Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Status")]
        public CategoryStatus? Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("Related")]
        public int? Related
        {
            get => this._related;
            set => SetProperty(ref this._related, value);
        }
        [JsonPropertyName("Reference")]
        public string Reference
        {
            get => this._reference;
            set => SetProperty(ref this._reference, value);
        }
        [JsonPropertyName("Training")]
        public string Training
        {
            get => this._training;
            set => SetProperty(ref this._training, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class PaymentViewModel : BindableBase
    {
        private int _id;
        private string _userId;
        private int _projectId;
        private int? _bundleId;
        private decimal _amount;
        private PaymentStatus _status;
        private string _productCode;
        private string _reference;
        private string _description;
        private string _resultCode;
        private string _result;
        private string _reason;
        private string _error;
        private string _data;
        private DateTime _dTC;
        private DateTime _dTM;
        private BundlesViewModel _bundle;
        private ProjectViewModel _project;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("ProjectId")]
        public int ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("BundleId")]
        public int? BundleId
        {
            get => this._bundleId;
            set => SetProperty(ref this._bundleId, value);
        }
        [JsonPropertyName("Amount")]
        public decimal Amount
        {
            get => this._amount;
            set => SetProperty(ref this._amount, value);
        }
        [JsonPropertyName("Status")]
        public PaymentStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("ProductCode")]
        public string ProductCode
        {
            get => this._productCode;
            set => SetProperty(ref this._productCode, value);
        }
        [JsonPropertyName("Reference")]
        public string Reference
        {
            get => this._reference;
            set => SetProperty(ref this._reference, value);
        }
        [JsonPropertyName("Description")]
        public string Description
        {
            get => this._description;
            set => SetProperty(ref this._description, value);
        }
        [JsonPropertyName("ResultCode")]
        public string ResultCode
        {
            get => this._resultCode;
            set => SetProperty(ref this._resultCode, value);
        }
        [JsonPropertyName("Result")]
        public string Result
        {
            get => this._result;
            set => SetProperty(ref this._result, value);
        }
        [JsonPropertyName("Reason")]
        public string Reason
        {
            get => this._reason;
            set => SetProperty(ref this._reason, value);
        }
        [JsonPropertyName("Error")]
        public string Error
        {
            get => this._error;
            set => SetProperty(ref this._error, value);
        }
        [JsonPropertyName("Data")]
        public string Data
        {
            get => this._data;
            set => SetProperty(ref this._data, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
        [JsonPropertyName("Bundle")]
        public BundlesViewModel Bundle
        {
            get => this._bundle;
            set => SetProperty(ref this._bundle, value);
        }
        [JsonPropertyName("Project")]
        public ProjectViewModel Project
        {
            get => this._project;
            set => SetProperty(ref this._project, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class GroupViewModel : BindableBase
    {
        private int _id;
        private string _userId;
        private int? _tenantId;
        private string _name;
        private string _info;
        private GroupType _type;
        private GroupStatus _status;
        private bool _isAdmin;
        private bool _isOwner;
        private bool _isPartner;
        private bool _isChecked;
        private string _userName;
        private string _userFullName;
        private string _userDisplayName;
        private ObservableCollection<GroupViewModel> _children;
        private ObservableCollection<ProjectViewModel> _projects;
        private string _tenantName;
        private string _domain;
        private int _userCount;
        private int _projectCount;
        private int _groupCount;
        private int _roleCount;
        private ObservableCollection<GroupRoleViewModel> _roles;
        private DateTime _dTC;
        private DateTime _dTM;
        private string _vATNo;
        private string _address;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("TenantId")]
        public int? TenantId
        {
            get => this._tenantId;
            set => SetProperty(ref this._tenantId, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Info")]
        public string Info
        {
            get => this._info;
            set => SetProperty(ref this._info, value);
        }
        [JsonPropertyName("Type")]
        public GroupType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Status")]
        public GroupStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("IsAdmin")]
        public bool IsAdmin
        {
            get => this._isAdmin;
            set => SetProperty(ref this._isAdmin, value);
        }
        [JsonPropertyName("IsOwner")]
        public bool IsOwner
        {
            get => this._isOwner;
            set => SetProperty(ref this._isOwner, value);
        }
        [JsonPropertyName("IsPartner")]
        public bool IsPartner
        {
            get => this._isPartner;
            set => SetProperty(ref this._isPartner, value);
        }
        [JsonPropertyName("IsChecked")]
        public bool IsChecked
        {
            get => this._isChecked;
            set => SetProperty(ref this._isChecked, value);
        }
        [JsonPropertyName("UserName")]
        public string UserName
        {
            get => this._userName;
            set => SetProperty(ref this._userName, value);
        }
        [JsonPropertyName("UserFullName")]
        public string UserFullName
        {
            get => this._userFullName;
            set => SetProperty(ref this._userFullName, value);
        }
        [JsonPropertyName("UserDisplayName")]
        public string UserDisplayName
        {
            get => this._userDisplayName;
            set => SetProperty(ref this._userDisplayName, value);
        }
        [JsonPropertyName("Children")]
        public ObservableCollection<GroupViewModel> Children
        {
            get => this._children;
            set => SetProperty(ref this._children, value);
        }
        [JsonPropertyName("Projects")]
        public ObservableCollection<ProjectViewModel> Projects
        {
            get => this._projects;
            set => SetProperty(ref this._projects, value);
        }
        [JsonPropertyName("TenantName")]
        public string TenantName
        {
            get => this._tenantName;
            set => SetProperty(ref this._tenantName, value);
        }
        [JsonPropertyName("Domain")]
        public string Domain
        {
            get => this._domain;
            set => SetProperty(ref this._domain, value);
        }
        [JsonPropertyName("UserCount")]
        public int UserCount
        {
            get => this._userCount;
            set => SetProperty(ref this._userCount, value);
        }
        [JsonPropertyName("ProjectCount")]
        public int ProjectCount
        {
            get => this._projectCount;
            set => SetProperty(ref this._projectCount, value);
        }
        [JsonPropertyName("GroupCount")]
        public int GroupCount
        {
            get => this._groupCount;
            set => SetProperty(ref this._groupCount, value);
        }
        [JsonPropertyName("RoleCount")]
        public int RoleCount
        {
            get => this._roleCount;
            set => SetProperty(ref this._roleCount, value);
        }
        [JsonPropertyName("Roles")]
        public ObservableCollection<GroupRoleViewModel> Roles
        {
            get => this._roles;
            set => SetProperty(ref this._roles, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
        [JsonPropertyName("VATNo")]
        public string VATNo
        {
            get => this._vATNo;
            set => SetProperty(ref this._vATNo, value);
        }
        [JsonPropertyName("Address")]
        public string Address
        {
            get => this._address;
            set => SetProperty(ref this._address, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class GroupRoleViewModel : BindableBase
    {
        private int _id;
        private string _roleId;
        private int? _groupId;
        private int? _projectId;
        private string _name;
        private GroupRoleType _type;
        private GroupRoleStatus _status;
        private GroupViewModel _group;
        private ProjectViewModel _project;
        private ObservableCollection<GroupRoleUserViewModel> _users;
        private DateTime? _start;
        private DateTime? _end;
        private DateTime _dTC;
        private DateTime _dTM;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("RoleId")]
        public string RoleId
        {
            get => this._roleId;
            set => SetProperty(ref this._roleId, value);
        }
        [JsonPropertyName("GroupId")]
        public int? GroupId
        {
            get => this._groupId;
            set => SetProperty(ref this._groupId, value);
        }
        [JsonPropertyName("ProjectId")]
        public int? ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Type")]
        public GroupRoleType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Status")]
        public GroupRoleStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("Group")]
        public GroupViewModel Group
        {
            get => this._group;
            set => SetProperty(ref this._group, value);
        }
        [JsonPropertyName("Project")]
        public ProjectViewModel Project
        {
            get => this._project;
            set => SetProperty(ref this._project, value);
        }
        [JsonPropertyName("Users")]
        public ObservableCollection<GroupRoleUserViewModel> Users
        {
            get => this._users;
            set => SetProperty(ref this._users, value);
        }
        [JsonPropertyName("Start")]
        public DateTime? Start
        {
            get => this._start;
            set => SetProperty(ref this._start, value);
        }
        [JsonPropertyName("End")]
        public DateTime? End
        {
            get => this._end;
            set => SetProperty(ref this._end, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class GroupRoleUserViewModel : BindableBase
    {
        private int _id;
        private int _groupRoleId;
        private string _groupRoleName;
        private string _userId;
        private string _userName;
        private string _fullName;
        private string _name;
        private string _email;
        private string _displayName;
        private string _role;
        private int? _projectId;
        private string _projectName;
        private DateTime? _start;
        private DateTime? _end;
        private GroupRoleUserStatus _status;
        private DateTime _dTC;
        private DateTime _dTM;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("GroupRoleId")]
        public int GroupRoleId
        {
            get => this._groupRoleId;
            set => SetProperty(ref this._groupRoleId, value);
        }
        [JsonPropertyName("GroupRoleName")]
        public string GroupRoleName
        {
            get => this._groupRoleName;
            set => SetProperty(ref this._groupRoleName, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("UserName")]
        public string UserName
        {
            get => this._userName;
            set => SetProperty(ref this._userName, value);
        }
        [JsonPropertyName("FullName")]
        public string FullName
        {
            get => this._fullName;
            set => SetProperty(ref this._fullName, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Email")]
        public string Email
        {
            get => this._email;
            set => SetProperty(ref this._email, value);
        }
        [JsonPropertyName("DisplayName")]
        public string DisplayName
        {
            get => this._displayName;
            set => SetProperty(ref this._displayName, value);
        }
        [JsonPropertyName("Role")]
        public string Role
        {
            get => this._role;
            set => SetProperty(ref this._role, value);
        }
        [JsonPropertyName("ProjectId")]
        public int? ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("ProjectName")]
        public string ProjectName
        {
            get => this._projectName;
            set => SetProperty(ref this._projectName, value);
        }
        [JsonPropertyName("Start")]
        public DateTime? Start
        {
            get => this._start;
            set => SetProperty(ref this._start, value);
        }
        [JsonPropertyName("End")]
        public DateTime? End
        {
            get => this._end;
            set => SetProperty(ref this._end, value);
        }
        [JsonPropertyName("Status")]
        public GroupRoleUserStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class NotificationViewModel : BindableBase
    {
        private int _id;
        private string _userId;
        private int? _projectId;
        private int? _serviceId;
        private int? _classId;
        private int? _documentId;
        private int? _shredId;
        private int? _verificationId;
        private int? _workItemId;
        private int? _contactId;
        private ContactViewModel _contact;
        private NotificationArea _area;
        private NotificationLevel _level;
        private NotificationType _type;
        private NotificationStatus _status;
        private NotificationEvent _event;
        private string _address;
        private string _to;
        private string _subject;
        private string _body;
        private string _message;
        private string _contentType;
        private string _error;
        private string _exception;
        private TimeSpan? _timeout;
        private DateTime _dTC;
        private DateTime _dTM;
        private DateTime? _sent;
        private DateTime? _delivered;
        private DateTime? _readDate;
        private ObservableCollection<NotificationAttachmentViewModel> _attachments;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("ProjectId")]
        public int? ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("ServiceId")]
        public int? ServiceId
        {
            get => this._serviceId;
            set => SetProperty(ref this._serviceId, value);
        }
        [JsonPropertyName("ClassId")]
        public int? ClassId
        {
            get => this._classId;
            set => SetProperty(ref this._classId, value);
        }
        [JsonPropertyName("DocumentId")]
        public int? DocumentId
        {
            get => this._documentId;
            set => SetProperty(ref this._documentId, value);
        }
        [JsonPropertyName("ShredId")]
        public int? ShredId
        {
            get => this._shredId;
            set => SetProperty(ref this._shredId, value);
        }
        [JsonPropertyName("VerificationId")]
        public int? VerificationId
        {
            get => this._verificationId;
            set => SetProperty(ref this._verificationId, value);
        }
        [JsonPropertyName("WorkItemId")]
        public int? WorkItemId
        {
            get => this._workItemId;
            set => SetProperty(ref this._workItemId, value);
        }
        [JsonPropertyName("ContactId")]
        public int? ContactId
        {
            get => this._contactId;
            set => SetProperty(ref this._contactId, value);
        }
        [JsonPropertyName("Contact")]
        public ContactViewModel Contact
        {
            get => this._contact;
            set => SetProperty(ref this._contact, value);
        }
        [JsonPropertyName("Area")]
        public NotificationArea Area
        {
            get => this._area;
            set => SetProperty(ref this._area, value);
        }
        [JsonPropertyName("Level")]
        public NotificationLevel Level
        {
            get => this._level;
            set => SetProperty(ref this._level, value);
        }
        [JsonPropertyName("Type")]
        public NotificationType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Status")]
        public NotificationStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("Event")]
        public NotificationEvent Event
        {
            get => this._event;
            set => SetProperty(ref this._event, value);
        }
        [JsonPropertyName("Address")]
        public string Address
        {
            get => this._address;
            set => SetProperty(ref this._address, value);
        }
        [JsonPropertyName("To")]
        public string To
        {
            get => this._to;
            set => SetProperty(ref this._to, value);
        }
        [JsonPropertyName("Subject")]
        public string Subject
        {
            get => this._subject;
            set => SetProperty(ref this._subject, value);
        }
        [JsonPropertyName("Body")]
        public string Body
        {
            get => this._body;
            set => SetProperty(ref this._body, value);
        }
        [JsonPropertyName("Message")]
        public string Message
        {
            get => this._message;
            set => SetProperty(ref this._message, value);
        }
        [JsonPropertyName("ContentType")]
        public string ContentType
        {
            get => this._contentType;
            set => SetProperty(ref this._contentType, value);
        }
        [JsonPropertyName("Error")]
        public string Error
        {
            get => this._error;
            set => SetProperty(ref this._error, value);
        }
        [JsonPropertyName("Exception")]
        public string Exception
        {
            get => this._exception;
            set => SetProperty(ref this._exception, value);
        }
        [JsonPropertyName("Timeout")]
        public TimeSpan? Timeout
        {
            get => this._timeout;
            set => SetProperty(ref this._timeout, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
        [JsonPropertyName("Sent")]
        public DateTime? Sent
        {
            get => this._sent;
            set => SetProperty(ref this._sent, value);
        }
        [JsonPropertyName("Delivered")]
        public DateTime? Delivered
        {
            get => this._delivered;
            set => SetProperty(ref this._delivered, value);
        }
        [JsonPropertyName("ReadDate")]
        public DateTime? ReadDate
        {
            get => this._readDate;
            set => SetProperty(ref this._readDate, value);
        }
        [JsonPropertyName("Attachments")]
        public ObservableCollection<NotificationAttachmentViewModel> Attachments
        {
            get => this._attachments;
            set => SetProperty(ref this._attachments, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class NotificationAttachmentViewModel : BindableBase
    {
        private int _id;
        private int _notificationId;
        private string _contentId;
        private string _contentType;
        private byte[] _data;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("NotificationId")]
        public int NotificationId
        {
            get => this._notificationId;
            set => SetProperty(ref this._notificationId, value);
        }
        [JsonPropertyName("ContentId")]
        public string ContentId
        {
            get => this._contentId;
            set => SetProperty(ref this._contentId, value);
        }
        [JsonPropertyName("ContentType")]
        public string ContentType
        {
            get => this._contentType;
            set => SetProperty(ref this._contentType, value);
        }
        [JsonPropertyName("Data")]
        public byte[] Data
        {
            get => this._data;
            set => SetProperty(ref this._data, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ContactViewModel : BindableBase
    {
        private int _id;
        private string _userId;
        private ContactStatus _status;
        private NotificationType _type;
        private string _address;
        private string _name;
        private string _comment;
        private DateTime _dTC;
        private DateTime _dTM;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("Status")]
        public ContactStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("Type")]
        public NotificationType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Address")]
        public string Address
        {
            get => this._address;
            set => SetProperty(ref this._address, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Comment")]
        public string Comment
        {
            get => this._comment;
            set => SetProperty(ref this._comment, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class WorkFlowSummary : BindableBase
    {
        private int? _projectId;
        private string _userId;
        private string _userName;
        private int? _serviceId;
        private int? _defId;
        private int? _docId;
        private string _filename;
        private DocumentStatus? _docStatus;
        private UsageType? _docUsage;
        private int? _docClassId;
        private string _docClassName;
        private WorkItemAction _action;
        private WorkItemType _type;
        private WorkItemStatus _status;
        private WorkItemMethod? _method;
        private DateTime? _dT;
        private TimeSpan? _duration;
        private TimeSpan? _activeDuration;
        private int _count;

        [JsonPropertyName("ProjectId")]
        public int? ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("UserName")]
        public string UserName
        {
            get => this._userName;
            set => SetProperty(ref this._userName, value);
        }
        [JsonPropertyName("ServiceId")]
        public int? ServiceId
        {
            get => this._serviceId;
            set => SetProperty(ref this._serviceId, value);
        }
        [JsonPropertyName("DefId")]
        public int? DefId
        {
            get => this._defId;
            set => SetProperty(ref this._defId, value);
        }
        [JsonPropertyName("DocId")]
        public int? DocId
        {
            get => this._docId;
            set => SetProperty(ref this._docId, value);
        }
        [JsonPropertyName("Filename")]
        public string Filename
        {
            get => this._filename;
            set => SetProperty(ref this._filename, value);
        }
        [JsonPropertyName("DocStatus")]
        public DocumentStatus? DocStatus
        {
            get => this._docStatus;
            set => SetProperty(ref this._docStatus, value);
        }
        [JsonPropertyName("DocUsage")]
        public UsageType? DocUsage
        {
            get => this._docUsage;
            set => SetProperty(ref this._docUsage, value);
        }
        [JsonPropertyName("DocClassId")]
        public int? DocClassId
        {
            get => this._docClassId;
            set => SetProperty(ref this._docClassId, value);
        }
        [JsonPropertyName("DocClassName")]
        public string DocClassName
        {
            get => this._docClassName;
            set => SetProperty(ref this._docClassName, value);
        }
        [JsonPropertyName("Action")]
        public WorkItemAction Action
        {
            get => this._action;
            set => SetProperty(ref this._action, value);
        }
        [JsonPropertyName("Type")]
        public WorkItemType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Status")]
        public WorkItemStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("Method")]
        public WorkItemMethod? Method
        {
            get => this._method;
            set => SetProperty(ref this._method, value);
        }
        [JsonPropertyName("DT")]
        public DateTime? DT
        {
            get => this._dT;
            set => SetProperty(ref this._dT, value);
        }
        [JsonPropertyName("Duration")]
        public TimeSpan? Duration
        {
            get => this._duration;
            set => SetProperty(ref this._duration, value);
        }
        [JsonPropertyName("ActiveDuration")]
        public TimeSpan? ActiveDuration
        {
            get => this._activeDuration;
            set => SetProperty(ref this._activeDuration, value);
        }
        [JsonPropertyName("Count")]
        public int Count
        {
            get => this._count;
            set => SetProperty(ref this._count, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class WorkItemViewModel : BindableBase
    {
        private int _id;
        private int? _workItemId;
        private string _userId;
        private int? _projectId;
        private int? _serviceId;
        private int? _defId;
        private int? _documentId;
        private WorkItemAction _action;
        private WorkItemType _type;
        private WorkItemStatus _status;
        private WorkItemMethod _method;
        private string _comment;
        private DateTime? _open;
        private DateTime? _closed;
        private DateTime? _dueDate;
        private string _reasonCode;
        private string _reasonComment;
        private string _reasonDescription;
        private int? _reasonLookup;
        private int? _reasonRecord;
        private WorkItemReason? _reason;
        private string _docCategory;
        private WorkItemViewModel _parent;
        private ProjectViewModel _project;
        private ParameterDefViewModel _service;
        private ParameterDefViewModel _def;
        private DocumentViewModel _document;
        private DocumentParameterViewModel _shred;
        private ParameterDefViewModel _shredDef;
        private UserViewModel _user;
        private int? _groupId;
        private int? _verificationId;
        private string _shredField;
        private string _shredValue;
        private float? _shredConfidence;
        private VerificationStatus? _shredStatus;
        private VerificationViewModel _shredVerification;
        private int? _shredId;
        private DateTime _dTC;
        private DateTime _dTM;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("WorkItemId")]
        public int? WorkItemId
        {
            get => this._workItemId;
            set => SetProperty(ref this._workItemId, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("ProjectId")]
        public int? ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("ServiceId")]
        public int? ServiceId
        {
            get => this._serviceId;
            set => SetProperty(ref this._serviceId, value);
        }
        [JsonPropertyName("DefId")]
        public int? DefId
        {
            get => this._defId;
            set => SetProperty(ref this._defId, value);
        }
        [JsonPropertyName("DocumentId")]
        public int? DocumentId
        {
            get => this._documentId;
            set => SetProperty(ref this._documentId, value);
        }
        [JsonPropertyName("Action")]
        public WorkItemAction Action
        {
            get => this._action;
            set => SetProperty(ref this._action, value);
        }
        [JsonPropertyName("Type")]
        public WorkItemType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Status")]
        public WorkItemStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("Method")]
        public WorkItemMethod Method
        {
            get => this._method;
            set => SetProperty(ref this._method, value);
        }
        [JsonPropertyName("Comment")]
        public string Comment
        {
            get => this._comment;
            set => SetProperty(ref this._comment, value);
        }
        [JsonPropertyName("Open")]
        public DateTime? Open
        {
            get => this._open;
            set => SetProperty(ref this._open, value);
        }
        [JsonPropertyName("Closed")]
        public DateTime? Closed
        {
            get => this._closed;
            set => SetProperty(ref this._closed, value);
        }
        [JsonPropertyName("DueDate")]
        public DateTime? DueDate
        {
            get => this._dueDate;
            set => SetProperty(ref this._dueDate, value);
        }
        [JsonPropertyName("ReasonCode")]
        public string ReasonCode
        {
            get => this._reasonCode;
            set => SetProperty(ref this._reasonCode, value);
        }
        [JsonPropertyName("ReasonComment")]
        public string ReasonComment
        {
            get => this._reasonComment;
            set => SetProperty(ref this._reasonComment, value);
        }
        [JsonPropertyName("ReasonDescription")]
        public string ReasonDescription
        {
            get => this._reasonDescription;
            set => SetProperty(ref this._reasonDescription, value);
        }
        [JsonPropertyName("ReasonLookup")]
        public int? ReasonLookup
        {
            get => this._reasonLookup;
            set => SetProperty(ref this._reasonLookup, value);
        }
        [JsonPropertyName("ReasonRecord")]
        public int? ReasonRecord
        {
            get => this._reasonRecord;
            set => SetProperty(ref this._reasonRecord, value);
        }
        [JsonPropertyName("Reason")]
        public WorkItemReason? Reason
        {
            get => this._reason;
            set => SetProperty(ref this._reason, value);
        }
        [JsonPropertyName("DocCategory")]
        public string DocCategory
        {
            get => this._docCategory;
            set => SetProperty(ref this._docCategory, value);
        }
        [JsonPropertyName("Parent")]
        public WorkItemViewModel Parent
        {
            get => this._parent;
            set => SetProperty(ref this._parent, value);
        }
        [JsonPropertyName("Project")]
        public ProjectViewModel Project
        {
            get => this._project;
            set => SetProperty(ref this._project, value);
        }
        [JsonPropertyName("Service")]
        public ParameterDefViewModel Service
        {
            get => this._service;
            set => SetProperty(ref this._service, value);
        }
        [JsonPropertyName("Def")]
        public ParameterDefViewModel Def
        {
            get => this._def;
            set => SetProperty(ref this._def, value);
        }
        [JsonPropertyName("Document")]
        public DocumentViewModel Document
        {
            get => this._document;
            set => SetProperty(ref this._document, value);
        }
        [JsonPropertyName("Shred")]
        public DocumentParameterViewModel Shred
        {
            get => this._shred;
            set => SetProperty(ref this._shred, value);
        }
        [JsonPropertyName("ShredDef")]
        public ParameterDefViewModel ShredDef
        {
            get => this._shredDef;
            set => SetProperty(ref this._shredDef, value);
        }
        [JsonPropertyName("User")]
        public UserViewModel User
        {
            get => this._user;
            set => SetProperty(ref this._user, value);
        }
        [JsonPropertyName("GroupId")]
        public int? GroupId
        {
            get => this._groupId;
            set => SetProperty(ref this._groupId, value);
        }
        [JsonPropertyName("VerificationId")]
        public int? VerificationId
        {
            get => this._verificationId;
            set => SetProperty(ref this._verificationId, value);
        }
        [JsonPropertyName("ShredField")]
        public string ShredField
        {
            get => this._shredField;
            set => SetProperty(ref this._shredField, value);
        }
        [JsonPropertyName("ShredValue")]
        public string ShredValue
        {
            get => this._shredValue;
            set => SetProperty(ref this._shredValue, value);
        }
        [JsonPropertyName("ShredConfidence")]
        public float? ShredConfidence
        {
            get => this._shredConfidence;
            set => SetProperty(ref this._shredConfidence, value);
        }
        [JsonPropertyName("ShredStatus")]
        public VerificationStatus? ShredStatus
        {
            get => this._shredStatus;
            set => SetProperty(ref this._shredStatus, value);
        }
        [JsonPropertyName("ShredVerification")]
        public VerificationViewModel ShredVerification
        {
            get => this._shredVerification;
            set => SetProperty(ref this._shredVerification, value);
        }
        [JsonPropertyName("ShredId")]
        public int? ShredId
        {
            get => this._shredId;
            set => SetProperty(ref this._shredId, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class DataTypeViewModel : BindableBase
    {
        private ValueType _id;
        private string _icon;
        private string _name;
        private string _description;
        private DataTypeCategory? _category;
        private string _valueTypeName;
        private string _defaultValue;
        private string _data;
        private string _dataType;

        [JsonPropertyName("Id")]
        public ValueType Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("Icon")]
        public string Icon
        {
            get => this._icon;
            set => SetProperty(ref this._icon, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Description")]
        public string Description
        {
            get => this._description;
            set => SetProperty(ref this._description, value);
        }
        [JsonPropertyName("Category")]
        public DataTypeCategory? Category
        {
            get => this._category;
            set => SetProperty(ref this._category, value);
        }
        [JsonPropertyName("ValueTypeName")]
        public string ValueTypeName
        {
            get => this._valueTypeName;
            set => SetProperty(ref this._valueTypeName, value);
        }
        [JsonPropertyName("DefaultValue")]
        public string DefaultValue
        {
            get => this._defaultValue;
            set => SetProperty(ref this._defaultValue, value);
        }
        [JsonPropertyName("Data")]
        public string Data
        {
            get => this._data;
            set => SetProperty(ref this._data, value);
        }
        [JsonPropertyName("DataType")]
        public string DataType
        {
            get => this._dataType;
            set => SetProperty(ref this._dataType, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ParameterDefSettingViewModel : BindableBase
    {
        private int _id;
        private int _parameterDefId;
        private string _userId;
        private SettingType _type;
        private SettingStatus _status;
        private DateTime _dTC;
        private DateTime _dTM;
        private string _comment;
        private string _info;
        private string _data;
        private string _minValue;
        private string _maxValue;
        private float? _confidence;
        private float? _minConfidence;
        private float? _maxConfidence;
        private int? _maxRetry;
        private TimeSpan? _timeout;
        private bool? _invert;
        private bool? _isCaseSensative;
        private bool? _isReplacementCaseSensative;
        private OptionStatusFlags _clearBefore;
        private OptionStatusFlags _clearAfter;
        private bool? _abortOnValidationError;
        private string _compileResults;
        private bool? _cleanupValuesBefore;
        private bool? _cleanupValuesAfter;
        private bool? _validateValuesBefore;
        private bool? _validateValuesAfter;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("ParameterDefId")]
        public int ParameterDefId
        {
            get => this._parameterDefId;
            set => SetProperty(ref this._parameterDefId, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("Type")]
        public SettingType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Status")]
        public SettingStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
        [JsonPropertyName("Comment")]
        public string Comment
        {
            get => this._comment;
            set => SetProperty(ref this._comment, value);
        }
        [JsonPropertyName("Info")]
        public string Info
        {
            get => this._info;
            set => SetProperty(ref this._info, value);
        }
        [JsonPropertyName("Data")]
        public string Data
        {
            get => this._data;
            set => SetProperty(ref this._data, value);
        }
        [JsonPropertyName("MinValue")]
        public string MinValue
        {
            get => this._minValue;
            set => SetProperty(ref this._minValue, value);
        }
        [JsonPropertyName("MaxValue")]
        public string MaxValue
        {
            get => this._maxValue;
            set => SetProperty(ref this._maxValue, value);
        }
        [JsonPropertyName("Confidence")]
        public float? Confidence
        {
            get => this._confidence;
            set => SetProperty(ref this._confidence, value);
        }
        [JsonPropertyName("MinConfidence")]
        public float? MinConfidence
        {
            get => this._minConfidence;
            set => SetProperty(ref this._minConfidence, value);
        }
        [JsonPropertyName("MaxConfidence")]
        public float? MaxConfidence
        {
            get => this._maxConfidence;
            set => SetProperty(ref this._maxConfidence, value);
        }
        [JsonPropertyName("MaxRetry")]
        public int? MaxRetry
        {
            get => this._maxRetry;
            set => SetProperty(ref this._maxRetry, value);
        }
        [JsonPropertyName("Timeout")]
        public TimeSpan? Timeout
        {
            get => this._timeout;
            set => SetProperty(ref this._timeout, value);
        }
        [JsonPropertyName("Invert")]
        public bool? Invert
        {
            get => this._invert;
            set => SetProperty(ref this._invert, value);
        }
        [JsonPropertyName("IsCaseSensative")]
        public bool? IsCaseSensative
        {
            get => this._isCaseSensative;
            set => SetProperty(ref this._isCaseSensative, value);
        }
        [JsonPropertyName("IsReplacementCaseSensative")]
        public bool? IsReplacementCaseSensative
        {
            get => this._isReplacementCaseSensative;
            set => SetProperty(ref this._isReplacementCaseSensative, value);
        }
        [JsonPropertyName("ClearBefore")]
        public OptionStatusFlags ClearBefore
        {
            get => this._clearBefore;
            set => SetProperty(ref this._clearBefore, value);
        }
        [JsonPropertyName("ClearAfter")]
        public OptionStatusFlags ClearAfter
        {
            get => this._clearAfter;
            set => SetProperty(ref this._clearAfter, value);
        }
        [JsonPropertyName("AbortOnValidationError")]
        public bool? AbortOnValidationError
        {
            get => this._abortOnValidationError;
            set => SetProperty(ref this._abortOnValidationError, value);
        }
        [JsonPropertyName("CompileResults")]
        public string CompileResults
        {
            get => this._compileResults;
            set => SetProperty(ref this._compileResults, value);
        }
        [JsonPropertyName("CleanupValuesBefore")]
        public bool? CleanupValuesBefore
        {
            get => this._cleanupValuesBefore;
            set => SetProperty(ref this._cleanupValuesBefore, value);
        }
        [JsonPropertyName("CleanupValuesAfter")]
        public bool? CleanupValuesAfter
        {
            get => this._cleanupValuesAfter;
            set => SetProperty(ref this._cleanupValuesAfter, value);
        }
        [JsonPropertyName("ValidateValuesBefore")]
        public bool? ValidateValuesBefore
        {
            get => this._validateValuesBefore;
            set => SetProperty(ref this._validateValuesBefore, value);
        }
        [JsonPropertyName("ValidateValuesAfter")]
        public bool? ValidateValuesAfter
        {
            get => this._validateValuesAfter;
            set => SetProperty(ref this._validateValuesAfter, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ProjectViewModel : BindableBase
    {
        private int _id;
        private string _userId;
        private int? _groupId;
        private string _groupName;
        private GroupViewModel _group;
        private string _name;
        private string _description;
        private string _comment;
        private ProjectStatus _status;
        private DateTime _dtc;
        private DateTime _dtm;
        private ObservableCollection<ClassesViewModel> _classes = new ObservableCollection<ClassesViewModel>();
        private ObservableCollection<ParameterDefViewModel> _services = new ObservableCollection<ParameterDefViewModel>();
        private AccountBalanceItem _balance;
        private int _totalDocsCount;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("GroupId")]
        public int? GroupId
        {
            get => this._groupId;
            set => SetProperty(ref this._groupId, value);
        }
        [JsonPropertyName("GroupName")]
        public string GroupName
        {
            get => this._groupName;
            set => SetProperty(ref this._groupName, value);
        }
        [JsonPropertyName("Group")]
        public GroupViewModel Group
        {
            get => this._group;
            set => SetProperty(ref this._group, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Description")]
        public string Description
        {
            get => this._description;
            set => SetProperty(ref this._description, value);
        }
        [JsonPropertyName("Comment")]
        public string Comment
        {
            get => this._comment;
            set => SetProperty(ref this._comment, value);
        }
        [JsonPropertyName("Status")]
        public ProjectStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("Dtc")]
        public DateTime Dtc
        {
            get => this._dtc;
            set => SetProperty(ref this._dtc, value);
        }
        [JsonPropertyName("Dtm")]
        public DateTime Dtm
        {
            get => this._dtm;
            set => SetProperty(ref this._dtm, value);
        }
        [JsonPropertyName("Classes")]
        public ObservableCollection<ClassesViewModel> Classes
        {
            get => this._classes;
            set => SetProperty(ref this._classes, value);
        }
        [JsonPropertyName("Services")]
        public ObservableCollection<ParameterDefViewModel> Services
        {
            get => this._services;
            set => SetProperty(ref this._services, value);
        }
        [JsonPropertyName("Balance")]
        public AccountBalanceItem Balance
        {
            get => this._balance;
            set => SetProperty(ref this._balance, value);
        }
        [JsonPropertyName("TotalDocsCount")]
        public int TotalDocsCount
        {
            get => this._totalDocsCount;
            set => SetProperty(ref this._totalDocsCount, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class Wizard : BindableBase
    {
        private int _index;
        private string _name;
        private string _description;
        private WizardType _type;
        private WizardState _state;
        private string _info;
        private string _error;
        private string _warning;
        private string _information;
        private string _docsHeader;
        private ParameterDefViewModel _sTPD;
        private ParameterDefViewModel _dependencyPD;
        private ParameterDefViewModel _pD;
        private int? _removePDId;
        private int _docsCount;
        private bool _canNext;
        private bool _isComplete;
        private bool _isHidden;
        private bool _isInternal;
        private bool _isRequired;
        private bool _isSaved;
        private bool _isLoading;

        [JsonPropertyName("Index")]
        public int Index
        {
            get => this._index;
            set => SetProperty(ref this._index, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Description")]
        public string Description
        {
            get => this._description;
            set => SetProperty(ref this._description, value);
        }
        [JsonPropertyName("Type")]
        public WizardType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("State")]
        public WizardState State
        {
            get => this._state;
            set => SetProperty(ref this._state, value);
        }
        [JsonPropertyName("Info")]
        public string Info
        {
            get => this._info;
            set => SetProperty(ref this._info, value);
        }
        [JsonPropertyName("Error")]
        public string Error
        {
            get => this._error;
            set => SetProperty(ref this._error, value);
        }
        [JsonPropertyName("Warning")]
        public string Warning
        {
            get => this._warning;
            set => SetProperty(ref this._warning, value);
        }
        [JsonPropertyName("Information")]
        public string Information
        {
            get => this._information;
            set => SetProperty(ref this._information, value);
        }
        [JsonPropertyName("DocsHeader")]
        public string DocsHeader
        {
            get => this._docsHeader;
            set => SetProperty(ref this._docsHeader, value);
        }
        [JsonPropertyName("STPD")]
        public ParameterDefViewModel STPD
        {
            get => this._sTPD;
            set => SetProperty(ref this._sTPD, value);
        }
        [JsonPropertyName("DependencyPD")]
        public ParameterDefViewModel DependencyPD
        {
            get => this._dependencyPD;
            set => SetProperty(ref this._dependencyPD, value);
        }
        [JsonPropertyName("PD")]
        public ParameterDefViewModel PD
        {
            get => this._pD;
            set => SetProperty(ref this._pD, value);
        }
        [JsonPropertyName("RemovePDId")]
        public int? RemovePDId
        {
            get => this._removePDId;
            set => SetProperty(ref this._removePDId, value);
        }
        [JsonPropertyName("DocsCount")]
        public int DocsCount
        {
            get => this._docsCount;
            set => SetProperty(ref this._docsCount, value);
        }
        [JsonPropertyName("CanNext")]
        public bool CanNext
        {
            get => this._canNext;
            set => SetProperty(ref this._canNext, value);
        }
        [JsonPropertyName("IsComplete")]
        public bool IsComplete
        {
            get => this._isComplete;
            set => SetProperty(ref this._isComplete, value);
        }
        [JsonPropertyName("IsHidden")]
        public bool IsHidden
        {
            get => this._isHidden;
            set => SetProperty(ref this._isHidden, value);
        }
        [JsonPropertyName("IsInternal")]
        public bool IsInternal
        {
            get => this._isInternal;
            set => SetProperty(ref this._isInternal, value);
        }
        [JsonPropertyName("IsRequired")]
        public bool IsRequired
        {
            get => this._isRequired;
            set => SetProperty(ref this._isRequired, value);
        }
        [JsonPropertyName("IsSaved")]
        public bool IsSaved
        {
            get => this._isSaved;
            set => SetProperty(ref this._isSaved, value);
        }
        [JsonPropertyName("IsLoading")]
        public bool IsLoading
        {
            get => this._isLoading;
            set => SetProperty(ref this._isLoading, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class DocumentViewModel : BindableBase
    {
        private int _id;
        private string _userId;
        private int _projectId;
        private int _serviceId;
        private int? _classId;
        private int? _masterId;
        private int? _originId;
        private int? _cloudId;
        private string _externalId;
        private string _uUID;
        private string _name;
        private string _filename;
        private string _fileType;
        private string _contentType;
        private long? _contentLength;
        private string _comment;
        private string _result;
        private string _resultId;
        private string _body;
        private ObservableCollection<DocumentDataViewModel> _data;
        private string _className;
        private string _storageType;
        private string _assetLocation;
        private string _folderLocation;
        private string _thumbnail;
        private string _builderType;
        private DocumentStatus _status;
        private DocumentStatus? _latestChildStatus;
        private UsageType _usage;
        private Availability _availability;
        private bool _trained;
        private bool _isTesting;
        private bool _canVerify;
        private int? _trainedParametersCount;
        private int? _trainingFieldCount;
        private int? _linkedDocsCount;
        private int? _documentPages;
        private DateTime _dTC;
        private string _operations;
        private ObservableCollection<string> _encodedImages;
        private ObservableCollection<DocumentViewModel> _documents;
        private DocumentDataViewModel _document;
        private ObservableCollection<DocumentParameterViewModel> _parameters;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("ProjectId")]
        public int ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("ServiceId")]
        public int ServiceId
        {
            get => this._serviceId;
            set => SetProperty(ref this._serviceId, value);
        }
        [JsonPropertyName("ClassId")]
        public int? ClassId
        {
            get => this._classId;
            set => SetProperty(ref this._classId, value);
        }
        [JsonPropertyName("MasterId")]
        public int? MasterId
        {
            get => this._masterId;
            set => SetProperty(ref this._masterId, value);
        }
        [JsonPropertyName("OriginId")]
        public int? OriginId
        {
            get => this._originId;
            set => SetProperty(ref this._originId, value);
        }
        [JsonPropertyName("CloudId")]
        public int? CloudId
        {
            get => this._cloudId;
            set => SetProperty(ref this._cloudId, value);
        }
        [JsonPropertyName("ExternalId")]
        public string ExternalId
        {
            get => this._externalId;
            set => SetProperty(ref this._externalId, value);
        }
        [JsonPropertyName("UUID")]
        public string UUID
        {
            get => this._uUID;
            set => SetProperty(ref this._uUID, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Filename")]
        public string Filename
        {
            get => this._filename;
            set => SetProperty(ref this._filename, value);
        }
        [JsonPropertyName("FileType")]
        public string FileType
        {
            get => this._fileType;
            set => SetProperty(ref this._fileType, value);
        }
        [JsonPropertyName("ContentType")]
        public string ContentType
        {
            get => this._contentType;
            set => SetProperty(ref this._contentType, value);
        }
        [JsonPropertyName("ContentLength")]
        public long? ContentLength
        {
            get => this._contentLength;
            set => SetProperty(ref this._contentLength, value);
        }
        [JsonPropertyName("Comment")]
        public string Comment
        {
            get => this._comment;
            set => SetProperty(ref this._comment, value);
        }
        [JsonPropertyName("Result")]
        public string Result
        {
            get => this._result;
            set => SetProperty(ref this._result, value);
        }
        [JsonPropertyName("ResultId")]
        public string ResultId
        {
            get => this._resultId;
            set => SetProperty(ref this._resultId, value);
        }
        [JsonPropertyName("Body")]
        public string Body
        {
            get => this._body;
            set => SetProperty(ref this._body, value);
        }
        [JsonPropertyName("Data")]
        public ObservableCollection<DocumentDataViewModel> Data
        {
            get => this._data;
            set => SetProperty(ref this._data, value);
        }
        [JsonPropertyName("ClassName")]
        public string ClassName
        {
            get => this._className;
            set => SetProperty(ref this._className, value);
        }
        [JsonPropertyName("StorageType")]
        public string StorageType
        {
            get => this._storageType;
            set => SetProperty(ref this._storageType, value);
        }
        [JsonPropertyName("AssetLocation")]
        public string AssetLocation
        {
            get => this._assetLocation;
            set => SetProperty(ref this._assetLocation, value);
        }
        [JsonPropertyName("FolderLocation")]
        public string FolderLocation
        {
            get => this._folderLocation;
            set => SetProperty(ref this._folderLocation, value);
        }
        [JsonPropertyName("Thumbnail")]
        public string Thumbnail
        {
            get => this._thumbnail;
            set => SetProperty(ref this._thumbnail, value);
        }
        [JsonPropertyName("BuilderType")]
        public string BuilderType
        {
            get => this._builderType;
            set => SetProperty(ref this._builderType, value);
        }
        [JsonPropertyName("Status")]
        public DocumentStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("LatestChildStatus")]
        public DocumentStatus? LatestChildStatus
        {
            get => this._latestChildStatus;
            set => SetProperty(ref this._latestChildStatus, value);
        }
        [JsonPropertyName("Usage")]
        public UsageType Usage
        {
            get => this._usage;
            set => SetProperty(ref this._usage, value);
        }
        [JsonPropertyName("Availability")]
        public Availability Availability
        {
            get => this._availability;
            set => SetProperty(ref this._availability, value);
        }
        [JsonPropertyName("Trained")]
        public bool Trained
        {
            get => this._trained;
            set => SetProperty(ref this._trained, value);
        }
        [JsonPropertyName("IsTesting")]
        public bool IsTesting
        {
            get => this._isTesting;
            set => SetProperty(ref this._isTesting, value);
        }
        [JsonPropertyName("CanVerify")]
        public bool CanVerify
        {
            get => this._canVerify;
            set => SetProperty(ref this._canVerify, value);
        }
        [JsonPropertyName("TrainedParametersCount")]
        public int? TrainedParametersCount
        {
            get => this._trainedParametersCount;
            set => SetProperty(ref this._trainedParametersCount, value);
        }
        [JsonPropertyName("TrainingFieldCount")]
        public int? TrainingFieldCount
        {
            get => this._trainingFieldCount;
            set => SetProperty(ref this._trainingFieldCount, value);
        }
        [JsonPropertyName("LinkedDocsCount")]
        public int? LinkedDocsCount
        {
            get => this._linkedDocsCount;
            set => SetProperty(ref this._linkedDocsCount, value);
        }
        [JsonPropertyName("DocumentPages")]
        public int? DocumentPages
        {
            get => this._documentPages;
            set => SetProperty(ref this._documentPages, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("Operations")]
        public string Operations
        {
            get => this._operations;
            set => SetProperty(ref this._operations, value);
        }
        [JsonPropertyName("EncodedImages")]
        public ObservableCollection<string> EncodedImages
        {
            get => this._encodedImages;
            set => SetProperty(ref this._encodedImages, value);
        }
        [JsonPropertyName("Documents")]
        public ObservableCollection<DocumentViewModel> Documents
        {
            get => this._documents;
            set => SetProperty(ref this._documents, value);
        }
        [JsonPropertyName("Document")]
        public DocumentDataViewModel Document
        {
            get => this._document;
            set => SetProperty(ref this._document, value);
        }
        [JsonPropertyName("Parameters")]
        public ObservableCollection<DocumentParameterViewModel> Parameters
        {
            get => this._parameters;
            set => SetProperty(ref this._parameters, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class LogEvent : BindableBase
    {
        private DateTime _timestamp;
        private string _level;
        private string _message;
        private string _exception;
        private string _context;

        [JsonPropertyName("Timestamp")]
        public DateTime Timestamp
        {
            get => this._timestamp;
            set => SetProperty(ref this._timestamp, value);
        }
        [JsonPropertyName("Level")]
        public string Level
        {
            get => this._level;
            set => SetProperty(ref this._level, value);
        }
        [JsonPropertyName("Message")]
        public string Message
        {
            get => this._message;
            set => SetProperty(ref this._message, value);
        }
        [JsonPropertyName("Exception")]
        public string Exception
        {
            get => this._exception;
            set => SetProperty(ref this._exception, value);
        }
        [JsonPropertyName("Context")]
        public string Context
        {
            get => this._context;
            set => SetProperty(ref this._context, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class DocumentTreeNode : BindableBase
    {
        private int _id;
        private int? _masterId;
        private int? _projectId;
        private int? _serviceId;
        private DocumentNodeType _type;
        private DocumentStatus _status;
        private UsageType _usage;
        private DocumentViewModel _data;
        private ObservableCollection<DocumentTreeNode> _nodes;
        private string _contentType;
        private string _filename;
        private int? _classId;
        private string _result;
        private string _comment;
        private string _fileType;
        private Availability _availability;
        private int? _originId;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("MasterId")]
        public int? MasterId
        {
            get => this._masterId;
            set => SetProperty(ref this._masterId, value);
        }
        [JsonPropertyName("ProjectId")]
        public int? ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("ServiceId")]
        public int? ServiceId
        {
            get => this._serviceId;
            set => SetProperty(ref this._serviceId, value);
        }
        [JsonPropertyName("Type")]
        public DocumentNodeType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Status")]
        public DocumentStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("Usage")]
        public UsageType Usage
        {
            get => this._usage;
            set => SetProperty(ref this._usage, value);
        }
        [JsonPropertyName("Data")]
        public DocumentViewModel Data
        {
            get => this._data;
            set => SetProperty(ref this._data, value);
        }
        [JsonPropertyName("Nodes")]
        public ObservableCollection<DocumentTreeNode> Nodes
        {
            get => this._nodes;
            set => SetProperty(ref this._nodes, value);
        }
        [JsonPropertyName("ContentType")]
        public string ContentType
        {
            get => this._contentType;
            set => SetProperty(ref this._contentType, value);
        }
        [JsonPropertyName("Filename")]
        public string Filename
        {
            get => this._filename;
            set => SetProperty(ref this._filename, value);
        }
        [JsonPropertyName("ClassId")]
        public int? ClassId
        {
            get => this._classId;
            set => SetProperty(ref this._classId, value);
        }
        [JsonPropertyName("Result")]
        public string Result
        {
            get => this._result;
            set => SetProperty(ref this._result, value);
        }
        [JsonPropertyName("Comment")]
        public string Comment
        {
            get => this._comment;
            set => SetProperty(ref this._comment, value);
        }
        [JsonPropertyName("FileType")]
        public string FileType
        {
            get => this._fileType;
            set => SetProperty(ref this._fileType, value);
        }
        [JsonPropertyName("Availability")]
        public Availability Availability
        {
            get => this._availability;
            set => SetProperty(ref this._availability, value);
        }
        [JsonPropertyName("OriginId")]
        public int? OriginId
        {
            get => this._originId;
            set => SetProperty(ref this._originId, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class EnumDataViewModel : BindableBase
    {
        private EnumType _type;
        private string _typeName;
        private string _name;
        private int _value;
        private string _icon;
        private string _color;
        private string _description;
        private string _info;
        private int _id;

        [JsonPropertyName("Type")]
        public EnumType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("TypeName")]
        public string TypeName
        {
            get => this._typeName;
            set => SetProperty(ref this._typeName, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Value")]
        public int Value
        {
            get => this._value;
            set => SetProperty(ref this._value, value);
        }
        [JsonPropertyName("Icon")]
        public string Icon
        {
            get => this._icon;
            set => SetProperty(ref this._icon, value);
        }
        [JsonPropertyName("Color")]
        public string Color
        {
            get => this._color;
            set => SetProperty(ref this._color, value);
        }
        [JsonPropertyName("Description")]
        public string Description
        {
            get => this._description;
            set => SetProperty(ref this._description, value);
        }
        [JsonPropertyName("Info")]
        public string Info
        {
            get => this._info;
            set => SetProperty(ref this._info, value);
        }
        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class BundlesViewModel : BindableBase
    {
        private int _id;
        private string _name;
        private string _description;
        private BundleType _type;
        private int _count;
        private decimal _price;
        private decimal? _discount;
        private DateTime? _expiryDate;
        private bool _isActive;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Description")]
        public string Description
        {
            get => this._description;
            set => SetProperty(ref this._description, value);
        }
        [JsonPropertyName("Type")]
        public BundleType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Count")]
        public int Count
        {
            get => this._count;
            set => SetProperty(ref this._count, value);
        }
        [JsonPropertyName("Price")]
        public decimal Price
        {
            get => this._price;
            set => SetProperty(ref this._price, value);
        }
        [JsonPropertyName("Discount")]
        public decimal? Discount
        {
            get => this._discount;
            set => SetProperty(ref this._discount, value);
        }
        [JsonPropertyName("ExpiryDate")]
        public DateTime? ExpiryDate
        {
            get => this._expiryDate;
            set => SetProperty(ref this._expiryDate, value);
        }
        [JsonPropertyName("IsActive")]
        public bool IsActive
        {
            get => this._isActive;
            set => SetProperty(ref this._isActive, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class TransactionsAuditViewModel : BindableBase
    {
        private int _id;
        private DateTime _dTC;
        private int? _documentId;
        private string _documentName;
        private int _projectId;
        private string _projectName;
        private int? _serviceId;
        private string _serviceName;
        private string _userName;
        private string _group;
        private int? _bundleId;
        private string _runId;
        private int? _relatedTxnId;
        private bool _isCredit;
        private int _qty;
        private double _price;
        private decimal? _creditBalance;
        private string _bundleName;
        private string _auditUserName;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DocumentId")]
        public int? DocumentId
        {
            get => this._documentId;
            set => SetProperty(ref this._documentId, value);
        }
        [JsonPropertyName("DocumentName")]
        public string DocumentName
        {
            get => this._documentName;
            set => SetProperty(ref this._documentName, value);
        }
        [JsonPropertyName("ProjectId")]
        public int ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("ProjectName")]
        public string ProjectName
        {
            get => this._projectName;
            set => SetProperty(ref this._projectName, value);
        }
        [JsonPropertyName("ServiceId")]
        public int? ServiceId
        {
            get => this._serviceId;
            set => SetProperty(ref this._serviceId, value);
        }
        [JsonPropertyName("ServiceName")]
        public string ServiceName
        {
            get => this._serviceName;
            set => SetProperty(ref this._serviceName, value);
        }
        [JsonPropertyName("UserName")]
        public string UserName
        {
            get => this._userName;
            set => SetProperty(ref this._userName, value);
        }
        [JsonPropertyName("Group")]
        public string Group
        {
            get => this._group;
            set => SetProperty(ref this._group, value);
        }
        [JsonPropertyName("BundleId")]
        public int? BundleId
        {
            get => this._bundleId;
            set => SetProperty(ref this._bundleId, value);
        }
        [JsonPropertyName("RunId")]
        public string RunId
        {
            get => this._runId;
            set => SetProperty(ref this._runId, value);
        }
        [JsonPropertyName("RelatedTxnId")]
        public int? RelatedTxnId
        {
            get => this._relatedTxnId;
            set => SetProperty(ref this._relatedTxnId, value);
        }
        [JsonPropertyName("IsCredit")]
        public bool IsCredit
        {
            get => this._isCredit;
            set => SetProperty(ref this._isCredit, value);
        }
        [JsonPropertyName("Qty")]
        public int Qty
        {
            get => this._qty;
            set => SetProperty(ref this._qty, value);
        }
        [JsonPropertyName("Price")]
        public double Price
        {
            get => this._price;
            set => SetProperty(ref this._price, value);
        }
        [JsonPropertyName("CreditBalance")]
        public decimal? CreditBalance
        {
            get => this._creditBalance;
            set => SetProperty(ref this._creditBalance, value);
        }
        [JsonPropertyName("BundleName")]
        public string BundleName
        {
            get => this._bundleName;
            set => SetProperty(ref this._bundleName, value);
        }
        [JsonPropertyName("AuditUserName")]
        public string AuditUserName
        {
            get => this._auditUserName;
            set => SetProperty(ref this._auditUserName, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ServiceEventViewModel : BindableBase
    {
        private int _id;
        private string _userId;
        private int _projectId;
        private string _projectName;
        private int? _serviceId;
        private string _serviceName;
        private int? _masterId;
        private ServiceEventViewModel _master;
        private int? _related;
        private string _description;
        private ServiceEventType _eventType;
        private ServiceEventStatus _status;
        private int? _sourceId;
        private string _sourceType;
        private string _resultBody;
        private int? _resultClassId;
        private int? _resultCount;
        private string _resultId;
        private int? _resultStatusId;
        private string _resultType;
        private DateTime? _start;
        private DateTime? _end;
        private TimeSpan? _duration;
        private TimeSpan? _avgDuration;
        private DateTime _dTC;
        private DateTime _dTM;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("ProjectId")]
        public int ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("ProjectName")]
        public string ProjectName
        {
            get => this._projectName;
            set => SetProperty(ref this._projectName, value);
        }
        [JsonPropertyName("ServiceId")]
        public int? ServiceId
        {
            get => this._serviceId;
            set => SetProperty(ref this._serviceId, value);
        }
        [JsonPropertyName("ServiceName")]
        public string ServiceName
        {
            get => this._serviceName;
            set => SetProperty(ref this._serviceName, value);
        }
        [JsonPropertyName("MasterId")]
        public int? MasterId
        {
            get => this._masterId;
            set => SetProperty(ref this._masterId, value);
        }
        [JsonPropertyName("Master")]
        public ServiceEventViewModel Master
        {
            get => this._master;
            set => SetProperty(ref this._master, value);
        }
        [JsonPropertyName("Related")]
        public int? Related
        {
            get => this._related;
            set => SetProperty(ref this._related, value);
        }
        [JsonPropertyName("Description")]
        public string Description
        {
            get => this._description;
            set => SetProperty(ref this._description, value);
        }
        [JsonPropertyName("EventType")]
        public ServiceEventType EventType
        {
            get => this._eventType;
            set => SetProperty(ref this._eventType, value);
        }
        [JsonPropertyName("Status")]
        public ServiceEventStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("SourceId")]
        public int? SourceId
        {
            get => this._sourceId;
            set => SetProperty(ref this._sourceId, value);
        }
        [JsonPropertyName("SourceType")]
        public string SourceType
        {
            get => this._sourceType;
            set => SetProperty(ref this._sourceType, value);
        }
        [JsonPropertyName("ResultBody")]
        public string ResultBody
        {
            get => this._resultBody;
            set => SetProperty(ref this._resultBody, value);
        }
        [JsonPropertyName("ResultClassId")]
        public int? ResultClassId
        {
            get => this._resultClassId;
            set => SetProperty(ref this._resultClassId, value);
        }
        [JsonPropertyName("ResultCount")]
        public int? ResultCount
        {
            get => this._resultCount;
            set => SetProperty(ref this._resultCount, value);
        }
        [JsonPropertyName("ResultId")]
        public string ResultId
        {
            get => this._resultId;
            set => SetProperty(ref this._resultId, value);
        }
        [JsonPropertyName("ResultStatusId")]
        public int? ResultStatusId
        {
            get => this._resultStatusId;
            set => SetProperty(ref this._resultStatusId, value);
        }
        [JsonPropertyName("ResultType")]
        public string ResultType
        {
            get => this._resultType;
            set => SetProperty(ref this._resultType, value);
        }
        [JsonPropertyName("Start")]
        public DateTime? Start
        {
            get => this._start;
            set => SetProperty(ref this._start, value);
        }
        [JsonPropertyName("End")]
        public DateTime? End
        {
            get => this._end;
            set => SetProperty(ref this._end, value);
        }
        [JsonPropertyName("Duration")]
        public TimeSpan? Duration
        {
            get => this._duration;
            set => SetProperty(ref this._duration, value);
        }
        [JsonPropertyName("AvgDuration")]
        public TimeSpan? AvgDuration
        {
            get => this._avgDuration;
            set => SetProperty(ref this._avgDuration, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class UserEditViewModel : BindableBase
    {
        private string _id;
        private string _userName;
        private string _fullName;
        private string _email;
        private string _jobTitle;
        private string _phoneNumber;
        private string _currentPassword;
        private string _newPassword;
        private string _confirmPassword;
        private string _captchaToken;

        [JsonPropertyName("Id")]
        public string Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserName")]
        [System.ComponentModel.DataAnnotations.Required]
        public string UserName
        {
            get => this._userName;
            set => SetProperty(ref this._userName, value);
        }
        [JsonPropertyName("FullName")]
        public string FullName
        {
            get => this._fullName;
            set => SetProperty(ref this._fullName, value);
        }
        public string DisplayName => $"{FullName} <{UserName}>";
        [JsonPropertyName("Email")]
        public string Email
        {
            get => this._email;
            set => SetProperty(ref this._email, value);
        }
        [JsonPropertyName("JobTitle")]
        public string JobTitle
        {
            get => this._jobTitle;
            set => SetProperty(ref this._jobTitle, value);
        }
        [JsonPropertyName("PhoneNumber")]
        public string PhoneNumber
        {
            get => this._phoneNumber;
            set => SetProperty(ref this._phoneNumber, value);
        }
        [JsonPropertyName("CurrentPassword")]
        public string CurrentPassword
        {
            get => this._currentPassword;
            set => SetProperty(ref this._currentPassword, value);
        }
        [JsonPropertyName("NewPassword")]
        public string NewPassword
        {
            get => this._newPassword;
            set => SetProperty(ref this._newPassword, value);
        }
        [JsonPropertyName("ConfirmPassword")]
        public string ConfirmPassword
        {
            get => this._confirmPassword;
            set => SetProperty(ref this._confirmPassword, value);
        }
        [JsonPropertyName("CaptchaToken")]
        public string CaptchaToken
        {
            get => this._captchaToken;
            set => SetProperty(ref this._captchaToken, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class UserActivateViewModel : BindableBase
    {
        private string _userName;
        private string _token;

        [JsonPropertyName("UserName")]
        public string UserName
        {
            get => this._userName;
            set => SetProperty(ref this._userName, value);
        }
        [JsonPropertyName("Token")]
        public string Token
        {
            get => this._token;
            set => SetProperty(ref this._token, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class UserPasswordResetViewModel : BindableBase
    {
        private string _userName;
        private string _token;
        private string _password;
        private string _confirmPassword;

        [JsonPropertyName("UserName")]
        public string UserName
        {
            get => this._userName;
            set => SetProperty(ref this._userName, value);
        }
        [JsonPropertyName("Token")]
        public string Token
        {
            get => this._token;
            set => SetProperty(ref this._token, value);
        }
        [JsonPropertyName("Password")]
        public string Password
        {
            get => this._password;
            set => SetProperty(ref this._password, value);
        }
        [JsonPropertyName("ConfirmPassword")]
        public string ConfirmPassword
        {
            get => this._confirmPassword;
            set => SetProperty(ref this._confirmPassword, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class UserInviteViewModel : BindableBase
    {
        private string _email;
        private string _message;
        private int _roleId;

        [JsonPropertyName("Email")]
        public string Email
        {
            get => this._email;
            set => SetProperty(ref this._email, value);
        }
        [JsonPropertyName("Message")]
        public string Message
        {
            get => this._message;
            set => SetProperty(ref this._message, value);
        }
        [JsonPropertyName("RoleId")]
        public int RoleId
        {
            get => this._roleId;
            set => SetProperty(ref this._roleId, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class SettingViewModel : BindableBase
    {
        private int _id;
        private string _userId;
        private string _name;
        private string _key;
        private string _value;
        private string _info;
        private DateTime _dTC;
        private DateTime _dTM;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Key")]
        public string Key
        {
            get => this._key;
            set => SetProperty(ref this._key, value);
        }
        [JsonPropertyName("Value")]
        public string Value
        {
            get => this._value;
            set => SetProperty(ref this._value, value);
        }
        [JsonPropertyName("Info")]
        public string Info
        {
            get => this._info;
            set => SetProperty(ref this._info, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("DTM")]
        public DateTime DTM
        {
            get => this._dTM;
            set => SetProperty(ref this._dTM, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class LogViewModel : BindableBase
    {
        private int _id;
        private string _userId;
        private LogType _type;
        private int? _projectId;
        private int? _serviceId;
        private string _message;
        private DateTime _dTC;
        private string _comment;
        private string _errorMessage;
        private string _stackTrace;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("Type")]
        public LogType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("ProjectId")]
        public int? ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("ServiceId")]
        public int? ServiceId
        {
            get => this._serviceId;
            set => SetProperty(ref this._serviceId, value);
        }
        [JsonPropertyName("Message")]
        public string Message
        {
            get => this._message;
            set => SetProperty(ref this._message, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("Comment")]
        public string Comment
        {
            get => this._comment;
            set => SetProperty(ref this._comment, value);
        }
        [JsonPropertyName("ErrorMessage")]
        public string ErrorMessage
        {
            get => this._errorMessage;
            set => SetProperty(ref this._errorMessage, value);
        }
        [JsonPropertyName("StackTrace")]
        public string StackTrace
        {
            get => this._stackTrace;
            set => SetProperty(ref this._stackTrace, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class AuditViewModel : BindableBase
    {
        private int _id;
        private string _userId;
        private AuditEntity _entity;
        private AuditAccessType _access;
        private int? _entityId;
        private string _data;
        private DateTime _dTC;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("Entity")]
        public AuditEntity Entity
        {
            get => this._entity;
            set => SetProperty(ref this._entity, value);
        }
        [JsonPropertyName("Access")]
        public AuditAccessType Access
        {
            get => this._access;
            set => SetProperty(ref this._access, value);
        }
        [JsonPropertyName("EntityId")]
        public int? EntityId
        {
            get => this._entityId;
            set => SetProperty(ref this._entityId, value);
        }
        [JsonPropertyName("Data")]
        public string Data
        {
            get => this._data;
            set => SetProperty(ref this._data, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class DocumentDataViewModel : BindableBase
    {
        private int _id;
        private int _documentId;
        private int? _index;
        private DocumentDataType _type;
        private Availability _availability;
        private string _blobId;
        private string _contentType;
        private byte[] _data;
        private byte[] _preview;
        private byte[] _previewImage;
        private byte[] _image;
        private UsageType? _usage;
        private string _previewFilename;
        private string _text;
        private string _info;
        private int? _width;
        private int? _height;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("DocumentId")]
        public int DocumentId
        {
            get => this._documentId;
            set => SetProperty(ref this._documentId, value);
        }
        [JsonPropertyName("Index")]
        public int? Index
        {
            get => this._index;
            set => SetProperty(ref this._index, value);
        }
        [JsonPropertyName("Type")]
        public DocumentDataType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Availability")]
        public Availability Availability
        {
            get => this._availability;
            set => SetProperty(ref this._availability, value);
        }
        [JsonPropertyName("BlobId")]
        public string BlobId
        {
            get => this._blobId;
            set => SetProperty(ref this._blobId, value);
        }
        [JsonPropertyName("ContentType")]
        public string ContentType
        {
            get => this._contentType;
            set => SetProperty(ref this._contentType, value);
        }
        [JsonPropertyName("Data")]
        public byte[] Data
        {
            get => this._data;
            set => SetProperty(ref this._data, value);
        }
        [JsonPropertyName("Preview")]
        public byte[] Preview
        {
            get => this._preview;
            set => SetProperty(ref this._preview, value);
        }
        [JsonPropertyName("PreviewImage")]
        public byte[] PreviewImage
        {
            get => this._previewImage;
            set => SetProperty(ref this._previewImage, value);
        }
        [JsonPropertyName("Image")]
        public byte[] Image
        {
            get => this._image;
            set => SetProperty(ref this._image, value);
        }
        [JsonPropertyName("Usage")]
        public UsageType? Usage
        {
            get => this._usage;
            set => SetProperty(ref this._usage, value);
        }
        [JsonPropertyName("PreviewFilename")]
        public string PreviewFilename
        {
            get => this._previewFilename;
            set => SetProperty(ref this._previewFilename, value);
        }
        [JsonPropertyName("Text")]
        public string Text
        {
            get => this._text;
            set => SetProperty(ref this._text, value);
        }
        [JsonPropertyName("Info")]
        public string Info
        {
            get => this._info;
            set => SetProperty(ref this._info, value);
        }
        [JsonPropertyName("Width")]
        public int? Width
        {
            get => this._width;
            set => SetProperty(ref this._width, value);
        }
        [JsonPropertyName("Height")]
        public int? Height
        {
            get => this._height;
            set => SetProperty(ref this._height, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class UserLoginInfo : BindableBase
    {
        private string _loginProvider;
        private string _providerKey;
        private string _providerDisplayName;

        [JsonPropertyName("LoginProvider")]
        public string LoginProvider
        {
            get => this._loginProvider;
            set => SetProperty(ref this._loginProvider, value);
        }
        [JsonPropertyName("ProviderKey")]
        public string ProviderKey
        {
            get => this._providerKey;
            set => SetProperty(ref this._providerKey, value);
        }
        [JsonPropertyName("ProviderDisplayName")]
        public string ProviderDisplayName
        {
            get => this._providerDisplayName;
            set => SetProperty(ref this._providerDisplayName, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class BackgoundWorkItem : BindableBase
    {
        private Guid _id;
        private string _info;
        private float _progress;
        private DateTime? _start;
        private DateTime? _end;
        private string _exception;

        [JsonPropertyName("Id")]
        public Guid Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("Info")]
        public string Info
        {
            get => this._info;
            set => SetProperty(ref this._info, value);
        }
        [JsonPropertyName("Progress")]
        public float Progress
        {
            get => this._progress;
            set => SetProperty(ref this._progress, value);
        }
        [JsonPropertyName("Start")]
        public DateTime? Start
        {
            get => this._start;
            set => SetProperty(ref this._start, value);
        }
        [JsonPropertyName("End")]
        public DateTime? End
        {
            get => this._end;
            set => SetProperty(ref this._end, value);
        }
        [JsonPropertyName("Exception")]
        public string Exception
        {
            get => this._exception;
            set => SetProperty(ref this._exception, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class Transaction : BindableBase
    {
        private int _id;
        private DateTime _dTC;
        private string _bundleName;
        private string _projectName;
        private string _serviceName;
        private string _userName;
        private int? _runId;
        private int? _relatedTxnId;
        private bool _isCredit;
        private int _qty;
        private decimal _price;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("DTC")]
        public DateTime DTC
        {
            get => this._dTC;
            set => SetProperty(ref this._dTC, value);
        }
        [JsonPropertyName("BundleName")]
        public string BundleName
        {
            get => this._bundleName;
            set => SetProperty(ref this._bundleName, value);
        }
        [JsonPropertyName("ProjectName")]
        public string ProjectName
        {
            get => this._projectName;
            set => SetProperty(ref this._projectName, value);
        }
        [JsonPropertyName("ServiceName")]
        public string ServiceName
        {
            get => this._serviceName;
            set => SetProperty(ref this._serviceName, value);
        }
        [JsonPropertyName("UserName")]
        public string UserName
        {
            get => this._userName;
            set => SetProperty(ref this._userName, value);
        }
        [JsonPropertyName("RunId")]
        public int? RunId
        {
            get => this._runId;
            set => SetProperty(ref this._runId, value);
        }
        [JsonPropertyName("RelatedTxnId")]
        public int? RelatedTxnId
        {
            get => this._relatedTxnId;
            set => SetProperty(ref this._relatedTxnId, value);
        }
        [JsonPropertyName("IsCredit")]
        public bool IsCredit
        {
            get => this._isCredit;
            set => SetProperty(ref this._isCredit, value);
        }
        [JsonPropertyName("Qty")]
        public int Qty
        {
            get => this._qty;
            set => SetProperty(ref this._qty, value);
        }
        [JsonPropertyName("Price")]
        public decimal Price
        {
            get => this._price;
            set => SetProperty(ref this._price, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ServiceChargeViewModel : BindableBase
    {
        private int _id;
        private int _serviceId;
        private ChargeStatus _status;
        private decimal? _charge;
        private DateTime _fromDate;
        private DateTime? _toDate;

        [JsonPropertyName("Id")]
        public int Id
        {
            get => this._id;
            set => SetProperty(ref this._id, value);
        }
        [JsonPropertyName("ServiceId")]
        public int ServiceId
        {
            get => this._serviceId;
            set => SetProperty(ref this._serviceId, value);
        }
        [JsonPropertyName("Status")]
        public ChargeStatus Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("Charge")]
        public decimal? Charge
        {
            get => this._charge;
            set => SetProperty(ref this._charge, value);
        }
        [JsonPropertyName("FromDate")]
        public DateTime FromDate
        {
            get => this._fromDate;
            set => SetProperty(ref this._fromDate, value);
        }
        [JsonPropertyName("ToDate")]
        public DateTime? ToDate
        {
            get => this._toDate;
            set => SetProperty(ref this._toDate, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class AccountBalanceItem : BindableBase
    {
        private int? _seq;
        private int? _groupId;
        private int? _projectId;
        private string _project;
        private int? _serviceId;
        private string _service;
        private string _serviceType;
        private string _info;
        private bool? _isTransfer;
        private decimal? _cR;
        private decimal? _dR;
        private int? _cRCount;
        private int? _dRCount;
        private int? _cRQty;
        private int? _dRQty;
        private decimal? _crOut;
        private int? _crOutCount;
        private int? _crOutQty;
        private decimal? _balance;
        private string _userId;

        [JsonPropertyName("Seq")]
        public int? Seq
        {
            get => this._seq;
            set => SetProperty(ref this._seq, value);
        }
        [JsonPropertyName("GroupId")]
        public int? GroupId
        {
            get => this._groupId;
            set => SetProperty(ref this._groupId, value);
        }
        [JsonPropertyName("ProjectId")]
        public int? ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("Project")]
        public string Project
        {
            get => this._project;
            set => SetProperty(ref this._project, value);
        }
        [JsonPropertyName("ServiceId")]
        public int? ServiceId
        {
            get => this._serviceId;
            set => SetProperty(ref this._serviceId, value);
        }
        [JsonPropertyName("Service")]
        public string Service
        {
            get => this._service;
            set => SetProperty(ref this._service, value);
        }
        [JsonPropertyName("ServiceType")]
        public string ServiceType
        {
            get => this._serviceType;
            set => SetProperty(ref this._serviceType, value);
        }
        [JsonPropertyName("Info")]
        public string Info
        {
            get => this._info;
            set => SetProperty(ref this._info, value);
        }
        [JsonPropertyName("IsTransfer")]
        public bool? IsTransfer
        {
            get => this._isTransfer;
            set => SetProperty(ref this._isTransfer, value);
        }
        [JsonPropertyName("CR")]
        public decimal? CR
        {
            get => this._cR;
            set => SetProperty(ref this._cR, value);
        }
        [JsonPropertyName("DR")]
        public decimal? DR
        {
            get => this._dR;
            set => SetProperty(ref this._dR, value);
        }
        [JsonPropertyName("CRCount")]
        public int? CRCount
        {
            get => this._cRCount;
            set => SetProperty(ref this._cRCount, value);
        }
        [JsonPropertyName("DRCount")]
        public int? DRCount
        {
            get => this._dRCount;
            set => SetProperty(ref this._dRCount, value);
        }
        [JsonPropertyName("CRQty")]
        public int? CRQty
        {
            get => this._cRQty;
            set => SetProperty(ref this._cRQty, value);
        }
        [JsonPropertyName("DRQty")]
        public int? DRQty
        {
            get => this._dRQty;
            set => SetProperty(ref this._dRQty, value);
        }
        [JsonPropertyName("CrOut")]
        public decimal? CrOut
        {
            get => this._crOut;
            set => SetProperty(ref this._crOut, value);
        }
        [JsonPropertyName("CrOutCount")]
        public int? CrOutCount
        {
            get => this._crOutCount;
            set => SetProperty(ref this._crOutCount, value);
        }
        [JsonPropertyName("CrOutQty")]
        public int? CrOutQty
        {
            get => this._crOutQty;
            set => SetProperty(ref this._crOutQty, value);
        }
        [JsonPropertyName("Balance")]
        public decimal? Balance
        {
            get => this._balance;
            set => SetProperty(ref this._balance, value);
        }
        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class RatingViewModel : BindableBase
    {
        private int _value;
        private string _comment;

        [JsonPropertyName("Value")]
        public int Value
        {
            get => this._value;
            set => SetProperty(ref this._value, value);
        }
        [JsonPropertyName("Comment")]
        public string Comment
        {
            get => this._comment;
            set => SetProperty(ref this._comment, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class NotificationPreferences : BindableBase
    {
        private string _userId;
        private Dictionary<NotificationArea, NotificationOption> _options;

        [JsonPropertyName("UserId")]
        public string UserId
        {
            get => this._userId;
            set => SetProperty(ref this._userId, value);
        }
        [JsonPropertyName("Options")]
        public Dictionary<NotificationArea, NotificationOption> Options
        {
            get => this._options;
            set => SetProperty(ref this._options, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class NotificationOption : BindableBase
    {
        private string _name;
        private ObservableCollection<NotificationSetting> _settings;

        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Settings")]
        public ObservableCollection<NotificationSetting> Settings
        {
            get => this._settings;
            set => SetProperty(ref this._settings, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class NotificationSetting : BindableBase
    {
        private NotificationEvent _event;
        private NotificationType _type;
        private bool _enabled;
        private System.Collections.Generic.Dictionary<string, string> _contacts;
        private ObservableCollection<int> _contactIds;
        private string _name;

        [JsonPropertyName("Event")]
        public NotificationEvent Event
        {
            get => this._event;
            set => SetProperty(ref this._event, value);
        }
        [JsonPropertyName("Type")]
        public NotificationType Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Enabled")]
        public bool Enabled
        {
            get => this._enabled;
            set => SetProperty(ref this._enabled, value);
        }
        [JsonPropertyName("Contacts")]
        public System.Collections.Generic.Dictionary<string, string> Contacts
        {
            get => this._contacts;
            set => SetProperty(ref this._contacts, value);
        }
        [JsonPropertyName("ContactIds")]
        public ObservableCollection<int> ContactIds
        {
            get => this._contactIds;
            set => SetProperty(ref this._contactIds, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ProblemDetails : BindableBase
    {
        private string _type;
        private string _title;
        private int? _status;
        private string _detail;
        private string _instance;

        [JsonPropertyName("Type")]
        public string Type
        {
            get => this._type;
            set => SetProperty(ref this._type, value);
        }
        [JsonPropertyName("Title")]
        public string Title
        {
            get => this._title;
            set => SetProperty(ref this._title, value);
        }
        [JsonPropertyName("Status")]
        public int? Status
        {
            get => this._status;
            set => SetProperty(ref this._status, value);
        }
        [JsonPropertyName("Detail")]
        public string Detail
        {
            get => this._detail;
            set => SetProperty(ref this._detail, value);
        }
        [JsonPropertyName("Instance")]
        public string Instance
        {
            get => this._instance;
            set => SetProperty(ref this._instance, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class DocParamSummary : BindableBase
    {
        private int? _parameterDefId;
        private string _name;
        private string _value;
        private int _count;

        [JsonPropertyName("ParameterDefId")]
        public int? ParameterDefId
        {
            get => this._parameterDefId;
            set => SetProperty(ref this._parameterDefId, value);
        }
        [JsonPropertyName("Name")]
        public string Name
        {
            get => this._name;
            set => SetProperty(ref this._name, value);
        }
        [JsonPropertyName("Value")]
        public string Value
        {
            get => this._value;
            set => SetProperty(ref this._value, value);
        }
        [JsonPropertyName("Count")]
        public int Count
        {
            get => this._count;
            set => SetProperty(ref this._count, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class GroupingItem : BindableBase
    {
        private string _displayText;
        private string _displayMemberPath;
        private object _value;

        [JsonPropertyName("DisplayText")]
        public string DisplayText
        {
            get => this._displayText;
            set => SetProperty(ref this._displayText, value);
        }
        [JsonPropertyName("DisplayMemberPath")]
        public string DisplayMemberPath
        {
            get => this._displayMemberPath;
            set => SetProperty(ref this._displayMemberPath, value);
        }
        [JsonPropertyName("Value")]
        public object Value
        {
            get => this._value;
            set => SetProperty(ref this._value, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class TrainingRequest : BindableBase
    {
        private int? _projectId;
        private int? _serviceProcessId;
        private UsageType? _usage;

        [JsonPropertyName("ProjectId")]
        public int? ProjectId
        {
            get => this._projectId;
            set => SetProperty(ref this._projectId, value);
        }
        [JsonPropertyName("ServiceProcessId")]
        public int? ServiceProcessId
        {
            get => this._serviceProcessId;
            set => SetProperty(ref this._serviceProcessId, value);
        }
        [JsonPropertyName("Usage")]
        public UsageType? Usage
        {
            get => this._usage;
            set => SetProperty(ref this._usage, value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class AdditionalInfo : BindableBase
    {
        private ObservableCollection<string> _errors;

        [JsonPropertyName("Errors")]
        public ObservableCollection<string> Errors
        {
            get => this._errors;
            set => SetProperty(ref this._errors, value);
        }
    }

}
