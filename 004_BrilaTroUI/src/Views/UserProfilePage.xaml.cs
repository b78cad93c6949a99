using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Binds UserProfileView to EditUserViewModel and EditUserNavigation, so this page accepts only
    /// EditUserNavigation arguments.
    /// </summary>
    public class UserProfilePageX : GenericPage<UserProfileView, EditUserViewModel, EditUserNavigation>
    {
    }

    /// <summary>
    /// An empty page that can be used on its own or navigated to within a Frame.
    /// </summary>
    public sealed partial class UserProfilePage : UserProfilePageX
    {
        public UserProfilePage()
        {
            this.Initialize(InitializeComponent);
            // The More symbol is assigned after InitializeComponent, replacing any icon the XAML
            // set.
            this.Icon = new SymbolIconSource { Symbol = Symbol.More };
        }
    }
}
