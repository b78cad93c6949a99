using BrilaTro.Common.ViewModels;
using BrilaTro.UI.WinUI.Helpers;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Pairs ContactsView with ContactsViewModel and ContactsNavigation as GenericPage type
    /// arguments.
    /// </summary>
    public class ContactsPageX : GenericPage<ContactsView, ContactsViewModel, ContactsNavigation>
    {
        public ContactsPageX()
        {
        }
    }
}
