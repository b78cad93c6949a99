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

/// <summary>
/// The bundle cards to pick one from, hosted by BundlesSelectDialog and BundlesSelectPopup.
/// </summary>
public sealed partial class BundlesSelectView : BundlesSelectViewX
{
    public BundlesSelectView()
    {
        Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ViewModels.BundlesNavigationParameter n)
    {
        await VM.LoadBundlesAsync(true, null, false);
    }
}
