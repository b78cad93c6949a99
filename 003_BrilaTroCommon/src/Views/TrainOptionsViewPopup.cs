/*
 * Supplies a popup hosting the train options view with its view model and navigation parameter;
 * the three constructors add nothing beyond forwarding the title, one to three button captions and
 * the optional parameter to the matching base constructor.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views
{
    public class TrainOptionsViewPopup : GenericPopup<TrainOptionsView, TrainOptionsViewModel, TrainOptionsNavigationParameter>
    {
        public TrainOptionsViewPopup(string title,
            string closeButtonText,
            TrainOptionsNavigationParameter? nav = null)
            : base(title, closeButtonText, in nav)
        {
        }

        public TrainOptionsViewPopup(string title,
            string primaryButtonText,
            string closeButtonText,
            TrainOptionsNavigationParameter? nav = null)
            : base(title, primaryButtonText, closeButtonText, in nav)
        {
        }

        /// <summary>
        /// Button captions keep their order, primary, secondary, then close, when handed to the
        /// base.
        /// </summary>
        public TrainOptionsViewPopup(string title,
            string primaryButtonText,
            string secondaryButtonText,
            string closeButtonText,
            TrainOptionsNavigationParameter? nav = null)
            : base(title, primaryButtonText, secondaryButtonText, closeButtonText, in nav)
        {
        }
    }
}
