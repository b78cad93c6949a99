/*
 * Hosts ServiceRatingView with ServiceViewModel in the generic popup, configured by an optional
 * ProjectServiceNavigation. It adds no behaviour. The constructors choose the buttons by the
 * captions supplied and pass the navigation to the base by reference.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.UI.Views
{
    public class ServiceRatingDialog : GenericPopup<ServiceRatingView, ServiceViewModel, ProjectServiceNavigation>
    {

        public ServiceRatingDialog(string title, string closeButtonText, ProjectServiceNavigation nav = null) : base(title, closeButtonText, ref nav) { }
        public ServiceRatingDialog(string title, string primaryButtonText, string closeButtonText, ProjectServiceNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public ServiceRatingDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, ProjectServiceNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

    }
}
