/*
 * Non-generic base binding ChangePasswordViewModel and base navigation parameters to a content
 * view.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views;

public class ChangePasswordViewX : BaseContentView<ChangePasswordViewModel, BaseNavigationParameter>
{
}
