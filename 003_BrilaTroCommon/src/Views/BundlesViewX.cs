/*
 * Binds BundlesViewModel and its navigation parameter to a content view that adds no members of
 * its own.
 */
namespace BrilaTro.Common.Views;

public class BundlesViewX : BaseContentView<ViewModels.BundlesViewModel, ViewModels.BundlesNavigationParameter>
{
}
