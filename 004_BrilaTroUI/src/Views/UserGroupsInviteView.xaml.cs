/*
 * Code-behind for a page where people are added to a group either by typing an email address or by
 * checking users found through a search box. Navigation loads the view model, and initialization
 * gives the view model two callbacks that it uses to clear inputs and refocus after each add.
 * While the suggestion list is open, focus changes decide the outcome: moving to the accept button
 * adds the checked users, and moving to the cancel button clears them.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;
using Windows.System;

namespace BrilaTro.UI.Views
{
    public sealed partial class UserGroupsInviteView : UserGroupsInviteViewX
    {
        public UserGroupsInviteView()
        {
            this.Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, UserGroupsNavigation n)
        {
            // The view model is filled from the navigation parameter on each navigation to this
            // page.
            await VM.LoadAsync(n);
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // These hooks let the view model reset the view's inputs after an add without holding
            // a reference to its controls.
            VM.OnInviteUserAdded = OnInviteUserAdded;
            VM.OnExistingInviteUserAdded = OnExistingInviteUserAdded;
        }

        private void ASB_LosingFocus(UIElement sender, LosingFocusEventArgs args)
        {
            if (VM.IsSuggestionOpen)
            {
                try
                {
                    var focused = args.NewFocusedElement;
                    // Cancelling the focus loss keeps the suggestion list open while the user
                    // checks several found users.
                    if (focused is AutoSuggestBox ||
                        focused is ListViewItem ||
                        focused is CheckBox)
                    {
                        args.Cancel = true;
                        args.Handled = true;
                    }
                    else
                        switch (focused)
                        {
                            // This commit or clear runs when the button gains focus, not when it
                            // is clicked.
                            case AcceptButton ab:
                                VM.AddExistingInviteUsers();
                                break;
                            case CancelButton cb:
                                VM.UnselectAllFoundUsers();
                                break;
                        } 
                }
                catch { }                
            }
            
        }

        private void asbSearch_SuggestionChosen(AutoSuggestBox sender, AutoSuggestBoxSuggestionChosenEventArgs args)
        {
            if (args.SelectedItem is UserViewModel u)
            {
                // Picking a suggestion checks it, then reuses the accept button's add path.
                u.UX.IsChecked = true;
                VM.AddExistingInviteUsers();
            }
        }

        public Action<string> SearchUsers()
        {
            // The returned delegate only stores the query; the view model decides what to do with
            // it.
            return s =>
            {
                VM.UserSearchText = s;
            };
        }

        private void OnInviteUserAdded()
        {
            // The box is cleared and refocused so the next address can be typed straight away.
            txtInviteEmail.Text = string.Empty;
            txtInviteEmail.Focus(FocusState.Programmatic);
        }

        private void OnExistingInviteUserAdded()
        {
            VM.UserSearchText = string.Empty;
            // FocusSearch is not awaited, so focus moves about 150 ms after this returns.
            FocusSearch();
        }

        private void txtInviteEmail_KeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Enter)
            {
                // Enter runs the same view model command as the add action, keyed by its name.
                VM.Command.Execute("AddInviteUser");
            }
        }

        async Task FocusSearch()
        {
            await Task.Delay(150);
            // The focus call is routed through the UI-thread helper because it runs after an
            // asynchronous delay.
            BrilaTro.Common.Tools.RunInUIThread(this, () =>
            {
                asbSearch.Focus(FocusState.Programmatic);
            });            
        }

        public override ValueTask DisposeAsync(bool forceGC = false)
        {
            // This only forwards to the base class; there is no view-specific cleanup.
            return base.DisposeAsync(forceGC);
        }
    }

}
