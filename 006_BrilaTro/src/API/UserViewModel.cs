using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Collections.ObjectModel;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.API;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class UserViewModel : BindableBase
{
	private string _id;
	private string _userName;
	private string _fullName;
	private string _email;
	private string _jobTitle;
	private string _phoneNumber;
	private string _configuration;
	private bool _isEnabled;
	private bool _isLockedOut;
	private string _friendlyName;
	private string _createdBy;
	private string _updatedBy;
	private System.DateTime _createdDate;
	private System.DateTime _updatedDate;
	private System.Collections.ObjectModel.ObservableCollection<string> _roles = new System.Collections.ObjectModel.ObservableCollection<string>();
	private int _projectCount;
	private int _groupCount;
	private int _linkedProjectCount;
	private int _linkedGroupCount;

	[JsonPropertyName("Id")]
	public string Id
	{
		get => _id;
		set => SetProperty(ref _id, value);
	}

	[JsonPropertyName("UserName")]
	[Required()]
	[StringLength(200, MinimumLength = 2)]
	public string UserName
	{
		get => _userName;
		set => SetProperty(ref _userName, value);
	}

	[JsonPropertyName("FullName")]
	public string FullName
	{
		get => _fullName;
		set => SetProperty(ref _fullName, value);
	}

    public string DisplayName => $"{FullName} <{UserName}>";

    [JsonPropertyName("Email")]
	[Required(AllowEmptyStrings = true)]
	[StringLength(200)]
	public string Email
	{
		get => _email;
		set => SetProperty(ref _email, value);
	}

	[JsonPropertyName("JobTitle")]
	public string JobTitle
	{
		get => _jobTitle;
		set => SetProperty(ref _jobTitle, value);
	}

	[JsonPropertyName("PhoneNumber")]
	public string PhoneNumber
	{
		get => _phoneNumber;
		set => SetProperty(ref _phoneNumber, value);
	}

	[JsonPropertyName("Configuration")]
	public string Configuration
	{
		get => _configuration;
		set => SetProperty(ref _configuration, value);
	}

	[JsonPropertyName("IsEnabled")]
	public bool IsEnabled
	{
		get => _isEnabled;
		set => SetProperty(ref _isEnabled, value);
	}

	[JsonPropertyName("IsLockedOut")]
	public bool IsLockedOut
	{
		get => _isLockedOut;
		set => SetProperty(ref _isLockedOut, value);
	}

	[JsonPropertyName("FriendlyName")]
	public string FriendlyName
	{
		get => _friendlyName;
		set => SetProperty(ref _friendlyName, value);
	}

	[JsonPropertyName("CreatedBy")]
	public string CreatedBy
	{
		get => _createdBy;
		set => SetProperty(ref _createdBy, value);
	}

	[JsonPropertyName("UpdatedBy")]
	public string UpdatedBy
	{
		get => _updatedBy;
		set => SetProperty(ref _updatedBy, value);
	}

	[JsonPropertyName("CreatedDate")]
	public System.DateTime CreatedDate
	{
		get => _createdDate;
		set => SetProperty(ref _createdDate, value);
	}

	[JsonPropertyName("UpdatedDate")]
	public System.DateTime UpdatedDate
	{
		get => _updatedDate;
		set => SetProperty(ref _updatedDate, value);
	}

	[JsonPropertyName("Roles")]
	public System.Collections.ObjectModel.ObservableCollection<string> Roles
	{
		get => _roles;
		set => SetProperty(ref _roles, value);
	}

	[JsonPropertyName("ProjectCount")]
	public int ProjectCount
	{
		get => _projectCount;
		set => SetProperty(ref _projectCount, value);
	}

	[JsonPropertyName("GroupCount")]
	public int GroupCount
	{
		get => _groupCount;
		set => SetProperty(ref _groupCount, value);
	}

	[JsonPropertyName("LinkedProjectCount")]
	public int LinkedProjectCount
	{
		get => _linkedProjectCount;
		set => SetProperty(ref _linkedProjectCount, value);
	}

	[JsonPropertyName("LinkedGroupCount")]
	public int LinkedGroupCount
	{
		get => _linkedGroupCount;
		set => SetProperty(ref _linkedGroupCount, value);
	}

    public override ValidationResult ValidateProperty(string propertyName, object value)
    {
        switch (propertyName)
        {
            case nameof(UserName):
                if (string.IsNullOrWhiteSpace(UserName))
                    return new ValidationResult("UserName cannot be empty");
                if (UserName.Length < 3)
                    return new ValidationResult("Length of Username cannot be less than 3..");
                break;
            case nameof(FullName):
                if (string.IsNullOrWhiteSpace(FullName))
                    return new ValidationResult("Fullname cannot be empty");
                if (FullName.Length < 3)
                    return new ValidationResult("Length of Full name cannot be less than 3..");
                break;
            case nameof(Email):
                if (string.IsNullOrWhiteSpace(Email))
                    return new ValidationResult("Email cannot be empty");
                if (Email.Length < 3)
                    return new ValidationResult("Length of Email cannot be less than 3..");
                if (!Email.Contains('@') ) 
                    return new ValidationResult("Email format is invalid..");
                if (!Email.Contains('.'))
                    return new ValidationResult("Email format is invalid..");
                break;
            case nameof(PhoneNumber):
                if (string.IsNullOrWhiteSpace(PhoneNumber))
                    return new ValidationResult("Phone Number cannot be empty..");
                if (PhoneNumber.Length < 8)
                    return new ValidationResult("Length of Phone Number cannot be less than 8..");
                if (PhoneNumber.Length > 20)
                    return new ValidationResult("Length of Phone Number cannot be longer than 20..");
                break;
        }
        return base.ValidateProperty(propertyName, value);
    }

    public override string ToString() => $"{Id} {DisplayName}<{UserName}> {Email} Owned:({ProjectCount},{GroupCount}) Linked:({LinkedProjectCount},{LinkedGroupCount}) Roles: {Roles?.Count}";
}
