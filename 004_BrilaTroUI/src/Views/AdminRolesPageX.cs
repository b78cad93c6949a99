/*
 * Empty classes that fix the generic view, view-model and parameter types, giving partial classes
 * concrete, non-generic bases to derive from.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class AdminRolesViewX : BaseContentView<AdminRolesViewModel, BaseNavigationParameter>
	{
    }
    public class AdminRolesPageX : GenericPage<AdminRolesView, AdminRolesViewModel,BaseNavigationParameter>
    {
    }
}
