/*
 * Fixes the generic page's type arguments to the service events view, its view model and
 * navigation type.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class ServiceEventsPageX : GenericPage<ServiceEventsView, ServiceEventsViewModel, ServiceEventsNavigation>;
