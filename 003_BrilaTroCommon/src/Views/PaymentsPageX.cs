/*
 * Fixes the generic page base to the payments view, view model and navigation types.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views;

public class PaymentsPageX : GenericPage<PaymentsView, PaymentsViewModel, PaymentsNavigation>
{
	public PaymentsPageX()
	{
	}
}
