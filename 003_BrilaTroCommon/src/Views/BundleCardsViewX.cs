/*
 * A content view tying BundlesViewModel to BundlesNavigationParameter, with no members of its own.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views
{

    public class BundleCardsViewX : BaseContentView<BundlesViewModel, BundlesNavigationParameter>
    {
    }


}
