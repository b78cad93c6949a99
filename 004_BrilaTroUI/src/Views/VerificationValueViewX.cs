/*
 * Content view typed on the verification view model and navigation, adding no logic of its own.
 */
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.Views;

namespace BrilaTro.UI.Views
{
    public class VerificationValueViewX : BaseContentView<VerificationViewModel, VerificationNavigation>
    {
        public VerificationValueViewX() { }
    }
}
