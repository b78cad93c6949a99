using System.Runtime.InteropServices.WindowsRuntime;

using BrilaTro.UI.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.Views;

using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;


namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Represents a UI view for service charges within the application.
    /// </summary>
    public class ServiceChargesPageX : GenericPage<ServiceChargesView, ServiceChargeViewModel, ServiceChargesNavigation>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceChargesPageX"/> class.
        /// </summary>
        public ServiceChargesPageX()
        {
        }

        #endregion
    }

    /// <summary>
    /// Represents a user interface page for displaying service charges.
    /// </summary>
    public sealed partial class ServiceChargesPage : ServiceChargesPageX
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceChargesPage"/> class.
        /// </summary>
        public ServiceChargesPage()
        {
            // The generated InitializeComponent is passed in rather than called here, so the
            // generic base decides when the XAML content loads relative to its own setup of the
            // view, view model and navigation.
            Initialize(InitializeComponent);
        }

        #endregion
    }
    #region Base Classes

    /// <summary>
    /// Non-generic base for the ServiceChargesView content, closing the generic content view over
    /// the same view model and navigation types the page uses, so the two stay matched.
    /// </summary>
    public class ServiceChargesViewX : BaseContentView<ServiceChargeViewModel, ServiceChargesNavigation>
    {
    }

    #endregion
}
