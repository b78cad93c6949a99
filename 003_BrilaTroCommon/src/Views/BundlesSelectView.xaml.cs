using BrilaTro.Core;
using DorsaFen;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common.Views;

/// <summary>
/// Closes the generic base so XAML, which cannot name generic types, can derive from it.
/// </summary>
public class BundlesSelectViewX : BaseContentView<ViewModels.BundlesViewModel, ViewModels.BundlesNavigationParameter>
{
}
