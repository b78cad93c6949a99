/*
 * Code-behind that loads its view model's document queue when navigated to, and selects a group
 * when a search suggestion is picked.
 */
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentQueueView : DocumentQueueViewX
    {
        public DocumentQueueView()
        {
            Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, DocumentQueueNavigation n)
        {
            // Data carried in the navigation argument is used first and loaded synchronously;
            // otherwise a user id picks that user's queue.
            if (n.Data != null)
                VM!.LoadDocumentQueue(n.Data);
            else if (n.IsUser())
                await VM!.LoadDocumentQueueAsync(n.UserId);
            else
                await VM!.LoadDocumentQueueAsync();
        }

        private void SearchQueue_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
        {
            // Typed text without a chosen suggestion, or a suggestion of another type, does
            // nothing.
            if (args.ChosenSuggestion is DocumentsSummary summary)
                VM.SetSelectedGroupItem(summary);
        }
    }
}
