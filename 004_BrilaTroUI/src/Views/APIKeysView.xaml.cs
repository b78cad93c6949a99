/*
 * Code-behind for a content view bound to EditUserViewModel, whose navigation hook hands the
 * EditUserNavigation argument to the view model's LoadAsync.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    public class APIKeysViewX : BaseContentView<EditUserViewModel, EditUserNavigation> { }

    public sealed partial class APIKeysView : APIKeysViewX
    {
        public APIKeysView()
        {
            this.Initialize(new Action(InitializeComponent));
        }

        /// <summary>
        /// The page and event arguments are ignored, and navigation handling finishes only once the
        /// view model has loaded from n.
        /// </summary>
        public override async Task DoNavigateToAsync(Core.IGenericPage p, NavigationEventArgs e, EditUserNavigation n)
        {
            await VM.LoadAsync(n);
        }
    }
}
