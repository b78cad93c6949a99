/*
 * Specializes EnumSelectionControl for ContactStatus; the empty constructor adds no behavior.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class ContactStatusSelectionControl : EnumSelectionControl<ContactStatus>
    {
		public ContactStatusSelectionControl()
		{
		}
	}
}
