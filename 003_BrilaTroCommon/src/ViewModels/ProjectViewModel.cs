/*
 * Adds a bindable group id, group name and class list to the API project, and makes name
 * validation stricter.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace BrilaTro.Common.ViewModels
{
    public partial class ProjectViewModel : BrilaTro.API.ProjectViewModel
    {
        public ProjectViewModel() { }

        public ProjectViewModel(API.ProjectViewModel project)
        {
            // Copies the given API project's members onto this new instance through the
            // AssignByMembers helper.
            project.AssignByMembers(this);
        }

        [ObservableProperty]
        int? groupId;

        [ObservableProperty]
        string groupName;

        [ObservableProperty]
        ObservableCollection<ClassesViewModel> classes;

        /// <summary>
        /// Rejects a null, empty or whitespace-only Name with the same message before any base
        /// check. For example, "  " fails here. Other properties, and valid names, go on to the
        /// base validation.
        /// </summary>
        public override ValidationResult? ValidateProperty(string propertyName, object? value)
        {
            if (propertyName == nameof(Name))
            {
                if (value == null)
                {
                    return new ValidationResult("Project name cannot be empty.");
                }
                if (value is string s && string.IsNullOrWhiteSpace(s))
                {
                    return new ValidationResult("Project name cannot be empty.");
                }
            }
            return base.ValidateProperty(propertyName, value);
        }
    }
}
