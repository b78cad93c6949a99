/*
 * Declares the view base bound to the roles view model.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class AdminRolePermissionsViewX : BaseContentView<AdminRolesViewModel, BaseNavigationParameter>;
