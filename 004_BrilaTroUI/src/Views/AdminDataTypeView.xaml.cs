/*
 * Content view base fixed to the admin data-type view model and navigation parameter.
 */
using BrilaTro.Common.Views;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class AdminDataTypeViewX : BaseContentView<AdminDataTypeViewModel, BaseNavigationParameter>
{
}
