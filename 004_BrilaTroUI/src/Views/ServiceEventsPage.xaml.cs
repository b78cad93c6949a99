/*
 * Service events page whose constructor passes its InitializeComponent method to the base
 * Initialize call.
 */
namespace BrilaTro.UI.Views;

public sealed partial class ServiceEventsPage : ServiceEventsPageX
{
    public ServiceEventsPage()
    {
        base.Initialize(InitializeComponent);
    }
}
