/*
 * Declares non-generic bases that fix each view's view model and navigation parameter types, plus
 * the role selection view.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;

using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Views;

public class RoleSelectViewX : BaseContentView<RolesViewModel, RolesNavigationParameter>
{
}

public sealed partial class RoleSelectView : RoleSelectViewX
{
    public RoleSelectView()
    {
        // Hands the XAML-generated InitializeComponent to the base Initialize instead of calling
        // it here.
        Initialize(InitializeComponent);
    }

}

public class TrainOptionsViewX : BaseContentView<TrainOptionsViewModel, TrainOptionsNavigationParameter>
{
}
