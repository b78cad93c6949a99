/*
 * Builds the contacts page via the base Initialize and declares an empty contacts view type.
 */
using BrilaTro.Common.ViewModels;

namespace BrilaTro.Common.Views;

public sealed partial class ContactsPage : ContactsPageX
{
    public ContactsPage()
    {
        Initialize(InitializeComponent);
    }
}

/// <summary>
/// Adds no members; it only fixes the view model and navigation type arguments.
/// </summary>
public class ContactsViewX : BaseContentView<ContactsViewModel, ContactsNavigation>
{
}
