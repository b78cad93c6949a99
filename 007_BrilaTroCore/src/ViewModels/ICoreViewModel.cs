/*
 * Contract for the application's page view models. It joins property notification, busy progress,
 * refresh, alerts, error handling, telemetry and async disposal in one interface. It exposes
 * shared state such as busy flags, the context, the persistence service and user preferences. It
 * also offers commands, refresh, export and filter events, and navigation that pushes pages or
 * tabs and pops them. The generic form adds a typed navigation parameter with load, navigate and
 * after-navigate hooks.
 */
using BrilaTro.API;
using BrilaTro.Core.Views;
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;
using static System.Net.Mime.MediaTypeNames;

namespace BrilaTro.Core.ViewModels
{
    public interface ICoreViewModel : INotifyPropertyChanged, IBusyProgress, IRefreshViewModel, INotification, IAlert, IErrorHandler, ITelemetryProvider, IAsyncDisposable
    {
        string CurrentUserId { get; }                   // The signed in current user
        string UserId { get; set; }                     // The user in memory
        string Title { get; set; }
        string BusyText { get; set; }
        bool IsBusy { get; set; }
        bool IsBlocking { get; set; }
        double BusyProgress { get; set; }
        bool Disposed { get; set; }
        bool UnsavedChanges { get; }
        /// <summary>
        /// The property is settable, so the whole token source can be replaced rather than only
        /// cancelled.
        /// </summary>
        CancellationTokenSource CancelAll { get; set; }
        IContext Context { get; }
        IPersistenceService Persistence { get; }
        bool InitNavigation { get; set; }

        void Initialize();

        /// <summary>
        /// Takes the WinUI dispatcher queue that the view model is given to work with.
        /// </summary>
        void SetDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueue dispatcherQueue);

        void RaisePropertyChanged(string propertyName);

        UserPreferences UserPreferences { get; }

        /// <summary>
        /// Takes an explicit user id, which need not equal CurrentUserId.
        /// </summary>
        Task LoadUserPreferencesAsync(string userId);

        #region Commands       
        public bool CanRefresh();

        /// <summary>
        /// The command's argument is a nullable string.
        /// </summary>
        public AsyncRelayCommand<string?> Command { get; }
        public AsyncRelayCommand RefreshCommand { get; set; }

        public event AsyncEventHandler OnRefreshAsync;
        public event AsyncEventHandler OnRefreshedAsync;
        public event EventHandler<string?>? OnCommandAction;
        public event AsyncEventHandler OnExportToExcelAsync;
        public event EventHandler<NavFilterEventArgs?> FilterChanged;
        #endregion Commands

        #region Authorzation
        bool IsAuthorization(string p);
        #endregion

        #region Navigation
        /// <summary>
        /// TPage must be a WinUI Page that implements both IGenericPage forms for the parameter
        /// type. TNewNav must derive from CoreNavigationParameter and have a parameterless
        /// constructor.
        /// </summary>
        void Push<TPage, TNewNav>(TNewNav navpar, Microsoft.UI.Xaml.Media.Animation.NavigationTransitionInfo? transitionInfo = null)
            where TPage : Microsoft.UI.Xaml.Controls.Page, IGenericPage<TNewNav>, IGenericPage
            where TNewNav : CoreNavigationParameter, ICoreNavigationParameter, new();
        
        /// <summary>
        /// Has the same constraints as Push; forceTab defaults to false.
        /// </summary>
        void PushTab<TPage, TNewNav>(TNewNav navpar, Microsoft.UI.Xaml.Media.Animation.NavigationTransitionInfo? transitionInfo = null, bool forceTab = false)
            where TPage : Microsoft.UI.Xaml.Controls.Page, IGenericPage<TNewNav>, IGenericPage
            where TNewNav : CoreNavigationParameter, ICoreNavigationParameter, new();
        
        /// <summary>
        /// This overload also takes the view model to use with the new tab.
        /// </summary>
        void PushTab<TPage,TNewNav>(TNewNav navpar, ICoreViewModel vm, Microsoft.UI.Xaml.Media.Animation.NavigationTransitionInfo? transitionInfo = null, bool forceTab = false)
            where TPage : Microsoft.UI.Xaml.Controls.Page, IGenericPage<TNewNav>, IGenericPage
            where TNewNav : CoreNavigationParameter, ICoreNavigationParameter, new();
        /// <summary>
        /// Returns a NavigationObject rather than a page.
        /// </summary>
        NavigationObject Pop();
        #endregion
        
        /// <summary>
        /// forceGC defaults to false; this overload sits beside the parameterless DisposeAsync
        /// inherited from IAsyncDisposable.
        /// </summary>
        ValueTask DisposeAsync(bool forceGC = false);
    }

    public interface ICoreViewModel<INav> : ICoreViewModel
        where INav : ICoreNavigationParameter
    {
        /// <summary>
        /// Defines the parameters needed for navigation from the calling page
        /// </summary>
        INav NavigationParameter { get; set; }

        /// <summary>
        /// Allows the calling page to see if it is enabled for the current reporting state and other conditions
        /// </summary>
        bool CanRefresh(INav n);

        /// <summary>
        /// Receives the same typed navigation parameter as the generic CanRefresh.
        /// </summary>
        Task LoadAsync(INav n);

        /// <summary>
        /// Gets the page, its content view, the WinUI navigation event args and the typed
        /// parameter, and answers asynchronously with a bool.
        /// </summary>
        Task<bool> OnNavigateAsync(IGenericPage p, Views.ICoreContentView v, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, INav n);

        /// <summary>
        /// Synchronous counterpart that takes the same four arguments as OnNavigateAsync.
        /// </summary>
        void AfterNavigate(IGenericPage p, Views.ICoreContentView v, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, INav n);
    }

    /// <summary>
    /// The two layouts offered for showing workflow items.
    /// </summary>
    public enum WorkflowView { KanBan, DataGrid}
}
