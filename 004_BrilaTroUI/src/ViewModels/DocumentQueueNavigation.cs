/*
 * Carries the user passed to the base constructors, given as an id or a UserViewModel, together
 * with a list of document summaries for the document queue.
 */
using System.Collections.ObjectModel;

using Microsoft.UI.Xaml.Data;

using BrilaTro.Common.ViewModels;
using BrilaTro.API;
using DocumentsSummary = BrilaTro.API.DocumentsSummary;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class DocumentQueueNavigation: BaseNavigationParameter
    {
        public DocumentQueueNavigation(): base() { }
        public DocumentQueueNavigation(string userId): base(userId) { }

        public DocumentQueueNavigation(UserViewModel user): base(user) { }

        ObservableCollection<DocumentsSummary> _data;
        /// <summary>
        /// Replacing the collection goes through SetProperty, while adding or removing items is
        /// reported only by the collection's own events.
        /// </summary>
        public ObservableCollection<DocumentsSummary> Data { get => _data; set => SetProperty(ref _data, value); }
    }
}
