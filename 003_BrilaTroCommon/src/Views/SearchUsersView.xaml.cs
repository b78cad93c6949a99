using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common.Views;

/// <summary>
/// XAML can't give generic type arguments, so this closes the generic base for the root element.
/// </summary>
public class SearchUsersViewX : BaseContentView<SearchUsersViewModel, SearchUsersNavigation>
{
    public SearchUsersViewX()
    {
    }
}
