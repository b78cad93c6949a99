/*
 * Backs the chat view: Initialize fetches the assistant, Data exposes the assistant's message
 * collection, and commands either send a prompt or clear the history. Sending builds a prompt
 * package and an empty assistant package, subscribes to the assistant package and passes both to
 * the assistant. Each change to that package re-raises Data, and the busy state ends once the
 * package reports Complete. Handlers are attached in Initialize and removed in DisposeAsync, so
 * Initialize must run before the view model is used.
 */
using BrilaTro.Assistant;
using BrilaTro.Assistant.Common;
using BrilaTro.Assistant.Models;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace BrilaTro.Assistant.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class ChatMessageStreamViewModel : CoreViewModel<CoreNavigationParameter>, IAsyncDisposable
    {
        #region Constructors

        public ChatMessageStreamViewModel()
        {
        }

        #endregion

        #region Initialize

        public override void Initialize()
        {
            base.Initialize();

            // Assistant has to be set before both hook calls below, because they read it and Data
            // derives from it.
            Assistant = Tools.GetAssistant();

            HookAssistantEvents();
            HookDataCollectionChangedEvents();
        }

        #endregion

        #region Properties

        public BrilaTroAssistant? Assistant { get; private set; }

        [ObservableProperty]
        private string _userMessage = string.Empty;

        /// <summary>
        /// Nothing is stored here; each read goes through Assistant, so Data is null until
        /// Initialize has found an assistant.
        /// </summary>
        public ObservableCollection<IDataPackage>? Data { get { return Assistant?.ChatMessages; } }


        #endregion

        #region LoadAsync

        public override async Task LoadAsync(CoreNavigationParameter n)
        {
            await base.LoadAsync(n);
        }

        #endregion

        #region CommandActionAsync

        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "UserMessage":
                    // Not awaited, so the input box clears at once while the reply is still being
                    // produced; failures are caught inside the method.
                    ResolveUserMessageAsync(UserMessage);                   
                    UserMessage = "";
                    break;

                case "ClearHistory":
                    // Also not awaited; the clear finishes synchronously anyway.
                    ClearChatHistoryAsync();
                    break;
            }

            await base.CommandActionAsync(p);
        }

        #endregion

        #region Private Methods 

        private void HookAssistantEvents()
        {
            if (Assistant == null)
            {
                return;
            }

            // Removing before adding keeps the handler from being attached twice if Initialize
            // runs more than once.
            Assistant.PropertyChanged -= Assistant_PropertyChanged;
            Assistant.PropertyChanged += Assistant_PropertyChanged;

            if (Assistant.ChatMessages == null)
            {
                return;
            }

           

            Assistant.ChatMessages.CollectionChanged -= ChatMessages_CollectionChanged;
            Assistant.ChatMessages.CollectionChanged += ChatMessages_CollectionChanged;
        }

        private void UnhookAssistantEvents()
        {
            if (Assistant == null)
            {
                return;
            }

            Assistant.PropertyChanged -= Assistant_PropertyChanged;

            if (Assistant.ChatMessages == null)
            {
                return;
            }

            Assistant.ChatMessages.CollectionChanged -= ChatMessages_CollectionChanged;
        }


        private void ChatMessages_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // pass it through to the view
            RaisePropertyChanged("Data");
        }

        private void Assistant_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
        }

        private void HookDataCollectionChangedEvents()
        {
            if(Data == null)
            {
                return;
            }

            Data.CollectionChanged -= Data_CollectionChanged;
            Data.CollectionChanged += Data_CollectionChanged;
        }

        private void UnhookDataCollectionChangedEvents()
        {
            if (Data == null)
            {
                return;
            }

            Data.CollectionChanged -= Data_CollectionChanged;
        }

        private void Data_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
          
        }

        private void AssistantData_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            Debug($"ChatMessageStreamViewModel - AssistantData_PropertyChanged: {e.PropertyName}");

            // Raised on every change of the assistant package, before the completion check, so the
            // list refreshes while the reply is being filled in.
            RaisePropertyChanged("Data");

            if (sender is not AssistantDataPackage assistantData)
            {
                return;
            }

            if (!assistantData.Complete)
            {
                return;
            }

            // Once Complete is true the handler detaches itself, so each assistant package drives
            // HideBusy only once.
            assistantData.PropertyChanged -= AssistantData_PropertyChanged;
            HideBusy();
        }

        #endregion

        #region Public Methods

        public async Task ResolveUserMessageAsync(string userMessage)
        {
            if (Assistant == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(userMessage))
            {
                return;
            }

            Debug("ChatMessageStreamViewModel - ResolveUserMessageAsync: Start");

            try
            {

                // Busy is cleared by AssistantData_PropertyChanged on completion or by the catch
                // below on failure, not when this method returns.
                SetBusy("Generating response...");

                Debug("ChatMessageStreamViewModel - ResolveUserMessageAsync: Creating chat data package");
                // Each field falls back to another source; UserId and User can both still end up
                // null, and the prompt then displays "User".
                PromptDataPackage chatDataPackage = new PromptDataPackage(userMessage)
                {
                    UserId = UserId ?? CurrentUserId,
                    User = CurrentUser?.FullName ?? Context?.CurrentUser?.FullName,
                    MetaData = Tools.MetaData
                };

                Debug("ChatMessageStreamViewModel - ResolveUserMessageAsync: Creating assistant data package");
                AssistantDataPackage assistantData = new AssistantDataPackage();

                Debug("ChatMessageStreamViewModel - ResolveUserMessageAsync: Hooking property changed event");
                // Subscribed before the assistant is called, so no change made during resolution
                // is missed.
                assistantData.PropertyChanged += AssistantData_PropertyChanged;

                Debug("ChatMessageStreamViewModel - ResolveUserMessageAsync: Resolving user message");
                // ConfigureAwait(false) means the rest of this method may continue off the UI
                // thread; the view model's DispatcherQueue is handed to the assistant.
                await Assistant.ResolveUserPromptWithMemoryAsync(chatDataPackage, assistantData, dispatcherQueue: DispatcherQueue).ConfigureAwait(false);
              
            }
            catch (Exception ex)
            {
                HideBusy();
                AddError(ex);
            }

            Debug("ChatMessageStreamViewModel - ResolveUserMessageAsync: Done");
        }

        public async Task ClearChatHistoryAsync()
        {
            // Clearing ChatMessages raises CollectionChanged, which re-raises Data, so the view
            // empties as well.
            Assistant?.ChatHistory?.Clear();
            Assistant?.ChatMessages?.Clear();
            // Present only to give the method an awaitable body; no asynchronous work happens.
            await Task.FromResult(true);
        }

        #endregion

        #region DisposeAsync

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Detaching matters because the assistant's events would otherwise keep this view
            // model reachable after disposal.
            UnhookAssistantEvents();
            UnhookDataCollectionChangedEvents();

            await base.DisposeAsync(forceGC);
        }


        #endregion
    }
}
