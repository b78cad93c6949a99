/*
 * Code-behind for a chat view. Navigation or Load hands the parameter to the view model's
 * LoadAsync. Enter in the message box runs the view model's "UserMessage" command. Each "Data"
 * change on the view model scrolls the chat list to its bottom.
 */
using System.Threading.Tasks;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Windows.System;
using Windows.UI.Core;

namespace BrilaTro.Assistant.Views
{
    public partial class ChatMessageStreamView : ChatMessageStreamViewX
    {
        /// <summary>
        /// Found lazily in the chat list's visual tree and then reused; while it stays null the
        /// search runs again on the next scroll.
        /// </summary>
        private ScrollViewer _scrollViewer;

        public ChatMessageStreamView()
        {
            Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, CoreNavigationParameter n)
        {
            await VM.LoadAsync(n);
        }

        public void Load(CoreNavigationParameter n)
        {
            // The load is not awaited, so Load returns before loading ends.
            _ = VM.LoadAsync(n);
        }

        private void UserMessageTextBox_PreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            CoreVirtualKeyStates shiftState = InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Shift);
            CoreVirtualKeyStates altState = InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Menu);

            // Shift+Enter and Alt+Enter are left to the text box's default handling.
            if (e.Key != VirtualKey.Enter
                || shiftState.HasFlag(CoreVirtualKeyStates.Down)
                || altState.HasFlag(CoreVirtualKeyStates.Down))
            {
                return;
            }

            VM?.Command?.Execute("UserMessage");
            // Marking the key as handled keeps the text box from also acting on this Enter.
            e.Handled = true;
        }

        public override void OnVMPropertyChanged(object sender, string PropertyName)
        {
            // Only "Data" changes scroll; every name is still passed to the base.
            if (PropertyName == "Data")
            {
                ScrollListView();
            }

            base.OnVMPropertyChanged(sender, PropertyName);
        }

        public void ScrollListView()
        {
            if (_scrollViewer == null)
            {
                // The list may not have built its template yet, so this can return null.
                _scrollViewer = Tools.FindChildOfType<ScrollViewer>(lstChat, -1, 0);
            }

            if (_scrollViewer == null)
            {
                return;
            }

            if (_scrollViewer.VerticalOffset >= _scrollViewer.ExtentHeight)
            {
                return;
            }

            // Targets the full extent height to reach the bottom.
            _scrollViewer.ScrollToVerticalOffset(_scrollViewer.ExtentHeight);
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
