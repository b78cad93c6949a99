/*
 * Code-behind for a XAML resource dictionary.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using BrilaTro.Common.ViewModels;

namespace BrilaTro.UI.Views
{
    public sealed partial class AutoSuggestBoxDictionary : ResourceDictionary
    {
        public AutoSuggestBoxDictionary()
        {
            // Loads the dictionary's markup, so its resources exist once construction ends.
            this.InitializeComponent();
        }
    }
}
