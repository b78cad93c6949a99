/*
 * Builds the sign-in options page and, on navigation, awaits the view model's load from the
 * incoming EditUserNavigation; a second, empty class is a base view typed to EditUserViewModel and
 * EditUserNavigation.
 */
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    public sealed partial class SignInOptionsView : SignInOptionsViewX
    {
        public SignInOptionsView()
        {
            // InitializeComponent goes to Initialize as a delegate, not as a call.
            Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, EditUserNavigation n)
        {
            // The returned task completes only after LoadAsync finishes.
            await VM.LoadAsync(n);
        }
    }

    public class TeachingTipsPreferencesViewX : BaseContentView<EditUserViewModel, EditUserNavigation>
    {
    }
}
