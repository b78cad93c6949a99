/*
 * Fixes the generic popup to the role selection view, its view model and navigation parameter;
 * each constructor only forwards its arguments to the base constructor taking the same button
 * captions.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views
{
    public class RoleSelectViewPopup : GenericPopup<RoleSelectView, RolesViewModel, RolesNavigationParameter>
    {
        /// <summary>
        /// When nav is omitted, null is forwarded, passed to the base as an in argument.
        /// </summary>
        public RoleSelectViewPopup(string title,
            string closeButtonText,
            RolesNavigationParameter? nav = null)
            : base(title, closeButtonText, in nav)
        {
        }

        public RoleSelectViewPopup(string title,
            string primaryButtonText,
            string closeButtonText,
            RolesNavigationParameter? nav = null)
            : base(title, primaryButtonText, closeButtonText, in nav)
        {
        }

        public RoleSelectViewPopup(string title,
            string primaryButtonText,
            string secondaryButtonText,
            string closeButtonText,
            RolesNavigationParameter? nav = null)
            : base(title, primaryButtonText, secondaryButtonText, closeButtonText, in nav)
        {
        }
    }
}
