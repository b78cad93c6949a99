/*
 * Hosts the purchase view, backed by the shared bundles view model, in a popup; every constructor
 * just forwards its button captions and an optional navigation parameter to the popup base.
 */
namespace BrilaTro.Common.Views
{
        public class BundlesPurchaseDialog : GenericPopup<BundlesPurchaseView, BrilaTro.Common.ViewModels.BundlesViewModel, BrilaTro.Common.ViewModels.BundlesNavigationParameter>
        {
                /// <summary>
                /// Nav is passed with in because the popup base declares that parameter in; when
                /// callers omit it, the null default is forwarded as is.
                /// </summary>
                public BundlesPurchaseDialog(string title, string closeButtonText, Common.ViewModels.BundlesNavigationParameter nav = null) : base(title, closeButtonText, in nav)
                {
                }
                public BundlesPurchaseDialog(string title, string primaryButtonText, string closeButtonText, Common.ViewModels.BundlesNavigationParameter nav = null) : base(title, primaryButtonText, closeButtonText, in nav)
                {
                }
                public BundlesPurchaseDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, Common.ViewModels.BundlesNavigationParameter nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, in nav)
                {
                }
        }
}
