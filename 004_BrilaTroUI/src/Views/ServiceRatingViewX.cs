/*
 * A non-generic intermediate class fixes the base view's view-model and navigation types, so the
 * sealed partial rating view can derive from it.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views
{
    public class ServiceRatingViewX : BaseContentView<ServiceViewModel, ProjectServiceNavigation>
    {
        public ServiceRatingViewX()
        {
        }
    }
    
    public sealed partial class ServiceRatingView : ServiceRatingViewX
    {
        public ServiceRatingView()
        {
            // InitializeComponent is passed as a delegate, so the base Initialize decides when the
            // markup loads.
            this.Initialize(InitializeComponent);
        }
    }
}
