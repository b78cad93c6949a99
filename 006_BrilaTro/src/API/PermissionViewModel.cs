using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.API;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class PermissionViewModel : BindableBase
{
	private string _name;
	private string _value;
	private string _groupName;
	private string _description;

	[JsonPropertyName("Name")]
	public string Name
	{
		get => _name;
		set => SetProperty(ref _name, value);
	}

	[JsonPropertyName("Value")]
	public string Value
	{
		get => _value;
		set => SetProperty(ref _value, value);
	}

	[JsonPropertyName("GroupName")]
	public string GroupName
	{
		get => _groupName;
		set => SetProperty(ref _groupName, value);
	}

	[JsonPropertyName("Description")]
	public string Description
	{
		get => _description;
		set => SetProperty(ref _description, value);
	}

    public override ValidationResult ValidateProperty(string propertyName, object value)
    {
        if (propertyName == nameof(Name) && string.IsNullOrWhiteSpace(Name))
            return new ValidationResult("Name cannot be empty");
        return base.ValidateProperty(propertyName, value);
    }
}
