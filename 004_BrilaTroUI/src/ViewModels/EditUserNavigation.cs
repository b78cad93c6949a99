/*
 * Bundles a user, given as an id or a view model and passed to the base class, with an optional
 * group, group role, role list and nullable project and service ids. The constructors let callers
 * fill only what they have, and every field is exposed as a generated observable property.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public partial class EditUserNavigation : BaseNavigationParameter
{
	/// <summary>
	/// Null means no project id was given.
	/// </summary>
	[ObservableProperty] private int? _projectId;
	[ObservableProperty] private int? _serviceId;
	[ObservableProperty] private GroupViewModel _group;
	[ObservableProperty] private GroupRoleViewModel _groupRole;
	[ObservableProperty] private ObservableCollection<GroupRoleViewModel> _groupRoles;

	public EditUserNavigation() : base() { }
	public EditUserNavigation(string userId) : base(userId) { }
	public EditUserNavigation(string userId, GroupViewModel group) : base(userId) { Group = group; }

	public EditUserNavigation(UserViewModel user) : base(user) { }

	public EditUserNavigation(UserViewModel user, GroupViewModel group) : base(user) { Group = group; }

	/// <summary>
	/// Chains through the user-and-group constructor, so Group is set before the role and role list
	/// are assigned.
	/// </summary>
	public EditUserNavigation(UserViewModel user, GroupViewModel group, GroupRoleViewModel groupRole, ObservableCollection<GroupRoleViewModel> groupRoles) : this(user, group)
	{
		GroupRole = groupRole;
		GroupRoles = groupRoles;
	}
}
