/*
 * Loads a user's contacts and offers a debounced type-ahead search over them. Each change to
 * SearchText cancels the pending search and starts a new token. After 500 ms the search filters
 * Data by name or address into FoundContacts and opens the suggestion list when anything matches.
 * LoadContactsAsync must fill Data before searches return results. SearchAccepted and the
 * IsChecked flags of found contacts carry the user's choice.
 */
using System.Collections.ObjectModel;
using BrilaTro.API;
using DorsaFen;
using System.Threading.Tasks;
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml.Data;
using System.ComponentModel;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.Common.ViewModels
{
    [Bindable]
    public class SelectContactViewModel : BaseDataViewModel<ContactViewModel,ContactsNavigation>
    {
        private ObservableCollection<ContactViewModel> _foundContacts = new ();

        public ObservableCollection<ContactViewModel> FoundContacts
        {
            get => _foundContacts;
            set => SetProperty(ref _foundContacts, value);
        }
        private string _searchtext;

        public string SearchText
        {
            get => _searchtext;
            set => SetProperty(ref _searchtext, value);
        }

        private bool _issuggestionopen;

        public bool IsSuggestionOpen
        {
            get=>_issuggestionopen;
            set=>SetProperty(ref _issuggestionopen,value);
        }

        private string _contactSearch=string.Empty;

        public string ContactSearch
        {
            get=>_contactSearch;
            set=>SetProperty(ref _contactSearch,value);
        }

        private bool _searchAccepted;

        public SelectContactViewModel()
        {

        }
        /// <summary>
        /// isNested skips the busy indicator for callers that already show their own.
        /// </summary>
        public async Task LoadContactsAsync(string userId, bool isNested = false)
        {
            if (!isNested)
                SetBusy("Loading contacts...");

            UserId = userId;
            Data = await GetContactsAsync();

            if (!isNested)
                HideBusy();
        }

        public async Task<ObservableCollection<ContactViewModel>> GetContactsAsync()
        {
            try
            {
                // Uses the explicit UserId when set, otherwise the current user's id.
                var ret = await Context.ContactClient.GetAsync(UserId ?? CurrentUserId);
                return ret.Result;
            }
            catch (Exception ex)
            {
                // A failure is reported through AddError and yields an empty collection instead of
                // an exception.
                AddError(ex);
                return new ObservableCollection<ContactViewModel>();
            }
        }

        /// <summary>
        /// Source for the most recent search. Replacing it on each keystroke cancels the older
        /// ones.
        /// </summary>
        private CancellationTokenSource CancelSearch;
        public async Task<ObservableCollection<ContactViewModel>> SearchForUsersAsync(string contactSearch, CancellationToken token)
        {
            var result = new ObservableCollection<ContactViewModel>();
            ContactSearch = contactSearch;
            // Tests the latest search's source, not the token argument.
            if(!CancelSearch.IsCancellationRequested)
            {
                // The match is case-insensitive under the invariant culture and looks for
                // contactSearch anywhere in Name or Address.
                result=Data.Where(c => c.Name.Contains(contactSearch, StringComparison.InvariantCultureIgnoreCase) || c.Address.Contains(contactSearch, StringComparison.InvariantCultureIgnoreCase)).ToObservableCollection();
                if (result.Count > 0)
                    IsSuggestionOpen = true;
                else
                    IsSuggestionOpen = false;
            }

            return await Task.FromResult(result);
        }
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(SearchText):
                    try
                    {
                        // Cancels the previous debounce only if it is still live, then starts a
                        // new one. Example: typing "ann" quickly starts three searches, and only
                        // the one for "ann" outlives its 500 ms delay. Empty text starts no search
                        // and leaves FoundContacts as it was.
                        if(CancelSearch?.IsCancellationRequested==false)
                            CancelSearch.Cancel();
                        
                        CancelSearch = new CancellationTokenSource();

                        if (!string.IsNullOrEmpty(SearchText))
                            Utilities.Await(AutoSuggestTextChangedAsync(CancelSearch.Token), AddError);
                    }
                    catch
                    {
                    }
                    break;
            
            }
            base.OnPropertyChanged(args);
        }
        public async Task AutoSuggestTextChangedAsync(CancellationToken token)
        {
            // A cancelled token makes Task.Delay throw, so the check below only catches a
            // cancellation that lands after the delay finishes.
            await Task.Delay(500, token);
            if (token.IsCancellationRequested) return;

            FoundContacts = await SearchForUsersAsync(SearchText, token);
        
        }

        /// <summary>
        /// Sets a flag that bound views can react to.
        /// </summary>
        public void AcceptSearchResults()
        {
            SearchAccepted = true;
        }

        public bool SearchAccepted
        {
            get => _searchAccepted;
            set => SetProperty(ref _searchAccepted,value);
        }
        /// <summary>
        /// Clears the check mark on every contact in FoundContacts.
        /// </summary>
        public void UnselectAllFoundUsers()
        {
            foreach(var c in FoundContacts)
            {
                c.UX.IsChecked = false;
            }
        }
    }
}
