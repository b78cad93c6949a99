/*
 * Declares an empty content-view base over the same user-editing view model and navigation types.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class SignInOptionsViewX : BaseContentView<EditUserViewModel, EditUserNavigation>
{
}
