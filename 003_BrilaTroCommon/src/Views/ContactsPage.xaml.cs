/*
 * Builds a GenericPage from ContactsView, ContactsViewModel and ContactsNavigation, adding no
 * behaviour of its own.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views
{
    public class ContactsPageX : GenericPage<ContactsView, ContactsViewModel, ContactsNavigation>
    {
        public ContactsPageX()
        {
        }
    }
}
