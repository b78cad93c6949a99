/*
 * Declares a content view type pairing CloningViewModel with BaseServiceNavigation.
 */
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class CloningOptionsViewX : BaseContentView<CloningViewModel, BrilaTro.Common.ViewModels.BaseServiceNavigation>
{
}
