/*
 * Hosts the bundle selection view with the bundles view model in a dialog rather than a popup; the
 * constructors take one, two or three button captions and forward them unchanged to the dialog
 * base.
 */
namespace BrilaTro.Common.Views
{
        public class BundlesSelectDialog : GenericDialog<BundlesSelectView, BrilaTro.Common.ViewModels.BundlesViewModel, BrilaTro.Common.ViewModels.BundlesNavigationParameter>
        {
                /// <summary>
                /// Unlike the popup variants, nav goes to the dialog base by plain value, with null
                /// allowed.
                /// </summary>
                public BundlesSelectDialog(string title, string closeButtonText, Common.ViewModels.BundlesNavigationParameter nav = null) : base(title, closeButtonText, nav)
                {
                }
                public BundlesSelectDialog(string title, string primaryButtonText, string closeButtonText, Common.ViewModels.BundlesNavigationParameter nav = null) : base(title, primaryButtonText, closeButtonText, nav)
                {
                }
                public BundlesSelectDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, Common.ViewModels.BundlesNavigationParameter nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, nav)
                {
                }
        }
}
