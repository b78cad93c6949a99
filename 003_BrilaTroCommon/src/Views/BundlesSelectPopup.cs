/*
 * Shows the same selection view and view model as the selection dialog, but in a popup; the
 * constructors differ only in how many button captions they pass to the popup base.
 */
namespace BrilaTro.Common.Views
{
        public class BundlesSelectPopup : GenericPopup<BundlesSelectView, BrilaTro.Common.ViewModels.BundlesViewModel, BrilaTro.Common.ViewModels.BundlesNavigationParameter>
        {
                public BundlesSelectPopup(string title, string closeButtonText, Common.ViewModels.BundlesNavigationParameter nav = null) : base(title, closeButtonText, in nav)
                {
                }
                public BundlesSelectPopup(string title, string primaryButtonText, string closeButtonText, Common.ViewModels.BundlesNavigationParameter nav = null) : base(title, primaryButtonText, closeButtonText, in nav)
                {
                }
                /// <summary>
                /// The fullest overload takes primary, secondary and close captions, with nav
                /// forwarded by readonly reference.
                /// </summary>
                public BundlesSelectPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, Common.ViewModels.BundlesNavigationParameter nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, in nav)
                {
                }
        }
}
