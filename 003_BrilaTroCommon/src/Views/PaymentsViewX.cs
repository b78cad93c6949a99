/*
 * Fixes the generic content view base to the payments view model and navigation types.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views;

public class PaymentsViewX : BaseContentView<PaymentsViewModel, PaymentsNavigation>
{
	public PaymentsViewX()
	{
	}
}
