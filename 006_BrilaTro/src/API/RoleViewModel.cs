using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.API;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class RoleViewModel : BindableBase
{
	private string _id;
	private string _name;
	private string _description;
	private int _usersCount;
	private System.Collections.ObjectModel.ObservableCollection<PermissionViewModel> _permissions;

	[JsonPropertyName("Id")]
	public string Id
	{
		get => _id;
		set => SetProperty(ref _id, value);
	}

	[JsonPropertyName("Name")]
	[Required()]
	[StringLength(200, MinimumLength = 2)]
	public string Name
	{
		get => _name;
		set => SetProperty(ref _name, value);
	}

	[JsonPropertyName("Description")]
	public string Description
	{
		get => _description;
		set => SetProperty(ref _description, value);
	}

	[JsonPropertyName("UsersCount")]
	public int UsersCount
	{
		get => _usersCount;
		set => SetProperty(ref _usersCount, value);
	}

	[JsonPropertyName("Permissions")]
	public System.Collections.ObjectModel.ObservableCollection<PermissionViewModel> Permissions
	{
		get => _permissions;
		set => SetProperty(ref _permissions, value);
	}

    public override ValidationResult ValidateProperty(string propertyName, object value)
    {
        if (propertyName == nameof(Name) && string.IsNullOrWhiteSpace(Name))
            return new ValidationResult("Name cannot be empty");
        return base.ValidateProperty(propertyName, value);
    }
}
