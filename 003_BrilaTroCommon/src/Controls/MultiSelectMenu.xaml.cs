/*
 * Pairs a selectable value with its identifier in a bindable object. It also turns the generic
 * multi-selection control into seven non-generic subclasses, one for each view model type:
 * projects, users, groups, group roles, roles, classes and parameter definitions.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Text.Json;

namespace BrilaTro.Common.Controls
{
    public class BindableBaseMultiSelectionControlObject : BindableBase
    {
        /// <summary>
        /// Both properties are set through SetProperty with their backing fields, and both start as
        /// null.
        /// </summary>
        public object ValueObject { get { return _valueObject; } set { SetProperty(ref _valueObject, value); } }

        public object IDObject { get { return _idObject; } set { SetProperty(ref _idObject, value); } }
        object _valueObject = null;
        object _idObject = null;
        public BindableBaseMultiSelectionControlObject() { }

    }

    /// <summary>
    /// Each subclass below only fixes the type argument; all of its behaviour comes from the
    /// generic base.
    /// </summary>
    public class ProjectMultiSelectionControl : BindableBaseMultiSelectionControl<ProjectViewModel>
    {
        public ProjectMultiSelectionControl() { }
    }

    public class UserMultiSelectionControl : BindableBaseMultiSelectionControl<UserViewModel>
    {
        public UserMultiSelectionControl() { }
    }
    public class UserGroupMultiSelectionControl : BindableBaseMultiSelectionControl<GroupViewModel>
    {
        public UserGroupMultiSelectionControl() { }
    }

    public class UserGroupRoleMultiSelectionControl : BindableBaseMultiSelectionControl<GroupRoleViewModel>
    {
        public UserGroupRoleMultiSelectionControl() { }
    }

    public class UserRoleMultiSelectionControl : BindableBaseMultiSelectionControl<RoleViewModel>
    {
        public UserRoleMultiSelectionControl() { }
    }


    /// <summary>
    /// Despite the class name, the items here are ClassesViewModel instances.
    /// </summary>
    public class CategoriesMultiSelectionControl : BindableBaseMultiSelectionControl<ClassesViewModel>
    {
        public CategoriesMultiSelectionControl() { }
    }

    public class ParameterDefMultiSelectionControl : BindableBaseMultiSelectionControl<ParameterDefViewModel>
    {
        public ParameterDefMultiSelectionControl() { }
    }
}
